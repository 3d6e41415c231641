/*
 * Forwards fingerprint-file work to the data-layer ArchHuellas object that each instance creates
 * for itself. That work is reading records from a file path, reading only those that match a
 * whitelist, and turning a record list into a DataTable. The three methods share no state apart
 * from that object, so they can be called in any order. The plain read lets exceptions pass
 * through unchanged. The other two replace any failure with a plain Exception whose message is
 * prefixed.
 */
using System;
using System.Collections.Generic;
using CapaEntidades_PELLEREN;
using System.Data;
using System.Data.SqlClient;

namespace CapaLogica_PELLEREN
{
    public class ArchHuellas
    {
        CapaDatos_PELLEREN.ArchHuellas ObjDatosArchHuellas = new CapaDatos_PELLEREN.ArchHuellas();

        public List<CapaEntidades_PELLEREN.ArchHuellas> TraerHuellasDesdeArch(String pArchivo)
        {
            List<CapaEntidades_PELLEREN.ArchHuellas> ListaHuellas = new List<CapaEntidades_PELLEREN.ArchHuellas>();

            // There is no try/catch here, so any exception from the data layer reaches the caller
            // with its original type and stack trace.
            ListaHuellas = ObjDatosArchHuellas.TraerHuellasDesdeArch(pArchivo);

            return ListaHuellas;
        }

        public List<CapaEntidades_PELLEREN.ArchHuellas> TraerHuellasDesdeArchSoloEnListaBlanca(String pArchivo , List<CapaEntidades_PELLEREN.ListasBlancas> pListaBlanca )
        {
            List<CapaEntidades_PELLEREN.ArchHuellas> ListaHuellas = new List<CapaEntidades_PELLEREN.ArchHuellas>();

            try
            {
                ListaHuellas = ObjDatosArchHuellas.TraerHuellasDesdeArchSoloEnListaBlanca(pArchivo , pListaBlanca);
            }
            catch (Exception ex)
            {
                String s_msj_err = "Capa: CapaLogica_PELLEREN. Clase: ArchHuellas. Método: TraerHuellasDesdeArchSoloEnListaBlanca(). Detalle Error: " + ex.Message;
                // Only the text survives, because the new exception carries no InnerException.
                throw new System.Exception(s_msj_err);
            }

            return ListaHuellas;
        }

        public DataTable ListaHuellasADataTable(List<CapaEntidades_PELLEREN.ArchHuellas> pListaHuellas)
        {
            DataTable Tabla = new DataTable();

            try
            {
                Tabla = ObjDatosArchHuellas.ListaHuellasADataTable(pListaHuellas);
            }
            catch (Exception ex)
            {
                String s_msj_err = "Capa: CapaLogica_PELLEREN. Clase: ArchHuellas. Método: ListaHuellasADataTable(). Detalle Error: " + ex.Message;
                throw new System.Exception(s_msj_err);
            }

            return Tabla;
        }
    }
}
