/*
 * Returns the selectable habilitación reasons for a configuration by calling a data-layer
 * CD_Motivos created with each instance. Any failure is turned into one prefixed Exception.
 */
using CapaDatos_PELLEREN;
using CapaEntidades_PELLEREN;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace CapaLogica_PELLEREN
{
    public class CD_Motivos
    {
        CapaDatos_PELLEREN.CD_Motivos ObjDatosCD_Motivos = new CapaDatos_PELLEREN.CD_Motivos();

        public List<CapaEntidades_PELLEREN.CD_Motivos> ObtenerListaMotivosHabilitacionSeleccionablesPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.CD_Motivos> lstMotivos = new List<CapaEntidades_PELLEREN.CD_Motivos>();

            try
            {
                lstMotivos = ObjDatosCD_Motivos.ObtenerListaMotivosHabilitacionSeleccionablesPOST(pObjConfigApp);
            }
            catch (Exception ex)
            {
                // The layer, class and method prefix lets the text be traced back to here, but the
                // original exception is not attached as InnerException.
                String s_MsjErr = "Capa: CapaLogica_PELLEREN. Clase: CD_Motivos. Metodo: ObtenerListaMotivosHabilitacionSeleccionablesPOST. Excepción General. Detalle: " + ex.Message;
                throw new Exception(s_MsjErr);
            }

            return lstMotivos;
        }
    }
}
