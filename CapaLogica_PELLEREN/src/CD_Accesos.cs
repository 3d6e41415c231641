/*
 * Returns the access list for a given app configuration by handing the configuration unchanged to
 * a data-layer CD_Accesos created with each instance.
 */
using System.Collections.Generic;
using CapaEntidades_PELLEREN;
using CapaDatos_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class CD_Accesos
    {
        CapaDatos_PELLEREN.CD_Accesos ObjDatos_CD_Accesos = new CapaDatos_PELLEREN.CD_Accesos();

        public List<CapaEntidades_PELLEREN.CD_Accesos> TraerAccesosIntelektron(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.CD_Accesos> ListaAccesos = new List<CapaEntidades_PELLEREN.CD_Accesos>();

            try
            {
                ListaAccesos = ObjDatos_CD_Accesos.TraerAccesosIntelektron(pObjConfigApp);
            }
            catch (System.Exception ex)
            {
                // The message is kept unchanged, but the exception becomes a plain Exception, so
                // its original type, stack trace and inner exception are lost.
                throw new System.Exception(ex.Message);
            }

            return ListaAccesos;
        }

    }
}
