using System;
using System.IO;
using System.Text.RegularExpressions;

namespace CapaLogica_PELLEREN
{
    /// <summary>
    /// The file in which the tray card reader leaves the last card read for the desk program, in
    /// the layout LectorCredencialesIntelektron.LeerArchivoCredencial reads.
    /// </summary>
    public class Archivo
    {
        private LectorCredenciales ObjLogicaLectCred = new LectorCredenciales();

        /// <summary>
        /// Writes the value in the first 10 characters, a space, and the time of the read in 19
        /// characters. A card's 8-character hex form is written as its 10-digit decimal form, the one
        /// the desk reads; any other value (SINCREDE, CREDINVA) is written as it is.
        /// </summary>
        public void GrabarArchivoCredencial(String pNombreArchivo, String pValor)
        {
            if (Regex.IsMatch(pValor, "^[0-9A-Fa-f]{8}$"))
            {
                pValor = ObjLogicaLectCred.ConvertirFormatoD10(ObjLogicaLectCred.ConvertirFormatoCredencialHEXaDEC(pValor));
            }

            File.WriteAllText(pNombreArchivo, pValor.PadRight(10) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}
