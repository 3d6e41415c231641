/*
 * Passes an error description and its file name to the data layer and, on failure, rethrows a new
 * exception carrying only the original message behind a layer, class and method prefix.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class Log_Errores
    {
        private CapaDatos_PELLEREN.Log_Errores ObjDatosLogErrores = new CapaDatos_PELLEREN.Log_Errores();

        public void GrabarLog(String pNombreArchivo, String pDescripcionError) {
            try{
                ObjDatosLogErrores.GrabarLog(pNombreArchivo, pDescripcionError);

            }catch (Exception ex){
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: Log_Errores. Método: GrabarLog(). Detalle Error: " + ex.Message);
            }

        }
    }
}
