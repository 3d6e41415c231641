/*
 * Fetches every controller from the server through JallaNor.TraerPOST, sending no filter data.
 */
using System.Collections.Generic;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class CD_Controladores
    {
        /// <summary>
        /// Every controller with its access point.
        /// </summary>
        public List<CapaEntidades_PELLEREN.CD_Controladores> TraerControladoresIntelektron(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // An empty object is sent as data, and a null payload returns an empty list rather
            // than null.
            return JallaNor.TraerPOST("controladores_intelektron", new { }, pObjConfigApp, "CD_Controladores", "TraerControladoresIntelektron", new List<CapaEntidades_PELLEREN.CD_Controladores>());
        }
    }
}
