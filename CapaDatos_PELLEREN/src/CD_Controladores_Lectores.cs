/*
 * Fetches one controller's readers through JallaNor.TraerPOST; the controller id is the only data
 * sent.
 */
using System.Collections.Generic;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class CD_Controladores_Lectores
    {
        /// <summary>
        /// The readers attached to one controller.
        /// </summary>
        public List<CapaEntidades_PELLEREN.CD_Controladores_Lectores> TraerLectores_Controladores(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Controlador)
        {
            // The anonymous member name pId_Controlador becomes the JSON key as written. A null
            // payload returns an empty list.
            return JallaNor.TraerPOST("controladores_lectores", new { pId_Controlador = pId_Controlador }, pObjConfigApp, "CD_Controladores_Lectores", "TraerLectores_Controladores", new List<CapaEntidades_PELLEREN.CD_Controladores_Lectores>());
        }
    }
}
