using System.Collections.Generic;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class CD_Accesos
    {
        /// <summary>
        /// Access points with how many controllers each has and how many are connected.
        /// </summary>
        public List<CapaEntidades_PELLEREN.CD_Accesos> TraerAccesosIntelektron(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            return JallaNor.TraerPOST("accesos_intelektron", new { }, pObjConfigApp, "CD_Accesos", "TraerAccesosIntelektron", new List<CapaEntidades_PELLEREN.CD_Accesos>());
        }
    }
}
