/*
 * Fetches one parameter's value as a string from the data layer using the app configuration,
 * rethrowing any failure as a new exception that keeps only the original message.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class xParametros
    {
        private CapaDatos_PELLEREN.xParametros ObjDatosXParametros = new CapaDatos_PELLEREN.xParametros();
        public string XParamPOST(string pId_Parametro, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // A failing call always throws, so this initial value is returned only when the data
            // layer itself returns it.
            string lResultado = "";

            try
            {
                lResultado = ObjDatosXParametros.XParamPOST(pId_Parametro, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // The message names JallaNor rather than xParametros, so search by method name
                // when tracing.
                throw new Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: XParamPOST. Excepción General. Detalle: " + ex.Message);
            }

            return lResultado;
        }
    }
}
