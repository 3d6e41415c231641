/*
 * Returns the readers for one controller id under a given configuration, delegating to a
 * data-layer CD_Controladores_Lectores held per instance. pId_Controlador reaches the data layer
 * unchecked, so zero or negative ids are not filtered here.
 */
using System.Collections.Generic;
using CapaEntidades_PELLEREN;
using CapaDatos_PELLEREN;

namespace CapaLogica_PELLEREN
{
    public class CD_Controladores_Lectores
    {
        CapaDatos_PELLEREN.CD_Controladores_Lectores ObjDatos_CD_Controladores_Lectores = new CapaDatos_PELLEREN.CD_Controladores_Lectores();

        public List<CapaEntidades_PELLEREN.CD_Controladores_Lectores> TraerLectores_Controladores(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Controlador)
        {
            List<CapaEntidades_PELLEREN.CD_Controladores_Lectores> ListaLectores = new List<CapaEntidades_PELLEREN.CD_Controladores_Lectores>();

            try
            {
                ListaLectores = ObjDatos_CD_Controladores_Lectores.TraerLectores_Controladores(pObjConfigApp, pId_Controlador);
            }
            catch (System.Exception ex)
            {
                // The rethrow keeps only the message, without a prefix, so the original exception
                // type and stack trace are dropped.
                throw new System.Exception(ex.Message);
            }

            return ListaLectores;
        }

    }
}
