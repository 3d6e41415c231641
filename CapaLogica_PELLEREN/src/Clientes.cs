/*
 * Business-layer wrapper for client operations that forwards every call to one data-layer Clientes
 * object and turns its failures into plain System.Exception objects whose messages depend on the
 * method. Inputs such as ids, search text and the app settings object pass through unchanged.
 * Results come back as a DataTable, a list, a single entity or a photo path. Apart from the
 * data-layer object no state is kept, so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using CapaEntidades_PELLEREN;

namespace CapaLogica_PELLEREN
{
    /// <summary>
    /// Client queries, photo download and credential update, delegated to the data-layer Clientes
    /// class.
    /// </summary>
    public class Clientes
    {
        /// <summary>
        /// Created with each logic instance and shared by every method below, so all calls on one
        /// instance reach the same data-layer object.
        /// </summary>
        CapaDatos_PELLEREN.Clientes ObjDatosClientes = new CapaDatos_PELLEREN.Clientes();

        public DataTable TraerTodo()
        {
            // This empty table is only a starting value: the method either returns the data
            // layer's result or throws, so the empty table itself is never returned.
            DataTable ClientesResult = new DataTable();

            try
            {
                ClientesResult = ObjDatosClientes.TraerTodo();
            }
            catch (SqlException ex)
            {
                // Only this handler keeps the original exception, as the inner exception.
                throw new System.Exception("Error en la Base de Datos: ", ex);
            }
            catch (Exception)
            {
                // Non-SQL failures are replaced by a fixed message with no inner exception.
                throw new System.Exception("No pudo realizar traer todas los Clientes de la base");
            }
            return ClientesResult;
        }

        /// <summary>
        /// WebException and other failures are told apart only by the message text; both keep just
        /// ex.Message, so the inner exception and stack trace are lost.
        /// </summary>
        public string DescargarFotoDesdeFTP(string pArchFoto, CapaEntidades_PELLEREN.ConfiguracionesApp pObjEntidadConfigApp, string pUsuarioFTP, string pPasswordFTP)
        {
            // Never returned as it stands; the caller gets either the path from the data layer or
            // an exception.
            string s_RutaFoto = "";

            try
            {
                s_RutaFoto = ObjDatosClientes.DescargarFotoDesdeFTP(pArchFoto, pObjEntidadConfigApp, pUsuarioFTP, pPasswordFTP);
            }
            catch (WebException ex)
            {
                throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: Clientes. Metodo: DescargarFotoDesdeFTP. Excepción Web. Detalle: " + ex.Message);
            }
            catch (Exception ex)
            {
                throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: Clientes. Metodo: DescargarFotoDesdeFTP. Excepción General. Detalle: " + ex.Message);
            }

            return s_RutaFoto;
        }

        /// <summary>
        /// Both handlers discard the original message, so only the failure category reaches the
        /// caller.
        /// </summary>
        public void GrabarNuevaCredencialPOST(int pId_Cliente, string pCredencial_Nro, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            try
            {
                ObjDatosClientes.GrabarNuevaCredencialPOST(pId_Cliente, pCredencial_Nro, pObjConfigApp);
            }
            catch (SqlException)
            {
                throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: Clientes. Metodo: GrabarNuevaCredencialPOST. Excepción Base de Datos");
            }
            catch (Exception)
            {
                throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: Clientes. Metodo: GrabarNuevaCredencialPOST. Excepción General");
            }
        }

        /// <summary>
        /// Search criteria are forwarded unchanged; how empty strings or a zero document number are
        /// handled is decided in the data layer.
        /// </summary>
        public List<CapaEntidades_PELLEREN.Clientes> BuscarClientes(string pRazon_Social, string pId_Cliente_Externo, long pDoc_Nro, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The result is assigned unchanged, so a null list from the data layer is returned as
            // null and not as this empty list.
            List<CapaEntidades_PELLEREN.Clientes> ListadoClientes = new List<CapaEntidades_PELLEREN.Clientes>();

            try
            {
                ListadoClientes = ObjDatosClientes.BuscarClientes(pRazon_Social, pId_Cliente_Externo, pDoc_Nro, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // These methods rethrow the message only, with no layer prefix.
                throw new System.Exception(ex.Message);
            }

            return ListadoClientes;
        }

        public CapaEntidades_PELLEREN.Clientes TraerCliente(int pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // As in BuscarClientes, the data layer's value replaces this instance, so a null
            // result from it reaches the caller as null.
            CapaEntidades_PELLEREN.Clientes Cliente = new CapaEntidades_PELLEREN.Clientes();

            try
            {
                Cliente = ObjDatosClientes.TraerCliente(pId_Cliente, pObjConfigApp);
            }
            catch (Exception ex)
            {
                // Only the message is kept, so a caller can no longer catch the original exception
                // type, such as SqlException, and must catch Exception.
                throw new System.Exception(ex.Message);
            }

            return Cliente;
        }

        public List<CapaEntidades_PELLEREN.Clientes> BuscarGrupoFamiliar(int pId_Cliente_Titular, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.Clientes> GrupoFamiliar = new List<CapaEntidades_PELLEREN.Clientes>();

            try
            {
                // The titular's id is the only key passed, so the members returned are whatever
                // the data layer links to that client.
                GrupoFamiliar = ObjDatosClientes.BuscarGrupoFamiliar(pId_Cliente_Titular , pObjConfigApp);    
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }

            return GrupoFamiliar;
        }
    }
}
