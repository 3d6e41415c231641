/*
 * Most operations come in two forms. One takes a serial number plus server IP, or only the request
 * entity; the POST form takes a ConfiguracionesApp and forwards it untouched. The only state is
 * the data-layer object built with each instance, so methods may be called in any order. Error
 * handling differs between methods: some catch SqlException separately, some append the inner
 * message, a few drop it entirely, and several build multi-line texts joined with \n.
 */
using System;
using System.Collections.Generic;
using CapaEntidades_PELLEREN;
using System.Data.SqlClient;


namespace CapaLogica_PELLEREN
{
	/// <summary>
	/// Logic-layer front for access registration, controller lookup, member data, logs, visits,
	/// plates and reports. Each method delegates to the data-layer JallaNor and wraps failures in
	/// a new Exception.
	/// </summary>
	public class JallaNor
	{
		/// <summary>
		/// Created once per JallaNor instance; every method below calls through this one object.
		/// </summary>
		CapaDatos_PELLEREN.JallaNor ObjDatosJallaNor = new CapaDatos_PELLEREN.JallaNor();

		/// <summary>
		/// Sends the access entity to the data layer and returns its RespuestaJallaNor. The preset
		/// empty response is replaced on success and never returned on failure, since both catches
		/// throw.
		/// </summary>
		public CapaEntidades_PELLEREN.RespuestaJallaNor RegistrarAcceso(CapaEntidades_PELLEREN.AccesoJallaNor pEntidadAccesoClever)
		{
			CapaEntidades_PELLEREN.RespuestaJallaNor ObjEntidadRespuestaClever = new CapaEntidades_PELLEREN.RespuestaJallaNor();

			try
			{
				ObjEntidadRespuestaClever = ObjDatosJallaNor.RegistrarAcceso(pEntidadAccesoClever);
			}
			catch (SqlException)
			{
				// A database failure gets fixed text with none of the SqlException detail.
				// SqlException must be caught before Exception, because C# rejects a catch clause
				// placed after a more general one.
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarAcceso. Excepción Base de Datos");
			}
			catch (Exception)
			{
				// Any other failure also loses its original message.
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarAcceso. Excepción General");
			}

			return ObjEntidadRespuestaClever;
		}

		/// <summary>
		/// Has the same shape and the same detail-free error texts as RegistrarAcceso, but calls
		/// the data layer's RegistrarAcceso_SinGrabado.
		/// </summary>
		public CapaEntidades_PELLEREN.RespuestaJallaNor RegistrarAcceso_SinGrabado(CapaEntidades_PELLEREN.AccesoJallaNor pEntidadAccesoClever)
		{
			CapaEntidades_PELLEREN.RespuestaJallaNor ObjEntidadRespuestaClever = new CapaEntidades_PELLEREN.RespuestaJallaNor();

			try
			{
				ObjEntidadRespuestaClever = ObjDatosJallaNor.RegistrarAcceso_SinGrabado(pEntidadAccesoClever);
			}
			catch (SqlException)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarAcceso_SinGrabado. Excepción Base de Datos");
			}
			catch (Exception)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarAcceso_SinGrabado. Excepción General");
			}

			return ObjEntidadRespuestaClever;
		}

		/// <summary>
		/// Looks up a Controlador by serial number and server IP. Unlike RegistrarAcceso, both
		/// catches append the original message as Detalle.
		/// </summary>
		public CapaEntidades_PELLEREN.Controlador ObtenerNroControlador(string pNroSerie, string pIPServidor)
		{
			CapaEntidades_PELLEREN.Controlador ObjEntidadControlador = new CapaEntidades_PELLEREN.Controlador();

			try
			{
				ObjEntidadControlador = ObjDatosJallaNor.ObtenerNroControlador(pNroSerie, pIPServidor);
			}
			catch (SqlException ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerNroControlador. Excepción Base de Datos. Detalle: " + ex.Message);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerNroControlador. Excepción General. Detalle: " + ex.Message);
			}

			return ObjEntidadControlador;
		}


		/// <summary>
		/// Takes the configuration object instead of an IP. It has a single catch, so SqlException
		/// and every other failure get the same text.
		/// </summary>
		public CapaEntidades_PELLEREN.Controlador ObtenerNroControladorPOST(string pNroSerie, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			CapaEntidades_PELLEREN.Controlador ObjEntidadControlador = new CapaEntidades_PELLEREN.Controlador();

			try
			{
				ObjEntidadControlador = ObjDatosJallaNor.ObtenerNroControladorPOST(pNroSerie, pObjConfigApp);
			}
			catch (Exception ex)
			{
				// The parts are joined with \n, so the message spans four lines when logged or
				// shown.
				string s_msj_err = "Capa: CapaLogica_PELLEREN.\n" +
								   "Clase: JallaNor.\n" +
								   "Metodo: ObtenerNroControladorPOST.\n" +
								   "Excepción General. Detalle: " + ex.Message;

				throw new System.Exception(s_msj_err);
			}

			return ObjEntidadControlador;
		}

		/// <summary>
		/// Returns the controller id as an int straight from the data layer. i_Controlador_ID needs
		/// no initial value because every path either assigns it or throws.
		/// </summary>
		public int ObtenerNroControlador2(string pNroSerie, string pIPServidor)
		{
			int i_Controlador_ID;

			try
			{
				i_Controlador_ID = ObjDatosJallaNor.ObtenerNroControlador2(pNroSerie, pIPServidor);
			}
			catch (SqlException ex)
			{
				// The text names ObtenerNroControlador, matching the Controlador-returning method
				// above, and keeps the SqlException detail.
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerNroControlador. Excepción Base de Datos. Detalle: " + ex.Message);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerNroControlador. Excepción General. Detalle: " + ex.Message);
			}

			return i_Controlador_ID;
		}

		public int ObtenerNroControladorPOST2(string pNroSerie, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			int i_Controlador_ID;

			try
			{
				// The int id comes back as the data layer gives it, with no check for zero or
				// negative values.
				i_Controlador_ID = ObjDatosJallaNor.ObtenerNroControladorPOST2(pNroSerie, pObjConfigApp);
			}
			catch (Exception ex)
			{
				// The text names ObtenerNroControladorPOST and fits on one line, unlike the
				// multi-line message of that method.
				string s_msj_err = "Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerNroControladorPOST. Excepción General. Detalle: " + ex.Message;
				throw new System.Exception(s_msj_err);
			}

			return i_Controlador_ID;
		}

		/// <summary>
		/// Forwards the access entity and configuration for registration and returns the data
		/// layer's response.
		/// </summary>
		public CapaEntidades_PELLEREN.RespuestaJallaNor RegistrarAccesoPOST(CapaEntidades_PELLEREN.AccesoJallaNor pEntidadAccesoClever, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			CapaEntidades_PELLEREN.RespuestaJallaNor ObjEntidadRespuestaClever = new CapaEntidades_PELLEREN.RespuestaJallaNor();

			try
			{
				ObjEntidadRespuestaClever = ObjDatosJallaNor.RegistrarAccesoPOST(pEntidadAccesoClever, pObjConfigApp);
			}
			catch (Exception ex)
			{
				// Rethrows the bare message with no layer, class or method prefix and no inner
				// exception.
				throw new System.Exception(ex.Message);
			}

			return ObjEntidadRespuestaClever;
		}

		/// <summary>
		/// The non-saving POST form. Its failure text is multi-line and labels the detail
		/// Descripcion rather than Detalle.
		/// </summary>
		public CapaEntidades_PELLEREN.RespuestaJallaNor RegistrarAcceso_SinGrabadoPOST(CapaEntidades_PELLEREN.AccesoJallaNor pEntidadAccesoClever, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			CapaEntidades_PELLEREN.RespuestaJallaNor ObjEntidadRespuestaClever = new CapaEntidades_PELLEREN.RespuestaJallaNor();

			try
			{
				ObjEntidadRespuestaClever = ObjDatosJallaNor.RegistrarAcceso_SinGrabadoPOST(pEntidadAccesoClever, pObjConfigApp);
			}
			catch (Exception ex)
			{
				string s_msj_err = "Capa: CapaLogica_PELLEREN.\n" +
								   "Clase: JallaNor.\n" +
								   "Metodo: RegistrarAcceso_SinGrabadoPOST.\n" +
								   "Excepción General. Descripcion: " + ex.Message;

				throw new System.Exception(s_msj_err);
			}

			return ObjEntidadRespuestaClever;
		}

		/// <summary>
		/// Returns the client name string from the data layer. Only an id of exactly 0 is skipped;
		/// negative ids still reach the data layer.
		/// </summary>
		public string ObtenerApeNomCliente(int pId_cliente)
		{
			string s_DatosClientes = "";

			try
			{
				// Zero means no client, so ObtenerApeNomCliente(0) returns "" without calling the
				// data layer at all.
				if (pId_cliente != 0)
				{
					s_DatosClientes = ObjDatosJallaNor.ObtenerApeNomCliente(pId_cliente);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerApeNomCliente. Excepción General. Detalle: " + ex.Message);
			}

			return s_DatosClientes;
		}

		/// <summary>
		/// Applies the same zero check as ObtenerApeNomCliente, with the configuration passed
		/// through to the data layer.
		/// </summary>
		public string ObtenerApeNomClientePOST(int pId_cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			string s_DatosClientes = "";

			try
			{
				if (pId_cliente != 0)
				{
					s_DatosClientes = ObjDatosJallaNor.ObtenerApeNomClientePOST(pId_cliente, pObjConfigApp);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerApeNomClientePOST. Excepción General. Detalle: " + ex.Message);
			}

			return s_DatosClientes;
		}

		/// <summary>
		/// Writes a log entry of the given type. Nothing is returned, so a failure shows up only as
		/// the thrown exception.
		/// </summary>
		public void RegistrarLogErrorPOST(string pDescripcionLog, string pTipoLog, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			try
			{
				ObjDatosJallaNor.RegistrarLogErrorPOST(pDescripcionLog, pTipoLog, pObjConfigApp);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarLogErrorPOST. Excepción General. Detalle: " + ex.Message);
			}
		}

		/// <summary>
		/// Overload that also forwards pId_Acceso. Its error text is identical to the overload
		/// above.
		/// </summary>
		public void RegistrarLogErrorPOST(string pDescripcionLog, string pTipoLog, int pId_Acceso, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			try
			{
				ObjDatosJallaNor.RegistrarLogErrorPOST(pDescripcionLog, pTipoLog, pId_Acceso, pObjConfigApp);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarLogErrorPOST. Excepción General. Detalle: " + ex.Message);
			}
		}

		/// <summary>
		/// Resolves a client id from a string value. The starting 0 is replaced by the data layer's
		/// result and is never returned on failure, since the catch throws.
		/// </summary>
		public int ObtenerId_ClientePOST(string pDato, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			int i_Id_Cliente = 0;

			try
			{
				i_Id_Cliente = ObjDatosJallaNor.ObtenerId_ClientePOST(pDato, pObjConfigApp);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerId_ClientePOST. Excepción General. Detalle: " + ex.Message);
			}

			return i_Id_Cliente;
		}

		/// <summary>
		/// Registers a visit and returns the int id the data layer hands back, unchanged.
		/// </summary>
		public int RegistrarVisitaPOST(CapaEntidades_PELLEREN.Visita pObjEntidadVisita, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			int i_Id_Visita = 0;

			try
			{
				i_Id_Visita = ObjDatosJallaNor.RegistrarVisitaPOST(pObjEntidadVisita, pObjConfigApp);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarVisitaPOST. Excepción General. Descripcion: " + ex.Message);
			}

			return i_Id_Visita;
		}

		/// <summary>
		/// Registers a plate and returns its id as a string. TraerMax_Patente is forwarded
		/// untouched and is not checked here.
		/// </summary>
		public string RegistrarPatentePOST(CapaEntidades_PELLEREN.Patente pObjEntidadPatente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int TraerMax_Patente)
		{
			string s_Id_Patente = "";

			try
			{
				s_Id_Patente = ObjDatosJallaNor.RegistrarPatentePOST(pObjEntidadPatente, pObjConfigApp, TraerMax_Patente);
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: RegistrarPatentePOST. Excepción General. Descripcion: " + ex.Message);
			}

			return s_Id_Patente;
		}

		/// <summary>
		/// Returns extra client data as a string, with the same shortcut as ObtenerApeNomCliente:
		/// an id of 0 returns "" without a data-layer call.
		/// </summary>
		public string ObtenerDatosAdicionalesPOST(int pId_cliente, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
		{
			string s_DatosAdicionales = "";

			try
			{
				if (pId_cliente != 0)
				{
					s_DatosAdicionales = ObjDatosJallaNor.ObtenerDatosAdicionalesPOST(pId_cliente, pObjConfigApp);
				}
			}
			catch (Exception ex)
			{
				throw new System.Exception("Capa: CapaLogica_PELLEREN. Clase: JallaNor. Metodo: ObtenerDatosAdicionalesPOST. Excepción General. Detalle: " + ex.Message);
			}

			return s_DatosAdicionales;
		}

		/// <summary>
		/// Downloads Listas_Blancas_Novedades for the controllers listed in
		/// pListado_Id_Controladores, a single string that this layer neither parses nor validates.
		/// </summary>
		public List<CapaEntidades_PELLEREN.Listas_Blancas_Novedades> DescargarNovedadesPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pListado_Id_Controladores)
		{
			List<CapaEntidades_PELLEREN.Listas_Blancas_Novedades> DevolverListado = new List<CapaEntidades_PELLEREN.Listas_Blancas_Novedades>();

			try
			{
				DevolverListado = ObjDatosJallaNor.DescargarNovedadesPOST(pObjConfigApp, pListado_Id_Controladores);
			}
			catch (Exception ex)
			{
				string s_Msj_error = "Capa: CapaLogica_PELLEREN.\n" +
									 "Clase: JallaNor.\n" +
									 "Metodo: DescargarNovedadesPOST.\n" +
									 "Excepción General. Descripcion: " + ex.Message;

				throw new System.Exception(s_Msj_error);
			}

			return DevolverListado;
		}

		/// <summary>
		/// Fetches Clientes_HD records for a client id and credential number, both passed through
		/// without checks.
		/// </summary>
		public List<CapaEntidades_PELLEREN.Clientes_HD> Descargar_Clientes_HuellasPOST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Cliente, string pCredencial_Nro)
		{
			List<CapaEntidades_PELLEREN.Clientes_HD> DevolverListado = new List<CapaEntidades_PELLEREN.Clientes_HD>();

			try
			{
				// The data layer's list replaces the empty one, so the caller never receives the
				// placeholder.
				DevolverListado = ObjDatosJallaNor.Descargar_Clientes_HuellasPOST(pObjConfigApp, pId_Cliente, pCredencial_Nro);
			}
			catch (Exception ex)
			{
				string s_Msj_error = "Capa: CapaLogica_PELLEREN.\n" +
									 "Clase: JallaNor.\n" +
									 "Metodo: Descargar_Clientes_HuellasPOST.\n" +
									 "Excepción General. Descripcion: " + ex.Message;

				throw new System.Exception(s_Msj_error);
			}

			return DevolverListado;
		}

		/// <summary>
		/// These report methods use the prefix "ERROR: Capa_Logica" instead of "Capa:
		/// CapaLogica_PELLEREN".
		/// </summary>
		public List<CapaEntidades_PELLEREN.Ultimos_Acceso> ObtenerUltimosAccesos(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pId_Cliente)
		{
			List<CapaEntidades_PELLEREN.Ultimos_Acceso> lstUltimosAccesos = new List<CapaEntidades_PELLEREN.Ultimos_Acceso>();

			try
			{
				lstUltimosAccesos = ObjDatosJallaNor.ObtenerUltimosAccesos(pObjConfigApp, pId_Cliente);
			}
			catch (System.Data.SqlClient.SqlException Ex)
			{
				// SqlException is matched first and labelled "Exccepcion SQL"; every other failure
				// falls through to the general catch below.
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: ObtenerUltimosAccesos. Exccepcion SQL. Detalle: " + Ex.Message);
			}
			catch (Exception Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: ObtenerUltimosAccesos. Excepcion Gral. Detalle: " + Ex.Message);
			}

			return lstUltimosAccesos;
		}

		/// <summary>
		/// Global access report. pCantRegistros is forwarded unchanged, with no check for zero or
		/// negative values.
		/// </summary>
		public List<CapaEntidades_PELLEREN.CD_ES> CP_CD_ES_Rpt_Global_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros)
		{
			List<CapaEntidades_PELLEREN.CD_ES> lstUltimosAccesos = new List<CapaEntidades_PELLEREN.CD_ES>();

			try
			{
				lstUltimosAccesos = ObjDatosJallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_POST(pObjConfigApp, pCantRegistros);
			}
			catch (System.Data.SqlClient.SqlException Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Exccepcion SQL. Detalle: " + Ex.Message);
			}
			catch (Exception Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Excepcion Gral. Detalle: " + Ex.Message);
			}

			return lstUltimosAccesos;
		}

		/// <summary>
		/// Overload that also forwards pId_Acceso. Its error texts are identical to the overload
		/// above.
		/// </summary>
		public List<CapaEntidades_PELLEREN.CD_ES> CP_CD_ES_Rpt_Global_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
		{
			List<CapaEntidades_PELLEREN.CD_ES> lstUltimosAccesos = new List<CapaEntidades_PELLEREN.CD_ES>();

			try
			{
				lstUltimosAccesos = ObjDatosJallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_POST(pObjConfigApp, pCantRegistros, pId_Acceso);
			}
			catch (System.Data.SqlClient.SqlException Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Exccepcion SQL. Detalle: " + Ex.Message);
			}
			catch (Exception Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Excepcion Gral. Detalle: " + Ex.Message);
			}

			return lstUltimosAccesos;
		}

		/// <summary>
		/// Filtered report returning CD_ES_Filtro rows. Its messages name
		/// CP_CD_ES_Rpt_Global_Ult_Accesos_POST, so they read the same as the unfiltered report's.
		/// </summary>
		public List<CapaEntidades_PELLEREN.CD_ES_Filtro> CP_CD_ES_Rpt_Global_Ult_Accesos_Filtro_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
		{
			List<CapaEntidades_PELLEREN.CD_ES_Filtro> lstUltimosAccesos = new List<CapaEntidades_PELLEREN.CD_ES_Filtro>();

			try
			{
				lstUltimosAccesos = ObjDatosJallaNor.CP_CD_ES_Rpt_Global_Ult_Accesos_Filtro_POST(pObjConfigApp, pCantRegistros, pId_Acceso);
			}
			catch (System.Data.SqlClient.SqlException Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Exccepcion SQL. Detalle: " + Ex.Message);
			}
			catch (Exception Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_ES_Rpt_Global_Ult_Accesos_POST. Excepcion Gral. Detalle: " + Ex.Message);
			}

			return lstUltimosAccesos;
		}

		/// <summary>
		/// Detailed report returning CD_LOG rows for the same count and access-id pair as the
		/// global reports.
		/// </summary>
		public List<CapaEntidades_PELLEREN.CD_LOG> CP_CD_LOG_Detallado_Ult_Accesos_POST(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, int pCantRegistros, int pId_Acceso)
		{
			List<CapaEntidades_PELLEREN.CD_LOG> lstUltimosAccesos = new List<CapaEntidades_PELLEREN.CD_LOG>();

			try
			{
				lstUltimosAccesos = ObjDatosJallaNor.CP_CD_LOG_Detallado_Ult_Accesos_POST(pObjConfigApp, pCantRegistros, pId_Acceso);
			}
			catch (System.Data.SqlClient.SqlException Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_LOG_Detallado_Ult_Accesos_POST. Exccepcion SQL. Detalle: " + Ex.Message);
			}
			catch (Exception Ex)
			{
				throw new Exception("ERROR: Capa_Logica. Clase: JallaNor. Metodo: CP_CD_LOG_Detallado_Ult_Accesos_POST. Excepcion Gral. Detalle: " + Ex.Message);
			}

			return lstUltimosAccesos;
		}
	}
}
