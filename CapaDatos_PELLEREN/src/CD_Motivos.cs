using System.Collections.Generic;
using CapaEntidades_PELLEREN;

namespace CapaDatos_PELLEREN
{
    public class CD_Motivos
    {
        /// <summary>
        /// The reasons an operator may choose for a visit or a forced entry.
        /// </summary>
        public List<CapaEntidades_PELLEREN.CD_Motivos> ObtenerListaMotivosHabilitacionSeleccionablesPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            return JallaNor.TraerPOST("motivos_seleccionables", new { }, pObjConfigApp, "CD_Motivos", "ObtenerListaMotivosHabilitacionSeleccionablesPOST", new List<CapaEntidades_PELLEREN.CD_Motivos>());
        }
    }
}
