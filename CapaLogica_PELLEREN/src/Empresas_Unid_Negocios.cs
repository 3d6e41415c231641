/*
 * Forwards a report-header lookup for a business unit to the data-layer class of the same name and
 * returns its string unchanged.
 */
using System;

namespace CapaLogica_PELLEREN
{
    public class Empresas_Unid_Negocios
    {
        private CapaDatos_PELLEREN.Empresas_Unid_Negocios ObjDatos_Empresas_Unid_Negocios = new CapaDatos_PELLEREN.Empresas_Unid_Negocios();

        public string Encabezado_Rpt(string pId_Unid_Negocio, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            string strRazonSocial = "";

            try
            {
                strRazonSocial = ObjDatos_Empresas_Unid_Negocios.Encabezado_Rpt(pId_Unid_Negocio, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow; the original exception type and stack
                // trace are lost.
                throw new Exception(ex.Message);
            }

            return strRazonSocial;
        }



    }
}
