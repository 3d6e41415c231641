/*
 * Reads client records from SQL Server and from a remote HTTP endpoint, downloads a client photo
 * over FTP, and sends a new credential number to that endpoint. TraerTodo queries the database
 * directly through Conexion.strConexion. The other methods build a form POST with token, db, an
 * operation flag and a JSON "data" field, then read the reply as a JSON envelope with data, status
 * and message. Status 200 means success, and the data part is cut out of the raw text by fixed
 * offsets and splits. Every failure is rethrown as a System.Exception whose message names the
 * layer, class and method.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

using System.Data.SqlClient;
using System.Data;
using CapaEntidades_PELLEREN;
using CapaDatos_PELLEREN;

using System.Collections.Generic;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Globalization;



namespace CapaDatos_PELLEREN
{
    /// <summary>
    /// Holds no state, so each call is independent and builds its own WebClient or SqlDataAdapter.
    /// </summary>
    public class Clientes
    {
        /// <summary>
        /// Returns a DataTable with Id_Cliente, trimmed Razon_Social, trimmed Credencial_Nro and a
        /// formatted credential produced by a database function.
        /// </summary>
        public DataTable TraerTodo()
        {
            DataTable dt = new DataTable();

            // Keeps only active clients whose trimmed credential is exactly 8 characters, so null,
            // empty and shorter or longer credentials are all left out.
            String sql = "SELECT Id_Cliente, LTRIM(RTRIM(Razon_Social)) AS Razon_Social, LTRIM(RTRIM(Credencial_Nro)) AS Credencial_Nro, dbo.CF_Credencial_Nro_Format_Itelek(Credencial_Nro) AS Credencial_Nro_Intelek FROM Clientes WHERE Activo = 1 AND ISNULL(Credencial_Nro, '') <> '' AND LEN(LTRIM(RTRIM(Credencial_Nro))) = 8 ";
           
            try
            {
                // SqlDataAdapter.Fill opens and closes the connection itself, so no explicit
                // connection handling is needed here.
                SqlDataAdapter adap = new SqlDataAdapter(sql, Conexion.strConexion);
                adap.Fill(dt);
            }
            catch (SqlException Ex)
            {
                // Database errors keep the SqlException as the inner exception; other errors below
                // are replaced by a fixed message and the cause is dropped.
                throw new System.Exception("Error en la Base de Datos: ", Ex);
            }
            catch (System.Exception)
            {
                throw new System.Exception("No pudo realizar traer todas los clientes de la base");
            }
            return dt;
        }

        /// <summary>
        /// Downloads one photo from the FTP folder "fotos/" under ServidorLB and saves it locally,
        /// returning the local path, or an empty string when the request fails before the file is
        /// created.
        /// </summary>
        public String DescargarFotoDesdeFTP(String pRutaArchFotoEnServidor, CapaEntidades_PELLEREN.ConfiguracionesApp pObjEntidadConfigApp, String pUsuarioFTP, String pPasswordFTP)
        {
            String vRutaFotoLocal = "";

            // Only the file name is kept and its spaces are removed, so "dir/a b.jpg" is requested
            // as ServidorLB + "fotos/ab.jpg".
            String vArchFoto = Path.GetFileName(pRutaArchFotoEnServidor).Replace(" ", "");
            String vLinkImg = pObjEntidadConfigApp.ServidorLB + "fotos/" + vArchFoto;

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(vLinkImg);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.KeepAlive = true;
                request.UsePassive = true;
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(pUsuarioFTP, pPasswordFTP);

                // GetResponse throws WebException when the server is unreachable or the file does
                // not exist; that happens before vRutaFotoLocal is set, so the caller gets "".
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);

                // Every download writes to the same file name, and FileMode.Create truncates it,
                // so each call replaces the previous photo.
                vRutaFotoLocal = pObjEntidadConfigApp.RutaLocalListaBlanca + "fotoactual.jpg";

                using (FileStream writer = new FileStream(vRutaFotoLocal, FileMode.Create))
                {
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];

                    // Copies in 2048-byte chunks until Read returns 0, which marks the end of the
                    // FTP stream.
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                    while (readCount > 0)
                    {
                        writer.Write(buffer, 0, readCount);
                        readCount = responseStream.Read(buffer, 0, bufferSize);
                    }

                    writer.Close();
                }

                responseStream.Close();
                reader.Close();
                response.Close();
            }
            catch (WebException)
            {
                // A network error swallows the exception: the result is "" if it failed before the
                // local path was set, or the path of a possibly partial file if it failed while
                // streaming.
                return vRutaFotoLocal;
            }
            catch (System.Exception Ex)
            {
                // Any non-network error, such as a bad local path or a denied write, is rethrown
                // with only its message.
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes. Metodo: DescargarFotoDesdeFTP. Excepción General. Detalle: " + Ex.Message);
            }
            return vRutaFotoLocal;
        }


        /// <summary>
        /// Posts the credential number for a client under the flag Clientes_Credencial_Nueva and
        /// throws unless the reply status is 200.
        /// </summary>
        public void GrabarNuevaCredencialPOST(Int32 pId_Cliente, String pCredencial_Nro, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            String servidor_POST = pObjConfigApp.ServidorPOST;
            String baseDatos = pObjConfigApp.BaseDatos;
            String TockenAPI = pObjConfigApp.TokenAPI;

            var webClient = new WebClient();
            var parameters = new NameValueCollection();
            byte[] resultado = new byte[5000];
            String de_resultado = "";
            String de_data_resultado = "";

            parameters["token"] = TockenAPI;
            parameters["Clientes_Credencial_Nueva"] = "1";
            parameters["db"] = baseDatos;
            // JsonConvert.ToString quotes and escapes the credential, and a null credential is
            // sent as "". The id is sent as a quoted string.
            parameters["data"] = "{\"pId_Cliente\":\"" + pId_Cliente.ToString() + "\",\"pCredencial_Nro\":" + JsonConvert.ToString(pCredencial_Nro ?? "") + "}";

            try
            {
                resultado = webClient.UploadValues(servidor_POST, "POST", parameters);
                de_resultado = Encoding.UTF8.GetString(resultado);
                de_resultado = de_resultado.Trim();
                // The reply is a single JSON object; wrapping it in brackets lets it be read as an
                // array of one envelope. Json.NET ignores the data member because the anonymous
                // type has no such field.
                de_resultado = "[" + de_resultado + "]";

                var Rta_POST = new[] { new { status = 0, message = "" } };

                var vResult = JsonConvert.DeserializeAnonymousType(de_resultado, Rta_POST);

                foreach (var a_Rta_POST in vResult)
                {
                    if (a_Rta_POST.status == 200)
                    {
                        de_data_resultado = Encoding.UTF8.GetString(resultado);
                        de_data_resultado = de_data_resultado.Trim();
                        // Cutting at the first comma keeps the start of the reply up to the end of
                        // the data object, e.g. {"data":{"Id_Cliente":5},"status":200} becomes
                        // {"data":{"Id_Cliente":5}. This works only while data holds one field
                        // with no comma in it.
                        de_data_resultado = de_data_resultado.Split(',')[0];
                        // Removing the 8 characters of {"data": leaves the inner object, which is
                        // then wrapped in brackets to deserialize as a one-element array.
                        de_data_resultado = de_data_resultado.Remove(0, 8);
                        de_data_resultado = "[" + de_data_resultado + "]";

                        var definition = new { Id_Cliente = 0 };

                        var vResult_POST = JsonConvert.DeserializeAnonymousType(de_data_resultado, new[] { definition });

                        foreach (var a_vResult_POST in vResult_POST)
                        {
                            Int32 pId_Cliente_Aux = a_vResult_POST.Id_Cliente;
                        }

                    }
                    else
                    {
                        // This throw is inside the try, so the general catch below wraps it again
                        // and the final message holds both texts.
                        throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes. Metodo: GrabarNuevaCredencialPOST. Excepción Rta POST. Detalle: Status: " + a_Rta_POST.status + " - Mensaje: " + a_Rta_POST.message);
                    }
                }
            }
            catch (WebException Ex)
            {
                // Connection failures and HTTP errors from UploadValues get their own message;
                // anything else, including JSON parse errors, falls to the general catch.
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes. Metodo: GrabarNuevaCredencialPOST. Excepción Conexion. Detalle: " + Ex.Message);
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: Clientes. Metodo: GrabarNuevaCredencialPOST. Excepción General. Detalle: " + Ex.Message);
            }
        }


        /// <summary>
        /// Searches clients on the remote endpoint by document number, name or external id and maps
        /// each returned row to a client entity. A reply whose data is null yields an empty list.
        /// </summary>
        public List<CapaEntidades_PELLEREN.Clientes> BuscarClientes(String pRazon_Social, String pId_Cliente_Externo, Int64 pDoc_Nro, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            String servidor_POST = pObjConfigApp.ServidorPOST;
            String baseDatos = pObjConfigApp.BaseDatos;
            String TockenAPI = pObjConfigApp.TokenAPI;

            List<CapaEntidades_PELLEREN.Clientes> listC = new List<CapaEntidades_PELLEREN.Clientes>();

            var webClient = new WebClient();
            var parameters = new NameValueCollection();
            byte[] resultado = new byte[5000];
            String de_resultado = "";
            String de_data_resultado = "";

            parameters["token"] = TockenAPI;
            parameters["getBrowse_SCA_Clientes_Elegir"] = "1";
            parameters["db"] = baseDatos;

            // Only one criterion is sent, in this order: a document number above 0 wins over a
            // name, and a name over an external id. A null name also takes the name branch and is
            // sent as "". If all three are empty, no "data" field is posted.
            if (pDoc_Nro > 0)
            {
                // Unused criteria are sent as the two-character text '' rather than an empty JSON
                // string.
                parameters["data"] = "{\"pTipo_Validacion\":\"D\",\"pTag\":\"''\",\"pDoc\":\"" + pDoc_Nro + "\",\"pHue\":\"''\",\"pCba\":\"''\",\"pDma\":\"''\",\"pRazon_Social\":\"''\",\"pId_Cliente_Externo\":\"''\"}";
            }
            else if (pRazon_Social != "")
            {
                parameters["data"] = "{\"pTipo_Validacion\":\"R\",\"pTag\":\"''\",\"pDoc\":\"0\",\"pHue\":\"''\",\"pCba\":\"''\",\"pDma\":\"''\",\"pRazon_Social\":" + JsonConvert.ToString(pRazon_Social ?? "") + ",\"pId_Cliente_Externo\":\"''\"}";
            }
            else if (pId_Cliente_Externo != "")
            {
                parameters["data"] = "{\"pTipo_Validacion\":\"N\",\"pTag\":\"''\",\"pDoc\":\"0\",\"pHue\":\"''\",\"pCba\":\"''\",\"pDma\":\"''\",\"pRazon_Social\":\"''\",\"pId_Cliente_Externo\":" + JsonConvert.ToString(pId_Cliente_Externo ?? "") + "}";
            }

            try
            {
                resultado = webClient.UploadValues(servidor_POST, "POST", parameters);
                de_resultado = Encoding.UTF8.GetString(resultado);
                de_resultado = de_resultado.Trim();
                de_resultado = "[" + de_resultado + "]";

                // After the leading "[", the text [{"data": is 9 characters long, so characters 9
                // to 12 read "null" when nothing matched and the method returns the empty list. A
                // reply shorter than 13 characters makes Substring throw, which the catch rewraps.
                if (de_resultado.Substring(9, 4) != "null") //Para que no mande la exception y devuelva vacio
                {

                    var Rta_POST = new[] { new { status = 0, message = "" } };

                    var vResult = JsonConvert.DeserializeAnonymousType(de_resultado, Rta_POST);

                    foreach (var a_Rta_POST in vResult)
                    {
                        if (a_Rta_POST.status == 200)
                        {
                            de_data_resultado = Encoding.UTF8.GetString(resultado);
                            de_data_resultado = de_data_resultado.Trim();
                            // Drops {"data": so the text starts at the data array.
                            de_data_resultado = de_data_resultado.Remove(0, 8);
                            // Keeps the text up to the first "]" and puts it back, so the array
                            // ends there. A "]" inside any returned string value would cut the
                            // array short.
                            de_data_resultado = de_data_resultado.Split(']')[0];
                            de_data_resultado += "]";

                            // The field names match the reply's JSON names; fields missing from a
                            // row keep the default values shown here.
                            var definition = new { Codigo = 0, Activo = 0, Nro_Socio = "", Apellido_Nombre = "", Apellido = "", Nombre = "", Sexo = "", Id_Tipo_Cli = 0, Categoria = "", Fecha_Nac = "", Tipo_Doc = "", Doc_Nro = 0, Ult_Cuota_Paga = "", Credencial_Nro = "", Legajo = "" };

                            var vResult_POST = JsonConvert.DeserializeAnonymousType(de_data_resultado, new[] { definition });

                            foreach (var a_vResult_POST in vResult_POST)
                            {
                                CapaEntidades_PELLEREN.Clientes objCli = new CapaEntidades_PELLEREN.Clientes();
                                // Reply names differ from entity names: Codigo becomes Id_Cliente,
                                // Nro_Socio becomes Id_Cliente_Externo, Apellido_Nombre becomes
                                // Razon_Social and Tipo_Doc becomes Id_Tipo_Doc.
                                objCli.Id_Cliente = a_vResult_POST.Codigo;
                                objCli.Activo = a_vResult_POST.Activo;
                                objCli.Id_Cliente_Externo = a_vResult_POST.Nro_Socio;
                                objCli.Razon_Social = a_vResult_POST.Apellido_Nombre;
                                objCli.Apellido = a_vResult_POST.Apellido;
                                objCli.Nombre = a_vResult_POST.Nombre;
                                objCli.Sexo = a_vResult_POST.Sexo;
                                objCli.Id_Tipo_Cli = a_vResult_POST.Id_Tipo_Cli;
                                objCli.Categoria = a_vResult_POST.Categoria;

                                // A null date becomes 1900-01-01; a non-null date must match
                                // "yyyy-MM-dd HH:mm:ss.fff" exactly, or ParseExact throws and the
                                // whole search fails.
                                if (a_vResult_POST.Fecha_Nac == null)
                                {
                                    objCli.Fecha_Nac = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    objCli.Fecha_Nac = DateTime.ParseExact(a_vResult_POST.Fecha_Nac, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }


                                objCli.Id_Tipo_Doc = a_vResult_POST.Tipo_Doc;
                                objCli.Doc_Nro = a_vResult_POST.Doc_Nro;


                                if (a_vResult_POST.Ult_Cuota_Paga == null)
                                {
                                    objCli.Ult_Cuota_Paga = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    objCli.Ult_Cuota_Paga = DateTime.ParseExact(a_vResult_POST.Ult_Cuota_Paga, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }

                                objCli.Credencial_Nro = a_vResult_POST.Credencial_Nro;
                                objCli.Legajo = a_vResult_POST.Legajo;

                                listC.Add(objCli);
                            }

                        }
                        else
                        {
                            // Any status other than 200 stops the search; the catch below wraps
                            // this message again.
                            throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: BuscarClientes. Excepción Rta POST. Detalle: Status: " + a_Rta_POST.status + " - Mensaje: " + a_Rta_POST.message);
                        }
                    }
                }

            }
            catch (System.Exception Ex)
            {
                // Every error, including date format and JSON errors, reaches the caller as a
                // plain Exception carrying only the message text.
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: BuscarClientes. Excepción General. Detalle: " + Ex.Message);
            }
            return listC;
        }




        /// <summary>
        /// Loads one client by id through the endpoint's sql_query operation, adding category, age,
        /// extra data and holder. If no row comes back, it returns an entity with default values.
        /// </summary>
        public CapaEntidades_PELLEREN.Clientes TraerCliente(Int32 pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            CapaEntidades_PELLEREN.Clientes objCli = new CapaEntidades_PELLEREN.Clientes();

            String servidor_POST = pObjConfigApp.ServidorPOST;
            String baseDatos = pObjConfigApp.BaseDatos;
            String TockenAPI = pObjConfigApp.TokenAPI;

            var webClient = new WebClient();
            var parameters = new NameValueCollection();
            byte[] resultado = new byte[5000];
            String de_resultado = "";
            String de_data_resultado = "";

            parameters["token"] = TockenAPI;
            parameters["sql_query"] = "1";
            parameters["db"] = baseDatos;

            // The SQL text is built here and run by the server; ISNULL gives each column a fixed
            // value when it is null, so strings come back as '' and dates as 1900-01-01.
            String pQuery = "SELECT ";
            pQuery += "UPPER(LTRIM(RTRIM(ISNULL(CL.Apellido, '')))) AS Apellido, ";
            pQuery += "UPPER(LTRIM(RTRIM(ISNULL(CL.Nombre, '')))) AS Nombre, ";
            pQuery += "UPPER(LTRIM(RTRIM(ISNULL(CL.Razon_Social, '')))) AS Razon_Social, ";
            pQuery += "ISNULL(CL.Doc_Nro, 0) AS Doc_Nro, ";
            pQuery += "ISNULL(CL.Id_Tipo_Cli, 0) AS Id_Tipo_Cli, ";
            pQuery += "UPPER(LTRIM(RTRIM(ISNULL(CT.Descripcion, '')))) AS Categoria, ";
            pQuery += "ISNULL(CL.Activo, 0) AS Activo, ";
            pQuery += "ISNULL(CL.Id_Cliente_Externo, '') AS Id_Cliente_Externo, ";
            pQuery += "ISNULL(CL.Sexo, '') AS Sexo, ";
            pQuery += "ISNULL(CL.Fecha_Nac, '19000101') AS Fecha_Nac, ";
            pQuery += "ISNULL(CL.Id_Tipo_Doc, '') AS Id_Tipo_Doc, ";
            pQuery += "ISNULL(CL.Ult_Cuota_Paga, '19000101') AS Ult_Cuota_Paga, ";
            pQuery += "ISNULL(dbo.CF_SCA_DatosAdicionales(CL.Id_Cliente, 0, GETDATE()), '') AS DatoAdicional, ";
            pQuery += "dbo.CF_Edad_Persona_A_UnaFecha(ISNULL(CL.Fecha_Nac, '19000101'), GETDATE()) AS Edad, ";
            pQuery += "CASE ";
            // The holder text is empty when the client has no reference client (reference 0);
            // otherwise it reads "(external id) name" of the referenced client.
            pQuery += " WHEN CLT.Id_Cliente = 0 THEN '' ";
            pQuery += " ELSE '(' + ISNULL(CLT.Id_Cliente_Externo, '') + ') ' + ISNULL(CLT.Razon_Social, '') ";
            pQuery += "END AS Titular ";
            // The inner joins need a matching type row and a Clientes row whose Id_Cliente equals
            // the reference, which is 0 when none is set; without such a row the client is not
            // returned.
            pQuery += "FROM Clientes CL, Clientes_Tipos CT, Clientes CLT ";
            pQuery += "WHERE ";
            pQuery += "CL.Id_Tipo_Cli = CT.Id_Tipo_Cli ";
            pQuery += "AND ISNULL(CL.Id_Cliente_Ref, 0) = CLT.Id_Cliente ";
            pQuery += "AND CL.Id_Cliente = " + pId_Cliente.ToString();

            // The query is placed inside the JSON string without escaping, so it must contain no
            // double quote or backslash; single quotes are fine.
            parameters["data"] = "{\"query\":\"" + pQuery + "\"}";

            try
            {
                resultado = webClient.UploadValues(servidor_POST, "POST", parameters);
                de_resultado = Encoding.UTF8.GetString(resultado);
                de_resultado = de_resultado.Trim();
                de_resultado = "[" + de_resultado + "]";


                var Rta_POST = new[] { new { status = 0, message = "" } };

                var vResult = JsonConvert.DeserializeAnonymousType(de_resultado, Rta_POST);

                foreach (var a_Rta_POST in vResult)
                {
                    if (a_Rta_POST.status == 200)
                    {
                        de_data_resultado = Encoding.UTF8.GetString(resultado);
                        de_data_resultado = de_data_resultado.Trim();
                        // Drops {"data": from the front of the reply.
                        de_data_resultado = de_data_resultado.Remove(0, 8);
                        // Removing the exact trailing text ,"status":200,"message":""} leaves just
                        // the data array. This only works while the envelope ends with these
                        // members in this order and the message is empty.
                        de_data_resultado = de_data_resultado.Replace(",\"status\":200,\"message\":\"\"}", "");

                        var definition = new { Id_Cliente = 0, Apellido = "", Nombre = "", Razon_Social = "", Doc_Nro = 0, Id_Tipo_Cli = 0, Categoria = "", Activo = 0, Id_Cliente_Externo = "", Sexo = "", Fecha_Nac = "", Id_Tipo_Doc = "", Ult_Cuota_Paga = "", DatoAdicional = "", Edad = 0, Titular = "" };

                        var vResult_POST = JsonConvert.DeserializeAnonymousType(de_data_resultado, new[] { definition });

                        // "data":null (no member with that id) leaves the entity empty.
                        if (vResult_POST == null)
                        {
                            continue;
                        }

                        // Each row overwrites the same entity, so if the query returned several
                        // rows the last one wins.
                        foreach (var a_vResult_POST in vResult_POST)
                        {
                            // The id comes from the argument because the query does not select
                            // Id_Cliente.
                            objCli.Id_Cliente = pId_Cliente;
                            objCli.Apellido = a_vResult_POST.Apellido;
                            objCli.Nombre = a_vResult_POST.Nombre;
                            objCli.Razon_Social = a_vResult_POST.Razon_Social;
                            objCli.Doc_Nro = a_vResult_POST.Doc_Nro;
                            objCli.Id_Tipo_Cli = a_vResult_POST.Id_Tipo_Cli;
                            objCli.Categoria = a_vResult_POST.Categoria;
                            objCli.Activo = a_vResult_POST.Activo;
                            objCli.Id_Cliente_Externo = a_vResult_POST.Id_Cliente_Externo;
                            objCli.Sexo = a_vResult_POST.Sexo;

                            if (a_vResult_POST.Fecha_Nac == null)
                            {
                                objCli.Fecha_Nac = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                objCli.Fecha_Nac = DateTime.ParseExact(a_vResult_POST.Fecha_Nac, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                            }

                            objCli.Id_Tipo_Doc = a_vResult_POST.Id_Tipo_Doc;

                            if (a_vResult_POST.Ult_Cuota_Paga == null)
                            {
                                objCli.Ult_Cuota_Paga = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                objCli.Ult_Cuota_Paga = DateTime.ParseExact(a_vResult_POST.Ult_Cuota_Paga, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                            }


                            objCli.DatoAdicional = a_vResult_POST.DatoAdicional;
                            objCli.Edad = a_vResult_POST.Edad;
                            objCli.Titular = a_vResult_POST.Titular;
                        }

                    }
                    else
                    {
                        // Also raised inside the try, so the caller sees it wrapped by the general
                        // catch.
                        throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: TraerCliente. Metodo: TraerCliente. Excepción Rta POST. Detalle: Status: " + a_Rta_POST.status + " - Mensaje: " + a_Rta_POST.message);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: TraerCliente. Metodo: TraerCliente. Excepción General. Detalle: " + Ex.Message);
            }

            return objCli;
        }




        /// <summary>
        /// Returns the family group of a client: the reference client given by
        /// CF_Cli_Id_Cliente_Ref and every client that points to that reference, leaving out rows
        /// with Tipo_Persona 'I'.
        /// </summary>
        public List<CapaEntidades_PELLEREN.Clientes> BuscarGrupoFamiliar(Int32 pId_Cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            String servidor_POST = pObjConfigApp.ServidorPOST;
            String baseDatos = pObjConfigApp.BaseDatos;
            String TockenAPI = pObjConfigApp.TokenAPI;

            String pSql = "";

            List<CapaEntidades_PELLEREN.Clientes> listC = new List<CapaEntidades_PELLEREN.Clientes>();

            var webClient = new WebClient();
            var parameters = new NameValueCollection();
            byte[] resultado = new byte[5000];
            String de_resultado = "";
            String de_data_resultado = "";

            parameters["token"] = TockenAPI;
            parameters["sql_query"] = "1";
            parameters["db"] = baseDatos;

            pSql += "SELECT ";
            pSql += "CL.Id_Cliente, ";
            pSql += "ISNULL(CL.Activo, 0) AS Activo, ";
            pSql += "ISNULL(CL.Id_Cliente_Externo, '') AS Id_Cliente_Externo, ";
            pSql += "ISNULL(CL.Razon_Social, '') AS Razon_Social, ";
            pSql += "ISNULL(CL.Apellido, '') AS Apellido, ";
            pSql += "ISNULL(CL.Nombre, '') AS Nombre, ";
            pSql += "ISNULL(CL.Sexo, '') AS Sexo, ";
            pSql += "ISNULL(CL.Id_Tipo_Cli, 0) AS Id_Tipo_Cli, ";
            pSql += "ISNULL(CT.Descripcion, '') AS Categoria, ";
            pSql += "ISNULL(CL.Fecha_Nac, '19000101') AS Fecha_Nac, ";
            pSql += "ISNULL(CL.Id_Tipo_Doc, '') AS Id_Tipo_Doc, ";
            pSql += "ISNULL(CL.Doc_Nro, 0) AS Doc_Nro, ";
            pSql += "ISNULL(CL.Ult_Cuota_Paga, '19000101') AS Ult_Cuota_Paga, ";
            pSql += "ISNULL(CL.Credencial_Nro, '') AS Credencial_Nro, ";
            pSql += "ISNULL(CL.Legajo, '') AS Legajo, ";
            pSql += "ISNULL(dbo.CF_SCA_DatosAdicionales(CL.Id_Cliente, 0, GETDATE()), '') AS DatoAdicional, ";
            pSql += "dbo.CF_Edad_Persona_A_UnaFecha(ISNULL(CL.Fecha_Nac, '19000101'), GETDATE()) AS Edad, ";
            pSql += "ISNULL(CL.Tipo_Persona,'') AS Tipo_Persona ";
            pSql += "FROM Clientes CL, Clientes_Tipos CT ";
            pSql += "WHERE ";
            // ISNULL on both sides lets clients with a null type join the type row with id 0.
            pSql += "ISNULL(CL.Id_Tipo_Cli, 0) = ISNULL(CT.Id_Tipo_Cli, 0) ";
            // The same function result is used on both sides, so the reference client itself and
            // all its dependents both match.
            pSql += "AND (CL.Id_Cliente = dbo.CF_Cli_Id_Cliente_Ref(" + pId_Cliente.ToString() + ") OR CL.Id_Cliente_Ref = dbo.CF_Cli_Id_Cliente_Ref(" + pId_Cliente.ToString() + ")) ";
            // A null Tipo_Persona also fails this test, since NULL <> 'I' is not true in SQL, so
            // such rows are left out.
            pSql += "AND CL.Tipo_Persona<> 'I' ";

            parameters["data"] = "{\"query\":\"" + pSql + "\"}";

            try
            {
                resultado = webClient.UploadValues(servidor_POST, "POST", parameters);
                de_resultado = Encoding.UTF8.GetString(resultado);
                de_resultado = de_resultado.Trim();
                de_resultado = "[" + de_resultado + "]";

                // Same check as in BuscarClientes: characters 9 to 12 equal "null" when the query
                // returned nothing, and the method then returns an empty list.
                if (de_resultado.Substring(9, 4) != "null") //Para que no mande la exception y devuelva vacio
                {

                    var Rta_POST = new[] { new { status = 0, message = "" } };

                    var vResult = JsonConvert.DeserializeAnonymousType(de_resultado, Rta_POST);

                    foreach (var a_Rta_POST in vResult)
                    {
                        if (a_Rta_POST.status == 200)
                        {
                            de_data_resultado = Encoding.UTF8.GetString(resultado);
                            de_data_resultado = de_data_resultado.Trim();
                            de_data_resultado = de_data_resultado.Remove(0, 8);
                            // Cutting at the first "]" assumes no returned string value contains
                            // that character.
                            de_data_resultado = de_data_resultado.Split(']')[0];
                            de_data_resultado += "]";

                            var definition = new { Id_Cliente = 0, Activo = 0, Id_Cliente_Externo = "", Razon_Social = "", Apellido = "", Nombre = "", Sexo = "", Id_Tipo_Cli = 0, Categoria = "", Fecha_Nac = "", Id_Tipo_Doc = "", Doc_Nro = 0, Ult_Cuota_Paga = "", Credencial_Nro = "", Legajo = "", DatoAdicional = "", Edad = 0, Tipo_Persona ="" };

                            // Rows are deserialized into this anonymous shape, so a new column in
                            // the query needs a matching field here and an assignment below.
                            var vResult_POST = JsonConvert.DeserializeAnonymousType(de_data_resultado, new[] { definition });

                            foreach (var a_vResult_POST in vResult_POST)
                            {
                                CapaEntidades_PELLEREN.Clientes objCli = new CapaEntidades_PELLEREN.Clientes();

                                objCli.Id_Cliente = a_vResult_POST.Id_Cliente;
                                objCli.Activo = a_vResult_POST.Activo;
                                objCli.Id_Cliente_Externo = a_vResult_POST.Id_Cliente_Externo;
                                objCli.Razon_Social = a_vResult_POST.Razon_Social;
                                objCli.Apellido = a_vResult_POST.Apellido;
                                objCli.Nombre = a_vResult_POST.Nombre;
                                objCli.Sexo = a_vResult_POST.Sexo;
                                objCli.Id_Tipo_Cli = a_vResult_POST.Id_Tipo_Cli;
                                objCli.Categoria = a_vResult_POST.Categoria;


                                if (a_vResult_POST.Fecha_Nac == null)
                                {
                                    objCli.Fecha_Nac = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    objCli.Fecha_Nac = DateTime.ParseExact(a_vResult_POST.Fecha_Nac, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }

                                objCli.Id_Tipo_Doc = a_vResult_POST.Id_Tipo_Doc;
                                objCli.Doc_Nro = a_vResult_POST.Doc_Nro;


                                if (a_vResult_POST.Ult_Cuota_Paga == null)
                                {
                                    objCli.Ult_Cuota_Paga = DateTime.ParseExact("1900-01-01 00:00:00.000", "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    objCli.Ult_Cuota_Paga = DateTime.ParseExact(a_vResult_POST.Ult_Cuota_Paga, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                }
                                objCli.Credencial_Nro = a_vResult_POST.Credencial_Nro;
                                objCli.Legajo = a_vResult_POST.Legajo;
                                objCli.DatoAdicional = a_vResult_POST.DatoAdicional;
                                objCli.Edad = a_vResult_POST.Edad;
                                objCli.Tipo_Persona = a_vResult_POST.Tipo_Persona;  

                                listC.Add(objCli);
                            }

                        }
                        else
                        {
                            throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: BuscarGrupoFamiliar. Excepción Rta POST. Detalle: Status: " + a_Rta_POST.status + " - Mensaje: " + a_Rta_POST.message);
                        }
                    }
                }


            }
            catch (System.Exception Ex)
            {
                // Errors from the query, parsing or status check all reach the caller as a single
                // Exception built from the message text.
                throw new System.Exception("Capa: CapaDatos_PELLEREN. Clase: JallaNor. Metodo: BuscarGrupoFamiliar. Excepción General. Detalle: " + Ex.Message);
            }
            return listC;
        }


    }
}
