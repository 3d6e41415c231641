/*
 * Returns the controller list for an app configuration by forwarding it to a data-layer
 * CD_Controladores owned by the instance, with no filtering or checks added here.
 */
using System.Collections.Generic;
using CapaEntidades_PELLEREN;
using CapaDatos_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class CD_Controladores
    {
        CapaDatos_PELLEREN.CD_Controladores ObjDatos_CD_Controladores = new CapaDatos_PELLEREN.CD_Controladores();

        public List<CapaEntidades_PELLEREN.CD_Controladores> TraerControladoresIntelektron(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.CD_Controladores> ListaControladores = new List<CapaEntidades_PELLEREN.CD_Controladores>();

            try
            {
                ListaControladores = ObjDatos_CD_Controladores.TraerControladoresIntelektron(pObjConfigApp);
            }
            catch (System.Exception ex)
            {
                // Only the message is carried over, so callers see a plain Exception whatever the
                // data layer threw, without its stack trace.
                throw new System.Exception(ex.Message);
            }

            return ListaControladores;
        }
    }
}
