using CapaEntidades_PELLEREN;
using System;
using System.IO;

namespace CapaLogica_PELLEREN
{
    public class LectorCredencialesIntelektron
    {
        /// <summary>
        /// The file must hold the credential number in its first 10 characters (trailing padding is
        /// dropped) and a 19-character date/time starting at index 11, parsed with the current
        /// culture. A shorter file throws.
        /// </summary>
        public CapaEntidades_PELLEREN.LectorCredencialesIntelektron LeerArchivoCredencial(String pNombreArchivo)
        {
            CapaEntidades_PELLEREN.LectorCredencialesIntelektron credencialLeida = new CapaEntidades_PELLEREN.LectorCredencialesIntelektron();
            String dato = File.ReadAllText(pNombreArchivo);
            credencialLeida.FechaLectura = Convert.ToDateTime(dato.Substring(11, 19));
            credencialLeida.Credencial_Nro = dato.Substring(0, 10).Trim();
            return credencialLeida;
        }
    }
}
