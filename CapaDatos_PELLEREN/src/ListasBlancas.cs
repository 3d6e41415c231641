/*
 * Loads whitelist entries either from a semicolon-separated text file or from the CD_Lista_Blanca
 * table through the HTTP SQL endpoint, and returns them as entity lists. The two POST overloads
 * build the same SELECT and differ in two ways. One is where the Id_Acceso filter comes from: the
 * app setting or a caller string. The other is an extra length check on the reply. Both read the
 * reply once for its status, then again to cut out the data array and map each row. Transport
 * errors and other failures are rethrown as Exception with a connection or a general label.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using CapaEntidades_PELLEREN;
using System;
using System.Net;
using Newtonsoft.Json;
using System.Linq;
using System.Text;
using System.IO;

namespace CapaDatos_PELLEREN
{
    public class ListasBlancas
    {
        /// <summary>
        /// Each line of the file becomes one entry, even when it has fewer than four fields;
        /// missing fields keep the entity's default values.
        /// </summary>
        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListaBlancaDesdeArch(string pArchivo)
        {
            List<CapaEntidades_PELLEREN.ListasBlancas> ret = new List<CapaEntidades_PELLEREN.ListasBlancas>();

            string strLinea;

            StreamReader fichero = new StreamReader(pArchivo);

            while ((strLinea = fichero.ReadLine()) != null)
            {
                CapaEntidades_PELLEREN.ListasBlancas lb = new CapaEntidades_PELLEREN.ListasBlancas();

                string[] partes = strLinea.Split(';');

                int ind = 0;
                foreach (string parte in partes)
                {
                    // ind counts fields from 1, so the switch cases match field positions.
                    ind += 1;
                    switch (ind)
                    {
                        case 1: //--1er_dato: Nro Cliente
                            {
                                // An empty or non-numeric first field, including a blank line,
                                // makes Convert.ToInt32 throw FormatException, which propagates
                                // out of the method.
                                lb.Id_Cliente = Convert.ToInt32(parte); break;
                            }
                        case 2: //--2do_dato: Razon Social
                            {
                                lb.Razon_Social = parte; break;
                            }
                        case 3: //--3er_dato: Nro Credencial
                            {
                                // Credential numbers are parsed as long, so values beyond the int
                                // range are kept.
                                lb.Credencial_Nro_Intelektron = Convert.ToInt64(parte); break;
                            }
                        case 4: //--4to_dato: Mensaje
                            {
                                lb.Mensaje = parte; break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }


                ret.Add(lb);
            }

            fichero.Close();

            return ret;
        }

        /// <summary>
        /// Uses pObjConfigApp.NroAccesoListaBlanca as the access filter; its text is placed
        /// verbatim inside IN (...).
        /// </summary>
        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListasBlancasPOST(ConfiguracionesApp pObjConfigApp)
        {
            List<CapaEntidades_PELLEREN.ListasBlancas> ret = new List<CapaEntidades_PELLEREN.ListasBlancas>();

            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            #region PARAMETROS POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];
            string vRta = "";
            string vRta2 = "";
            int vCant_Datos = 0;

            string query = "";

            query += "SELECT ";
            query += "Id_Cliente, ";
            query += "ISNULL(Razon_Social, '') AS Razon_Social, ";
            query += "ISNULL(Credencial_Nro_Intelek, '') AS Credencial_Nro_Intelek, ";
            query += "ISNULL(Doc_Nro, 0) AS Doc_Nro, ";
            query += "ISNULL(Mensaje, '') AS Mensaje, ";
            query += "ISNULL(Id_Acceso, 0) AS Id_Acceso ";
            query += "FROM CD_Lista_Blanca ";
            query += "WHERE ";
            // Rows whose credential is null or '0' are left out; ISNULL maps null to '0' so both
            // are caught by one comparison.
            query += "ISNULL(Credencial_Nro_Intelek, '0') <> '0' ";
            query += "AND Id_Acceso IN (" + pObjConfigApp.NroAccesoListaBlanca.ToString() + ")";

            parameters["token"] = tokenAPI;
            parameters["sql_query"] = "1";
            parameters["db"] = baseDatos;
            // The query contains single quotes but no double quotes or backslashes, so
            // concatenating it into the JSON string still gives valid JSON.
            parameters["data"] = "{\"query\":\"" + query + "\"}";

            #endregion

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                // Bracketing turns the one-object reply into a one-element array for the status
                // template, so the status loop runs once.
                vRta = "[" + vRta + "]";

                //CONTROLA EL STATUS DE LA RESPUESTA
                var jobjCtrl = new[] { new { status = 0, message = "" } };

                jobjCtrl = JsonConvert.DeserializeAnonymousType(vRta, jobjCtrl);

                foreach (var dx in jobjCtrl)
                {
                    if (dx.status == 200)
                    {
                        vRta2 = System.Text.Encoding.UTF8.GetString(responseArray);
                        vRta2 = vRta2.Trim();

                        // Parsing is skipped only when the trimmed reply is empty.
                        vCant_Datos = vRta2.Length;

                        if (vCant_Datos > 0 )
                        {
                            // {"data":[{...},{...}],"status":200,...} loses its eight-character
                            // {"data": prefix, is cut at the first ']' and closed again, leaving
                            // only the row array [{...},{...}].
                            vRta2 = vRta2.Remove(0, 8);
                            vRta2 = vRta2.Split(new[] { ']' })[0];
                            vRta2 += "]";

                            //ARMA OBJETO DESDE JSON
                            var jobjTags = new[] { new { Id_Cliente = 0, Razon_Social = "", Credencial_Nro_Intelek = "", Doc_Nro = "", Mensaje = "", Id_Acceso = 0 } };

                            // Credencial_Nro_Intelek and Doc_Nro are read as text and parsed into
                            // long below, so "123456" gives 123456.
                            jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                            foreach (var d in jobjTags)
                            {
                                CapaEntidades_PELLEREN.ListasBlancas lb = new CapaEntidades_PELLEREN.ListasBlancas();

                                lb.Id_Cliente = Convert.ToInt32(d.Id_Cliente);
                                lb.Razon_Social = d.Razon_Social.ToString();
                                // The text credential is converted to the entity's long field.
                                lb.Credencial_Nro_Intelektron = Convert.ToInt64(d.Credencial_Nro_Intelek);
                                lb.Doc_Nro = Convert.ToInt64(d.Doc_Nro);
                                lb.Mensaje = d.Mensaje.ToString();
                                lb.Id_Acceso = Convert.ToInt32(d.Id_Acceso);

                                ret.Add(lb);
                            }
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }


            }
            catch (System.Net.WebException ex)
            {
                // Only a WebException from UploadValues gets the connection label.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción Conexion. Detalle: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Everything else gets the general label, including parse errors and the non-200
                // exception thrown inside the try.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción General. Detalle: " + ex.Message);
            }


            return ret;
        }

        /// <summary>
        /// Same query as the other overload, but the IN list comes from pId_Accesos, a
        /// comma-separated string supplied by the caller.
        /// </summary>
        public List<CapaEntidades_PELLEREN.ListasBlancas> TraerListasBlancasPOST(ConfiguracionesApp pObjConfigApp, string pId_Accesos)
        {
            List<CapaEntidades_PELLEREN.ListasBlancas> ret = new List<CapaEntidades_PELLEREN.ListasBlancas>();

            string servidorPOST = pObjConfigApp.ServidorPOST;
            string baseDatos = pObjConfigApp.BaseDatos;
            string tokenAPI = pObjConfigApp.TokenAPI;

            #region PARAMETROS POST

            WebClient webClient = new WebClient();

            NameValueCollection parameters = new NameValueCollection();
            byte[] responseArray = new byte[5000];
            string vRta = "";
            string vRta2 = "";
            int vCant_Datos = 0;

            string query = "";

            query += "SELECT ";
            query += "Id_Cliente, ";
            query += "ISNULL(Razon_Social, '') AS Razon_Social, ";
            query += "ISNULL(Credencial_Nro_Intelek, '') AS Credencial_Nro_Intelek, ";
            query += "ISNULL(Doc_Nro, 0) AS Doc_Nro, ";
            query += "ISNULL(Mensaje, '') AS Mensaje, ";
            query += "ISNULL(Id_Acceso, 0) AS Id_Acceso ";
            query += "FROM CD_Lista_Blanca ";
            query += "WHERE ";
            query += "ISNULL(Credencial_Nro_Intelek, '0') <> '0' ";
            // Only digits, commas and spaces are kept, so "1, 2;x" becomes "1, 2". A null or fully
            // filtered input gives IN (), and the server then answers with an error status.
            query += "AND Id_Acceso IN (" + new string((pId_Accesos ?? "").Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray()) + ")";

            parameters["token"] = tokenAPI;
            parameters["sql_query"] = "1";
            parameters["db"] = baseDatos;
            // As in the other overload, the query has no double quotes, so plain concatenation
            // keeps the JSON valid.
            parameters["data"] = "{\"query\":\"" + query + "\"}";

            #endregion

            try
            {
                responseArray = webClient.UploadValues(servidorPOST, "POST", parameters);
                vRta = System.Text.Encoding.UTF8.GetString(responseArray);
                vRta = vRta.Trim();
                vRta = "[" + vRta + "]";

                //CONTROLA EL STATUS DE LA RESPUESTA
                var jobjCtrl = new[] { new { status = 0, message = "" } };

                jobjCtrl = JsonConvert.DeserializeAnonymousType(vRta, jobjCtrl);

                foreach (var dx in jobjCtrl)
                {
                    if (dx.status == 200)
                    {
                        vRta2 = System.Text.Encoding.UTF8.GetString(responseArray);
                        vRta2 = vRta2.Trim();


                        vCant_Datos = vRta2.Length;

                        // Parsing is skipped when the trimmed reply is empty or exactly 39
                        // characters long; in both cases the list is returned empty.
                        if (vCant_Datos > 0 && vCant_Datos != 39)
                        {
                            // This is the same prefix strip and cut at the first ']' as in the
                            // other overload, leaving only the row array.
                            vRta2 = vRta2.Remove(0, 8);
                            vRta2 = vRta2.Split(new[] { ']' })[0];
                            vRta2 += "]";

                            //ARMA OBJETO DESDE JSON
                            var jobjTags = new[] { new { Id_Cliente = 0, Razon_Social = "", Credencial_Nro_Intelek = "", Doc_Nro = "", Mensaje = "", Id_Acceso = 0 } };

                            jobjTags = JsonConvert.DeserializeAnonymousType(vRta2, jobjTags);

                            foreach (var d in jobjTags)
                            {
                                CapaEntidades_PELLEREN.ListasBlancas lb = new CapaEntidades_PELLEREN.ListasBlancas();

                                lb.Id_Cliente = Convert.ToInt32(d.Id_Cliente);
                                lb.Razon_Social = d.Razon_Social.ToString();
                                lb.Credencial_Nro_Intelektron = Convert.ToInt64(d.Credencial_Nro_Intelek);
                                lb.Doc_Nro = Convert.ToInt64(d.Doc_Nro);
                                lb.Mensaje = d.Mensaje.ToString();
                                lb.Id_Acceso = Convert.ToInt32(d.Id_Acceso);

                                ret.Add(lb);
                            }
                        }
                    }
                    else
                        throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción Rta POST. Detalle: Status: " + dx.status + " - Mensaje: " + dx.message);
                }


            }
            catch (System.Net.WebException ex)
            {
                // Connection-level failures from UploadValues are labelled separately from the
                // rest.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción Conexion. Detalle: " + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: CD_Controladores. Metodo: TraerListasBlancasPOST. Excepción General. Detalle: " + ex.Message);
            }
                        
            // Empty when the reply had no rows or was skipped by the length check.
            return ret;
        }
    }
}
