/*
 * Checks a client id through a data-layer JallaNor_API_Welvilor created with each instance and
 * returns its bool answer. Any failure becomes a prefixed Exception instead of a false result.
 */
using CapaDatos_PELLEREN;
using CapaEntidades_PELLEREN;
using System;
using System.Data.SqlClient;

namespace CapaLogica_PELLEREN
{
    public class JallaNor_API_Welvilor
    {
        CapaDatos_PELLEREN.JallaNor_API_Welvilor ObjDatosJallaNor_API_Welvilor = new CapaDatos_PELLEREN.JallaNor_API_Welvilor();

        public bool API_Welvilor_Validar_SocioPOST(int pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The false default is only a starting value. A failed call throws rather than
            // returning it, so false here always comes from the data layer.
            bool DevolverValor = false;

            try
            {
                DevolverValor = ObjDatosJallaNor_API_Welvilor.API_Welvilor_Validar_SocioPOST(pId_Cliente, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // The prefix names layer, class and method, but the original exception is not
                // attached as InnerException.
                string s_msj_err = "Capa: CapaLogica_PELLEREN. Clase: JallaNor_API_Welvilor. Metodo: API_Welvilor_Validar_SocioPOST. Excepción General. Detalle: " + ex.Message;
                throw new System.Exception(s_msj_err);
            }

            return DevolverValor;
        }
    }
}
