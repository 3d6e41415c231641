/*
 * Appends timestamped error lines to a text file named by the caller.
 */
using System;
using System.IO;

namespace CapaDatos_PELLEREN
{
    public class Log_Errores
    {
        public void GrabarLog(string pNombreArchivo, string pDescripcionError)
        {
            // AppendText creates the file if it is missing and otherwise appends to it; this call
            // is outside the try, so errors opening the file are not rewrapped.
            StreamWriter objStreamWriter = File.AppendText(pNombreArchivo);

            try
            {
                // The timestamp uses a day/month/year order and 24-hour time, followed by one
                // space.
                objStreamWriter.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + pDescripcionError);
            }
            catch (Exception ex)
            {
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: Log_Errores. Método: GrabarLog(). Detalle Error: " + ex.Message);
            }
            finally
            {
                // Closing in finally releases the file even when the write fails.
                objStreamWriter.Close();
            }
        }
    }
}
