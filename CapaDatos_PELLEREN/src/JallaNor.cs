/*
 * Calls a remote POST service, and in some methods SQL Server directly, for access checks,
 * controller and member lookups, logs, visits, plates, fingerprints and reports. EnviarPOST posts
 * one action and strips the envelope from the reply. TraerPOST deserializes that payload into the
 * caller's type. Every public POST method passes an anonymous object whose member names become the
 * JSON keys. DatosAcceso and FechaPOST shape the shared inputs. Each SQL method opens its own
 * connection and maps the first result row onto the entity, which keeps its defaults when no row
 * comes back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using CapaEntidades_PELLEREN;
using Newtonsoft.Json;

namespace CapaDatos_PELLEREN
{
    /// <summary>
    /// Access registration, controller lookup, member data, logs, visits, plates and reports.
    /// The POST methods each call one action on ServidorPOST; the others go straight to SQL Server
    /// through Conexion.strConexion and let SqlException reach the logic layer.
    /// </summary>
    public class JallaNor
    {
        /// <summary>
        /// Sends one action with its data to ServidorPOST and returns the payload text of the reply,
        /// what stands after "data": ("null" when nothing matched). A status other than 200 throws
        /// with the server's message.
        /// </summary>
        internal static string EnviarPOST(string pAccion, object pData, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pClase, string pMetodo)
        {
            WebClient webClient = new WebClient();
            NameValueCollection parameters = new NameValueCollection();
            string vRta = "";
            // s_Origen prefixes every exception message thrown here with the layer, class and
            // method passed in, so the logic layer can tell which call failed.
            string s_Origen = "Capa: CapaDatos_PELLEREN. Clase: " + pClase + ". Metodo: " + pMetodo + ". ";

            // The action travels as its own form field set to "1", alongside the token, the
            // database name and the JSON-serialized data.
            parameters["token"] = pObjConfigApp.TokenAPI;
            parameters[pAccion] = "1";
            parameters["db"] = pObjConfigApp.BaseDatos;
            // A pData of new { } serializes to "{}".
            parameters["data"] = JsonConvert.SerializeObject(pData);

            try
            {
                // UploadValues sends the fields form-encoded and returns the raw body. The body is
                // decoded as UTF-8 and trimmed so that the fixed-offset cut below starts at the
                // opening brace.
                vRta = Encoding.UTF8.GetString(webClient.UploadValues(pObjConfigApp.ServidorPOST, "POST", parameters)).Trim();

                //CONTROLA EL STATUS DE LA RESPUESTA
                var jobjCtrl = JsonConvert.DeserializeAnonymousType("[" + vRta + "]", new[] { new { status = 0, message = "" } });

                // Wrapping the body in brackets lets it deserialize as a one-element array of the
                // status/message shape, ignoring other members such as data. A body that is not
                // JSON throws at that step and surfaces as "Excepción General".
                if (jobjCtrl[0].status != 200)
                    throw new Exception(s_Origen + "Excepción Rta POST. Detalle: Status: " + jobjCtrl[0].status + " - Mensaje: " + jobjCtrl[0].message);

                // Removes the first 8 characters, exactly {"data":, so data must be the reply's
                // first member. For example, {"data":[{"Id_Cliente":5}],"status":200,"message":""}
                // becomes [{"Id_Cliente":5}],"status":200,"message":""}.
                vRta = vRta.Remove(0, 8);
                // Drops the fixed tail, which in the example leaves [{"Id_Cliente":5}]. The match
                // is literal, so the tail goes only when status and message follow data in that
                // order and the message is empty.
                vRta = vRta.Replace(",\"status\":200,\"message\":\"\"}", "");
            }
            catch (WebException ex)
            {
                // WebClient raises WebException for connection failures and for HTTP error
                // statuses; these are reported as connection errors.
                throw new Exception(s_Origen + "Excepción Conexion. Detalle: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, including the non-200 exception thrown above, is rethrown as
                // "Excepción General". Only the message is carried over, not the inner exception.
                throw new Exception(s_Origen + "Excepción General. Detalle: " + ex.Message);
            }

            // Only the payload text is returned, for example "null", "[]" or an object.
            return vRta;
        }

        /// <summary>
        /// Sends the action and reads its payload as T; a null payload gives pVacio.
        /// </summary>
        internal static T TraerPOST<T>(string pAccion, object pData, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pClase, string pMetodo, T pVacio)
        {
            // Exceptions from EnviarPOST pass through unchanged, because the call sits outside the
            // try.
            string vRta = EnviarPOST(pAccion, pData, pObjConfigApp, pClase, pMetodo);

            try
            {
                // When pVacio is an anonymous object, as in RegistrarPatentePOST, T is inferred
                // from it and Json.NET fills that anonymous type through its constructor.
                T ret = JsonConvert.DeserializeObject<T>(vRta);
                // "null" deserializes to null for a reference type, and pVacio replaces it.
                // Callers therefore get an empty list or a default object instead of null.
                return ret == null ? pVacio : ret;
            }
            catch (Exception ex)
            {
                // A payload that does not fit T, such as an object where a list is expected, ends
                // up here with the class and method named in the message.
                throw new Exception("Capa: CapaDatos_PELLEREN. Clase: " + pClase + ". Metodo: " + pMetodo + ". Excepción General. Detalle: " + ex.Message);
            }
        }

        private static string FechaPOST(DateTime pFecha)
        {
            // Invariant culture keeps the separators fixed whatever the machine's regional
            // settings, and milliseconds always go out as three digits.
            return pFecha.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Both access-registration POSTs use this, so they send identical keys. Null strings
        /// become "", while Doc and Flag_Permite_Paso are sent as they are.
        /// </summary>
        private static object DatosAcceso(AccesoJallaNor pAcceso)
        {
            return new
            {
                pId_Controlador = pAcceso.Id_Controlador,
                pTipoAcceso = pAcceso.TipoAcceso.ToString(),
                pFecha = FechaPOST(pAcceso.Fecha),
                pFechaEvento = FechaPOST(pAcceso.FechaEvento),
                pTag = pAcceso.Tag ?? "",
                pDoc = pAcceso.Doc,
                pHue = pAcceso.Hue ?? "",
                pCba = pAcceso.Cba ?? "",
                pDma = pAcceso.Dma ?? "",
                pFlag_Permite_Paso = pAcceso.Flag_Permite_Paso
            };
        }

        #region POST

        public RespuestaJallaNor RegistrarAccesoPOST(AccesoJallaNor pEntidadAccesoClever, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The server's verdict on the access; a null payload gives a fresh RespuestaJallaNor.
            return TraerPOST("registrar_acceso", DatosAcceso(pEntidadAccesoClever), pObjConfigApp, "JallaNor", "RegistrarAccesoPOST", new RespuestaJallaNor());
        }

        /// <summary>
        /// Same answer as RegistrarAccesoPOST; the server does not record the access.
        /// </summary>
        public RespuestaJallaNor RegistrarAcceso_SinGrabadoPOST(AccesoJallaNor pEntidadAccesoClever, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            return TraerPOST("registrar_acceso_sin_grabado", DatosAcceso(pEntidadAccesoClever), pObjConfigApp, "JallaNor", "RegistrarAcceso_SinGrabadoPOST", new RespuestaJallaNor());
        }

        /// <summary>
        /// An unknown serial gives a Controlador with Id_Controlador 0.
        /// </summary>
        public Controlador ObtenerNroControladorPOST(string pNroSerie, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The serial goes under the key pNro_Serie, and a null serial is sent as an empty
            // string.
            return TraerPOST("controlador_nro_serie", new { pNro_Serie = pNroSerie ?? "" }, pObjConfigApp, "JallaNor", "ObtenerNroControladorPOST", new Controlador());
        }

        public int ObtenerNroControladorPOST2(string pNroSerie, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // Keeps only the id, which is 0 when no controller matched.
            return ObtenerNroControladorPOST(pNroSerie, pObjConfigApp).Id_Controlador;
        }

        public string ObtenerApeNomClientePOST(int pId_cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The reply is read into RespuestaJallaNor only to take its Ape_Nom; no other member
            // is used.
            return TraerPOST("cliente_ape_nom", new { pId_Cliente = pId_cliente }, pObjConfigApp, "JallaNor", "ObtenerApeNomClientePOST", new RespuestaJallaNor()).Ape_Nom;
        }

        /// <summary>
        /// The member's additional data in one text, lines separated by '$', a blocked one by '#'.
        /// </summary>
        public string ObtenerDatosAdicionalesPOST(int pId_cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // The reply is read into a Clientes entity for its DatoAdicional. A null payload gives
            // a new Clientes with its default DatoAdicional.
            return TraerPOST("cliente_datos_adicionales", new { pId_Cliente = pId_cliente }, pObjConfigApp, "JallaNor", "ObtenerDatosAdicionalesPOST", new CapaEntidades_PELLEREN.Clientes()).DatoAdicional;
        }

        public void RegistrarLogErrorPOST(string pDescripcionLog, string pTipoLog, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // Logs with no access attached by passing pId_Acceso 0.
            RegistrarLogErrorPOST(pDescripcionLog, pTipoLog, 0, pObjConfigApp);
        }

        public void RegistrarLogErrorPOST(string pDescripcionLog, string pTipoLog, int pId_Acceso, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // Calls EnviarPOST directly because no payload is needed. A non-200 status or a
            // network error still throws, so logging itself can raise an exception.
            EnviarPOST("log_registrar", new { pDescripcion = pDescripcionLog ?? "", pTipo = pTipoLog ?? "", pId_Acceso = pId_Acceso }, pObjConfigApp, "JallaNor", "RegistrarLogErrorPOST");
        }

        /// <summary>
        /// The member whose card or document number is pDato; 0 when nobody has it.
        /// </summary>
        public int ObtenerId_ClientePOST(string pDato, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // Card and document numbers travel as the same pDato text. The reply is read through
            // Clientes only for its Id_Cliente.
            return TraerPOST("cliente_id", new { pDato = pDato ?? "" }, pObjConfigApp, "JallaNor", "ObtenerId_ClientePOST", new CapaEntidades_PELLEREN.Clientes()).Id_Cliente;
        }

        /// <summary>
        /// Registers the visitor as a person and the visit as an access; returns the person's
        /// Id_Cliente.
        /// </summary>
        public int RegistrarVisitaPOST(Visita pObjEntidadVisita, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            // Each member name becomes a JSON key as written. Fecha_Nac is formatted by FechaPOST;
            // all other values are serialized by Json.NET as they are.
            var data = new
            {
                pDoc_Nro = pObjEntidadVisita.Doc_Nro,
                pApellido = pObjEntidadVisita.Apellido,
                pNombre = pObjEntidadVisita.Nombre,
                pFecha_Nac = FechaPOST(pObjEntidadVisita.Fecha_Nac),
                pSexo = pObjEntidadVisita.Sexo,
                pId_Tipo_Cli = pObjEntidadVisita.Id_Tipo_Cli,
                pMotivoIngreso = pObjEntidadVisita.MotivoIngreso,
                pId_Usuario_Alta = pObjEntidadVisita.Id_Usuario_Alta,
                pId_Cliente = pObjEntidadVisita.Id_Cliente,
                pId_Controlador = pObjEntidadVisita.Id_Controlador,
                pFlag_GrabaRegistro = pObjEntidadVisita.Flag_GrabaRegistro,
                pCredencial_Nro = pObjEntidadVisita.Credencial_Nro,
                pFoto = pObjEntidadVisita.Foto,
                pFlag_Permite_Paso = pObjEntidadVisita.Flag_Permite_Paso,
                pId_CD_Motivo = pObjEntidadVisita.Id_CD_Motivo
            };

            // The reply is read through Clientes only for Id_Cliente, the visitor's id as a
            // person.
            return TraerPOST("visita_registrar", data, pObjConfigApp, "JallaNor", "RegistrarVisitaPOST", new CapaEntidades_PELLEREN.Clientes()).Id_Cliente;
        }

        /// <summary>
        /// Records a forced entry. With TraerMax_Patente 1 the server returns the id of the new
        /// record; with any other value it returns "".
        /// </summary>
        public string RegistrarPatentePOST(Patente pObjEntidadPatente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int TraerMax_Patente)
        {
            // Unlike a visit, no name, birth date or photo is sent. TraerMax_Patente is sent along
            // and decides whether the new id comes back.
            var data = new
            {
                pDoc_Nro = pObjEntidadPatente.Doc_Nro,
                pMotivoIngreso = pObjEntidadPatente.MotivoIngreso,
                pId_Usuario_Alta = pObjEntidadPatente.Id_Usuario_Alta,
                pId_Cliente = pObjEntidadPatente.Id_Cliente,
                pId_Cliente_Ref = pObjEntidadPatente.Id_Cliente_Ref,
                pId_Cliente_Externo = pObjEntidadPatente.Id_Cliente_Externo,
                pId_Controlador = pObjEntidadPatente.Id_Controlador,
                pFlag_GrabaRegistro = pObjEntidadPatente.Flag_GrabaRegistro,
                pCredencial_Nro = pObjEntidadPatente.Credencial_Nro,
                pFlag_Permite_Paso = pObjEntidadPatente.Flag_Permite_Paso,
                pId_CD_Motivo = pObjEntidadPatente.Id_CD_Motivo,
                pTraerMax_Patente = TraerMax_Patente
            };

            // The anonymous pVacio fixes the shape Json.NET fills, a single Id_Patente text, and
            // is also the answer for a null payload, which yields "".
            return TraerPOST("patente_registrar", data, pObjConfigApp, "JallaNor", "RegistrarPatentePOST", new { Id_Patente = "" }).Id_Patente;
        }

        /// <summary>
        /// Whitelist changes for the controllers in pListado_Id_Controladores, ids separated by
        /// commas.
        /// </summary>
        public List<Listas_Blancas_Novedades> DescargarNovedadesPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pListado_Id_Controladores)
        {
            // The id list is sent exactly as given, for example "3,7,12". A null list becomes "",
            // and a null payload gives an empty list.
            return TraerPOST("lb_novedades", new { pListado_Id_Controladores = pListado_Id_Controladores ?? "" }, pObjConfigApp, "JallaNor", "DescargarNovedadesPOST", new List<Listas_Blancas_Novedades>());
        }

        /// <summary>
        /// Fingerprints of one member (pId_Cliente above 0) or of the card pCredencial_Nro; the
        /// server sends each template as hex text in HuellaST.
        /// </summary>
        public List<CapaEntidades_PELLEREN.Clientes_HD> Descargar_Clientes_HuellasPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Cliente, string pCredencial_Nro)
        {
            // A null pCredencial_Nro is sent as "".
            List<CapaEntidades_PELLEREN.Clientes_HD> ret = TraerPOST("clientes_huellas", new { pId_Cliente = pId_Cliente, pCredencial_Nro = pCredencial_Nro ?? "" }, pObjConfigApp, "JallaNor", "Descargar_Clientes_HuellasPOST", new List<CapaEntidades_PELLEREN.Clientes_HD>());
            LectorHuellas ObjLectorHuellas = new LectorHuellas();

            foreach (CapaEntidades_PELLEREN.Clientes_HD huella in ret)
            {
                // Fills the binary Huella from each entry's hex HuellaST, so callers can use
                // either form. An empty list skips the loop.
                huella.Huella = ObjLectorHuellas.ConvertirHexStringAByteArray(huella.HuellaST);
            }

            return ret;
        }

        public List<Ultimos_Acceso> ObtenerUltimosAccesos(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Cliente)
        {
            // Recent accesses of one member; a null payload gives an empty list.
            return TraerPOST("ultimos_accesos", new { pId_Cliente = pId_Cliente }, pObjConfigApp, "JallaNor", "ObtenerUltimosAccesos", new List<Ultimos_Acceso>());
        }

        public List<CD_ES> CP_CD_ES_Rpt_Global_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros)
        {
            // Passes pId_Acceso 0, which covers every access point.
            return CP_CD_ES_Rpt_Global_Ult_Accesos_POST(pObjConfigApp, pCantRegistros, 0);
        }

        /// <summary>
        /// The last pCantRegistros accesses, newest first; pId_Acceso 0 means every access point.
        /// </summary>
        public List<CD_ES> CP_CD_ES_Rpt_Global_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
        {
            return TraerPOST("rpt_ult_accesos", new { pCantRegistros = pCantRegistros, pId_Acceso = pId_Acceso }, pObjConfigApp, "JallaNor", "CP_CD_ES_Rpt_Global_Ult_Accesos_POST", new List<CD_ES>());
        }

        public List<CD_ES_Filtro> CP_CD_ES_Rpt_Global_Ult_Accesos_Filtro_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
        {
            // Takes the same inputs as the global report but reads the reply into CD_ES_Filtro
            // rows.
            return TraerPOST("rpt_ult_accesos_filtro", new { pCantRegistros = pCantRegistros, pId_Acceso = pId_Acceso }, pObjConfigApp, "JallaNor", "CP_CD_ES_Rpt_Global_Ult_Accesos_Filtro_POST", new List<CD_ES_Filtro>());
        }

        public List<CD_LOG> CP_CD_LOG_Detallado_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
        {
            // Takes the same inputs but reads the reply into CD_LOG rows of the detailed log.
            return TraerPOST("rpt_log_detallado", new { pCantRegistros = pCantRegistros, pId_Acceso = pId_Acceso }, pObjConfigApp, "JallaNor", "CP_CD_LOG_Detallado_Ult_Accesos_POST", new List<CD_LOG>());
        }

        #endregion

        #region SQL Server

        /// <summary>
        /// Runs the access procedure on SQL Server; pFlag_Graba 0 answers without recording.
        /// </summary>
        private RespuestaJallaNor RegistrarAccesoSQL(AccesoJallaNor pAcceso, int pFlag_Graba)
        {
            // Returned with its defaults when the procedure yields no row.
            RespuestaJallaNor ret = new RespuestaJallaNor();

            using (SqlConnection cn = new SqlConnection(Conexion.strConexion))
            using (SqlCommand cmd = new SqlCommand("CP_SCA_Registrar_Acceso", cn))
            {
                // The parameters mirror the keys of DatosAcceso with @pFlag_Graba added, except
                // that dates go as DateTime values rather than FechaPOST text.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@pId_Controlador", pAcceso.Id_Controlador);
                cmd.Parameters.AddWithValue("@pTipoAcceso", pAcceso.TipoAcceso.ToString());
                cmd.Parameters.AddWithValue("@pFecha", pAcceso.Fecha);
                cmd.Parameters.AddWithValue("@pFechaEvento", pAcceso.FechaEvento);
                cmd.Parameters.AddWithValue("@pTag", pAcceso.Tag ?? "");
                cmd.Parameters.AddWithValue("@pDoc", pAcceso.Doc);
                cmd.Parameters.AddWithValue("@pHue", pAcceso.Hue ?? "");
                cmd.Parameters.AddWithValue("@pCba", pAcceso.Cba ?? "");
                cmd.Parameters.AddWithValue("@pDma", pAcceso.Dma ?? "");
                cmd.Parameters.AddWithValue("@pFlag_Permite_Paso", pAcceso.Flag_Permite_Paso);
                cmd.Parameters.AddWithValue("@pFlag_Graba", pFlag_Graba);
                // The connection opens only after all parameters are set. The using blocks close
                // it and dispose the command even when a read throws.
                cn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first row is read; any further rows or result sets are ignored.
                    if (dr.Read())
                    {
                        // Convert.ToInt16 and Convert.ToInt32 throw InvalidCastException on a NULL
                        // column, while ToString gives "" for one. The numeric columns therefore
                        // must not be NULL.
                        ret.Flag_Habilitado = Convert.ToInt16(dr["Flag_Habilitado"]);
                        ret.Mensaje = dr["Mensaje"].ToString();
                        ret.Info = dr["Info"].ToString();
                        ret.Foto = dr["Foto"].ToString();
                        ret.Id_Cliente = Convert.ToInt32(dr["Id_Cliente"]);
                        ret.Id_Cliente_Ref = Convert.ToInt32(dr["Id_Cliente_Ref"]);
                        ret.Tiempo_Mensaje = Convert.ToInt32(dr["Tiempo_Mensaje"]);
                        ret.Ape_Nom = dr["Ape_Nom"].ToString();
                    }
                }
            }

            return ret;
        }

        public RespuestaJallaNor RegistrarAcceso(AccesoJallaNor pEntidadAccesoClever)
        {
            // 1 records the access.
            return RegistrarAccesoSQL(pEntidadAccesoClever, 1);
        }

        public RespuestaJallaNor RegistrarAcceso_SinGrabado(AccesoJallaNor pEntidadAccesoClever)
        {
            // 0 returns the same verdict without recording the access.
            return RegistrarAccesoSQL(pEntidadAccesoClever, 0);
        }

        /// <summary>
        /// Looks the serial up on the SQL Server at pIPServidor, with the rest of strConexion.
        /// </summary>
        public Controlador ObtenerNroControlador(string pNroSerie, string pIPServidor)
        {
            Controlador ret = new Controlador();
            // The builder keeps the database, login and other settings of strConexion and replaces
            // only the server, so the same login is used on the machine at pIPServidor.
            SqlConnectionStringBuilder cadena = new SqlConnectionStringBuilder(Conexion.strConexion);
            cadena.DataSource = pIPServidor;

            using (SqlConnection cn = new SqlConnection(cadena.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT Id_Controlador, Nro_Serie FROM CD_Controladores WHERE Nro_Serie = @pNro_Serie", cn))
            {
                // The serial is passed as a parameter, never pasted into the SQL text.
                cmd.Parameters.AddWithValue("@pNro_Serie", pNroSerie ?? "");
                cn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // With no match the Controlador keeps its defaults; with several matches, the
                    // first row returned wins.
                    if (dr.Read())
                    {
                        ret.Id_Controlador = Convert.ToInt32(dr["Id_Controlador"]);
                        ret.Nro_Serie = dr["Nro_Serie"].ToString();
                    }
                }
            }

            return ret;
        }

        public int ObtenerNroControlador2(string pNroSerie, string pIPServidor)
        {
            // Keeps only the id, as ObtenerNroControladorPOST2 does for the POST route.
            return ObtenerNroControlador(pNroSerie, pIPServidor).Id_Controlador;
        }

        public string ObtenerApeNomCliente(int pId_cliente)
        {
            using (SqlConnection cn = new SqlConnection(Conexion.strConexion))
            using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(Razon_Social, '') FROM Clientes WHERE Id_Cliente = @pId_Cliente", cn))
            {
                cmd.Parameters.AddWithValue("@pId_Cliente", pId_cliente);
                cn.Open();

                // ExecuteScalar gives null when no client has the id, and Convert.ToString turns
                // that into "". ISNULL in the query does the same for a NULL name.
                return Convert.ToString(cmd.ExecuteScalar()) ?? "";
            }
        }

        #endregion
    }
}
