/*
 * Runs a manual access-control screen. An operator types or scans a credential, and the form
 * either posts it to a server (online mode) or looks it up in a whitelist loaded from a local CSV
 * (offline mode). It then shows the verdict with colours, a traffic-light image, the member's
 * details and photo, and logs it in a history grid capped at seven rows. Load reads every setting
 * from the executable's config first, and these settings decide the mode, the rejection colour,
 * the visible buttons and whether a serial M302 card reader is driven. The shared fields
 * Flag_FormLimpio, TiempoMostrarRta and CantSegundosMostrando link each verdict to the one-second
 * timer that later clears the form.
 */
using CapaEntidades_PELLEREN;
using CapaLogica_PELLEREN;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CleverControlManual
{
	public partial class frmControlManual : Form
	{

		/// <summary>
		/// Opened once from the running executable's config file. Every setting read in
		/// cargarConfiguraciones comes through it, so a key absent from that file makes the
		/// matching .Value read fail during Load.
		/// </summary>
		Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		/// <summary>
		/// Settings holder filled by cargarConfiguraciones and
		/// cargarConfiguracionesPuertoSerialLectores. The same instance is passed to every logic
		/// call and child form, so they all see the values read at Load.
		/// </summary>
		CapaEntidades_PELLEREN.ConfiguracionesApp ObjEntidadConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();

		/// <summary>
		/// Last verdict received. The same object is reused for every read, so in mode "L" only the
		/// four fields set there change and the others keep what the previous response left.
		/// </summary>
		RespuestaJallaNor ObjEntidadRtaJallaNor = new RespuestaJallaNor();
		/// <summary>
		/// Replaced in cargarConfiguraciones by the server's record for NroSerie. An Id_Controlador
		/// of 0 means the serial is not registered, yet that 0 is still sent with each access.
		/// </summary>
		Controlador ObjEntidadControlador = new Controlador();

		/// <summary>
		/// Access request reused for every read. Tag, Id_Controlador and Fecha are overwritten each
		/// time, while FechaEvento is written only in event mode.
		/// </summary>
		AccesoJallaNor ObjEntidadAccesoClever = new AccesoJallaNor();

		CapaLogica_PELLEREN.Clientes ObjLogicaClientes = new CapaLogica_PELLEREN.Clientes();
		CapaLogica_PELLEREN.Clientes_Fotos ObjLogicaClientes_Fotos = new CapaLogica_PELLEREN.Clientes_Fotos();
		/// <summary>
		/// Static, so every instance of this form shares the same server logic object.
		/// </summary>
		private static JallaNor ObjLogicaJallaNor = new JallaNor();

		CapaLogica_PELLEREN.ListasBlancas ObjLogicaListasBlancas = new CapaLogica_PELLEREN.ListasBlancas();

		private string ApeNomCliente;
		private string DatosAdicionalesCliente;	//en esta variable guardamostodoslos datos sin procesar
		private string[] DatosAdicionalesClientesArray;	//en este arrglo guardamos cada uno de los datos ya procesados para poder mostrar en el formulario

		/// <summary>
		/// Stays empty unless offline mode loads it from the CSV in Load; validarEnListaBlanca
		/// searches it.
		/// </summary>
		System.Collections.Generic.List<CapaEntidades_PELLEREN.ListasBlancas> ListaBlanca = new System.Collections.Generic.List<CapaEntidades_PELLEREN.ListasBlancas>();

		/// <summary>
		/// True while no verdict is on screen. A verdict sets it to false, and
		/// timerVisualizarRta_Tick sets it back to true once the display time has passed.
		/// </summary>
		bool Flag_FormLimpio;
		/// <summary>
		/// Seconds a verdict stays on screen: the server's Tiempo_Mensaje, or 2 for a whitelist
		/// hit.
		/// </summary>
		int TiempoMostrarRta;
		/// <summary>
		/// Timer ticks counted since the last verdict. Setting it equal to TiempoMostrarRta makes
		/// the very next tick clear the form.
		/// </summary>
		int CantSegundosMostrando;

		string FotoSocio;

		/// <summary>
		/// Set only for AZUL, AMARILLO or ROJO. Any other config value leaves it at the default
		/// Color.Empty.
		/// </summary>
		Color ColorRechazo;

		int Id_Usuario_Logueado = 0;

		/// <summary>
		/// Collects every key the form previews (KeyPreview is true), including keys typed into
		/// txtDatoLeido. On Enter it is compared with the box text and then emptied.
		/// </summary>
		string CacheLecturaCaracteres = "";

		CapaLogica_PELLEREN.JallaNor_API_Welvilor ObjLogicaJallaNor_API_Welvilor = new JallaNor_API_Welvilor();


		/// <summary>
		/// Created only when all serial settings are complete; each tick polls the reader.
		/// </summary>
		private System.Windows.Forms.Timer TimerM302;
		/// <summary>
		/// Static, so it is shared across instances. It is also handed to
		/// frmClienteActivarCredencial, which then uses this same open port.
		/// </summary>
		private static SerialPort PuertoSerial = new System.IO.Ports.SerialPort();
		/// <summary>
		/// Signature used by mostrarRespuestas to re-invoke itself on the window's thread.
		/// </summary>
		private delegate void mostrarRespuestasCallback(string pRespuestaLector);
		private static LectorCredenciales ObjLogicaLectCred = new LectorCredenciales();
		CapaLogica_PELLEREN.LectorCredencialesM302 ObjLogicaLectorM302 = new CapaLogica_PELLEREN.LectorCredencialesM302();
		Hexadecimal ObjLogicaHexa = new Hexadecimal();


		/// <summary>
		/// Without a user id, 0 is stored, and cargarConfiguraciones copies it into the settings as
		/// Id_Usuario.
		/// </summary>
		public frmControlManual()
		{
			Id_Usuario_Logueado = 0;
			InitializeComponent();

		}
		/// <summary>
		/// The given id becomes Id_Usuario in the settings once Load runs.
		/// </summary>
		public frmControlManual(int pId_UsuarioLogueado)
		{
			Id_Usuario_Logueado = pId_UsuarioLogueado;
			InitializeComponent();
		}

		/// <summary>
		/// The order matters here: cargarConfiguraciones must run before the ModoOnline and
		/// reader-type checks, because both values come from it. The whitelist is loaded only
		/// offline, and only reader type "M" opens the serial port and shows the read and activate
		/// buttons. Every other type relies on keyboard input alone.
		/// </summary>
		private void frmControlManual_Load(object sender, EventArgs e)
		{
			this.Text = Application.ProductName + " - " + Application.ProductVersion;

			Flag_FormLimpio = true;

			cargarConfiguraciones();

			if (ObjEntidadConfigApp.ModoOnline == false)
			{
				cargarListaBlancaEnMemoria();
			}

			switch (ObjEntidadConfigApp.MolineteLectorCredTipo)
			{
				case "M":

					// Turns off the WinForms cross-thread check for all controls. This lets the
					// serial handler, and the threads it starts, write to controls directly
					// without an exception.
					CheckForIllegalCrossThreadCalls = false;

					cargarConfiguracionesPuertoSerialLectores();
					conectarLectorCredencialesM302();

					btnLeerCredencial.Visible = true;
					btnActivarCredencial.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Copies config values into ObjEntidadConfigApp. Flags become true only for the exact text
		/// "1", or "S" for ModoEvento; anything else gives false. Dependent values such as
		/// TipoAPIExternaValidacionSocio and ImpresoraTermica_IP are read only when their flag is
		/// on. FechaEvento is always parsed, so text that is not a date throws here. The method
		/// ends by asking the server for this controller and by showing or hiding two buttons.
		/// </summary>
		private void cargarConfiguraciones()
		{
			ObjEntidadConfigApp.NroSerie = config.AppSettings.Settings["NroSerie"].Value;
			ObjEntidadConfigApp.ServidorPOST = config.AppSettings.Settings["ServidorPOST"].Value;
			ObjEntidadConfigApp.TokenAPI = config.AppSettings.Settings["TokenAPI"].Value;
			ObjEntidadConfigApp.ServidorIP = config.AppSettings.Settings["ServidorIP"].Value;
			ObjEntidadConfigApp.BaseDatos = config.AppSettings.Settings["BaseDatos"].Value;
			ObjEntidadConfigApp.ServidorLB = config.AppSettings.Settings["ServidorLB"].Value;
			ObjEntidadConfigApp.RutaLocalListaBlanca = config.AppSettings.Settings["RutaLocalListaBlanca"].Value;

			ObjEntidadConfigApp.ModoOperacion = config.AppSettings.Settings["ModoOperacion"].Value;
			ObjEntidadConfigApp.Id_Usuario = Id_Usuario_Logueado;
		
			ObjEntidadConfigApp.ColorRechazoXImpago = config.AppSettings.Settings["ColorRechazoXImpago"].Value;

			// Maps the configured word to the colour used for non-invalid rejections, both on
			// screen and in the history grid.
			switch (ObjEntidadConfigApp.ColorRechazoXImpago)
			{
				case "AZUL":
					ColorRechazo = Color.LightBlue;
					break;
				case "AMARILLO":
					ColorRechazo = Color.Yellow;
					break;
				case "ROJO":
					ColorRechazo = Color.Red;
					break;
			}

			if (config.AppSettings.Settings["ModoEvento"].Value == "S")
			{
				ObjEntidadConfigApp.ModoEvento = true;
			}
			else
			{
				ObjEntidadConfigApp.ModoEvento = false;
			}

			ObjEntidadConfigApp.FechaEvento = Convert.ToDateTime(config.AppSettings.Settings["FechaEvento"].Value);

			if (config.AppSettings.Settings["ModoOnline"].Value == "1")
			{
				ObjEntidadConfigApp.ModoOnline = true;
			}
			else
			{
				ObjEntidadConfigApp.ModoOnline = false;

			}


			if (config.AppSettings.Settings["FlagPedirMotivoIngresoForzado"].Value == "1")
			{
				ObjEntidadConfigApp.FlagPedirMotivoIngresoForzado = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagPedirMotivoIngresoForzado = false;
			
			}

			if (config.AppSettings.Settings["FlagPermiteAltaVisitasAntePersonaInvalida"].Value == "1")
			{
				ObjEntidadConfigApp.FlagPermiteAltaVisitasAntePersonaInvalida = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagPermiteAltaVisitasAntePersonaInvalida = false;

			}


			if (config.AppSettings.Settings["FlagGrabarCredencialVisita"].Value == "1")
			{
				ObjEntidadConfigApp.FlagGrabarCredencialVisita = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagGrabarCredencialVisita = false;

			}


			if (config.AppSettings.Settings["FlagValidacionAPIExternaValidacionSocio"].Value == "1")
			{
				ObjEntidadConfigApp.FlagValidacionAPIExternaValidacionSocio = true;
				ObjEntidadConfigApp.TipoAPIExternaValidacionSocio = config.AppSettings.Settings["TipoAPIExternaValidacionSocio"].Value;
			}
			else
			{
				ObjEntidadConfigApp.FlagValidacionAPIExternaValidacionSocio = false;

			}

			if (config.AppSettings.Settings["FlagPermitePasoManualPorIngresoForzado"].Value == "1")
			{
				ObjEntidadConfigApp.FlagPermitePasoManualPorIngresoForzado = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagPermitePasoManualPorIngresoForzado = false;

			}




			ObjEntidadConfigApp.MolineteLectorCredTipo = config.AppSettings.Settings["MolineteLectorCredTipo"].Value;



			if (config.AppSettings.Settings["FlagUtilizaImpresoraTermica"].Value == "1")
			{
				ObjEntidadConfigApp.FlagUtilizaImpresoraTermica = true;
				ObjEntidadConfigApp.ImpresoraTermica_IP = config.AppSettings.Settings["ImpresoraTermica_IP"].Value;
			}
			else
			{
				ObjEntidadConfigApp.FlagUtilizaImpresoraTermica = false;

			}





			if (config.AppSettings.Settings["FlagTieneLectorQR"].Value == "1")
			{
				ObjEntidadConfigApp.FlagTieneLectorQR = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagTieneLectorQR = false;

			}

			// Looks the controller up on the server by serial number. When the id comes back as 0,
			// an error box is shown but loading continues; otherwise the id and serial are
			// appended to the window title.
			ObjEntidadControlador = ObjLogicaJallaNor.ObtenerNroControladorPOST(ObjEntidadConfigApp.NroSerie, ObjEntidadConfigApp);

			if (ObjEntidadControlador.Id_Controlador == 0)
			{
				MessageBox.Show("El controlador: " + ObjEntidadConfigApp.NroSerie + " no se encuentra registrado en el servidor: " + ObjEntidadConfigApp.ServidorIP + " debe registrarlo para poder utilizarlo.", "ERROR");
			}
			else
			{
				this.Text += " (" + ObjEntidadControlador.Id_Controlador + " - " + ObjEntidadConfigApp.NroSerie + ")";
			}


			// The setting and the button's visibility are changed together, so the stored flag
			// matches what the operator sees.
			if (config.AppSettings.Settings["FlagBotonIngresoMultiple"].Value == "1")
			{
				ObjEntidadConfigApp.FlagBotonIngresoMultiple = true;
				btnIngresoMultiple.Visible = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagBotonIngresoMultiple = false;
				btnIngresoMultiple.Visible = false;
			}



			if (config.AppSettings.Settings["FlagBotonControlAccesoGF"].Value == "1")
			{
				ObjEntidadConfigApp.FlagBotonControlAccesoGF = true;
				btnControlPorGF.Visible = true;
			}
			else
			{
				ObjEntidadConfigApp.FlagBotonControlAccesoGF = false;
				btnControlPorGF.Visible = false;
			}

		}

		/// <summary>
		/// Reads the six serial settings. Convert.ToInt32 throws for non-numeric speed, data-bit or
		/// stop-bit text. The port is configured only when all six are non-empty or positive.
		/// </summary>
		private void cargarConfiguracionesPuertoSerialLectores()
		{
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.ComNro = config.AppSettings.Settings["LectorCrededencialPuertoSerial_Nro"].Value;
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Velocidad = Convert.ToInt32(config.AppSettings.Settings["LectorCrededencialPuertoSerial_Veloc"].Value);
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Paridad = config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value;
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsDatos = Convert.ToInt32(config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value);
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.ControlFlujo = config.AppSettings.Settings["LectorCrededencialPuertoSerial_ControlFlujo"].Value;
			ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsParada = Convert.ToInt32(config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsParada"].Value);

			if (ObjEntidadConfigApp.PuertoSerialLectorCredenciales.ComNro != "" &&
				ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Velocidad > 0 &&
				ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Paridad != "" &&
				ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsDatos > 0 &&
				ObjEntidadConfigApp.PuertoSerialLectorCredenciales.ControlFlujo != "" &&
				ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsParada > 0)
			{
				PuertoSerial.PortName = ObjEntidadConfigApp.PuertoSerialLectorCredenciales.ComNro;
				PuertoSerial.BaudRate = ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Velocidad;

				// Parity letters N, I, P, M and E map to None, Odd, Even, Mark and Space. Any
				// other letter leaves the port's current parity.
				switch (ObjEntidadConfigApp.PuertoSerialLectorCredenciales.Paridad)
				{
					case "N":
						PuertoSerial.Parity = Parity.None;
						break;
					case "I":
						PuertoSerial.Parity = Parity.Odd;
						break;
					case "P":
						PuertoSerial.Parity = Parity.Even;
						break;
					case "M":
						PuertoSerial.Parity = Parity.Mark;
						break;
					case "E":
						PuertoSerial.Parity = Parity.Space;
						break;
				}

				PuertoSerial.DataBits = ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsDatos;


				// Only 1 or 2 stop bits are mapped; other numbers leave the port's current
				// setting.
				switch (ObjEntidadConfigApp.PuertoSerialLectorCredenciales.BitsParada)
				{
					case 1:
						PuertoSerial.StopBits = StopBits.One;
						break;
					case 2:
						PuertoSerial.StopBits = StopBits.Two;
						break;
				}

				// The polling timer starts here with an 8000 ms interval, so a card is looked for
				// about every eight seconds.
				TimerM302 = new System.Windows.Forms.Timer();
				TimerM302.Interval = 8000;
				TimerM302.Tick += new EventHandler(Delegado_TimerM302);
				TimerM302.Enabled = true;
			}
			else
			{
				MessageBox.Show("ERROR: Puerto Serial no configurado para Lector de Credenciales");
			}

		}

		/// <summary>
		/// Subscribes the data handler before opening the port, so the first reply is not lost. If
		/// opening fails, the exception is shown and the whole application exits.
		/// </summary>
		private void conectarLectorCredencialesM302()
		{
			PuertoSerial.DataReceived += new SerialDataReceivedEventHandler(puertoSerial_DatosRecibidos);
			try
			{
				if (PuertoSerial.IsOpen == false)
				{
					PuertoSerial.Open();
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("ERROR: Al conectar el lector de Credenciales M302. Detalle:" + Ex);
				Application.Exit();
			}
		}

		/// <summary>
		/// Sends the find and read commands unless an activation is in progress, in which case the
		/// reader is left alone. The card's answer comes back through puertoSerial_DatosRecibidos,
		/// not through this method.
		/// </summary>
		public void Delegado_TimerM302(object sender, EventArgs e)
		{
			if (Variables_Globales.Flag_Proceso_Activacion_Credencial_Activo == false)
			{
				ObjLogicaLectorM302.buscaCredencial(PuertoSerial);
				ObjLogicaLectorM302.leerCredencial(PuertoSerial);
			}
		}

		/// <summary>
		/// Runs on the serial port's thread. It reads every byte currently buffered and turns them
		/// into decimal, hex and ASCII strings. Only a hex string of exactly 20 characters counts
		/// as a card read; replies of any other length are dropped. A card read beeps the reader,
		/// shows the simplified credential, and starts a new thread that runs the online or offline
		/// check.
		/// </summary>
		private void puertoSerial_DatosRecibidos(object sender, SerialDataReceivedEventArgs e)
		{
			if (Variables_Globales.Flag_Proceso_Activacion_Credencial_Activo == false)
			{

				int Caracter = 0;

				if (PuertoSerial.IsOpen == true)
				{

					// Only the bytes already waiting are taken, so a reply split across two events
					// arrives as two shorter chunks.
					Caracter = PuertoSerial.BytesToRead;    // Obtenemos los Datos de el Buffer

					Byte[] Datos = new byte[Caracter];          // Declaramos un Objeto Byte para Obtener los Datos del Buffer en Ruta

					PuertoSerial.Read(Datos, 0, Caracter);  // Se Guardan los Datos del Buffer en el Objeto Byte

					string Cadena_Hex, Cadena_Hex_Formateada, Cadena_Ascii;

					string Cadena_Decimal;

					Cadena_Decimal = ObjLogicaHexa.ConvertirArrayByteACadenaDecimal(Datos);

					Cadena_Hex = ObjLogicaHexa.ConvertirCadenaDecimalACadenaHexa(Cadena_Decimal);
					Cadena_Ascii = ObjLogicaHexa.ConvertirCadenaHexaACadenaAscii(Cadena_Hex);


					if (Cadena_Hex.Length == 20)
					{
						ObjLogicaLectorM302.activarBuzzer(PuertoSerial);

						Cadena_Hex_Formateada = ObjLogicaLectorM302.convertirCredencialCadenaHexaASimplificada(Cadena_Hex);

						txtDatoLeido.Text = Cadena_Hex_Formateada;

						// A separate thread keeps the serial event from blocking while the server
						// or whitelist check runs.
						if (ObjEntidadConfigApp.ModoOnline)
						{
							ThreadStart delegado;
							delegado = new ThreadStart(() => registrarAcceso());
							Thread HiloDelegado = new Thread(delegado);
							HiloDelegado.Start();
						}
						else
						{
							ThreadStart delegado;
							delegado = new ThreadStart(() => validarEnListaBlanca());
							Thread HiloDelegado = new Thread(delegado);
							HiloDelegado.Start();
						}

					}
					else
					{

					}

				}
			}

		}

		/// <summary>
		/// When called off the window's thread, it passes itself to Invoke with the same argument
		/// and waits. The second call then finds InvokeRequired false and sets the text.
		/// </summary>
		private void mostrarRespuestas(string pRespuestaLector)
		{
			if (txtDatoLeido.InvokeRequired)
			{
				mostrarRespuestasCallback d = new mostrarRespuestasCallback(mostrarRespuestas);
				this.Invoke(d, new object[] { pRespuestaLector });
			}
			else
			{
				txtDatoLeido.Text = pRespuestaLector;
			}
		}

		/// <summary>
		/// Sees every key before the focused control. If the input box lacks focus, the key is
		/// focused into it and the character appended, so the first character of a scan is kept. On
		/// a clean form the caret moves to the end. While a verdict is showing, the box is emptied
		/// instead, and the counter is pushed to the limit so the next tick clears the form.
		/// </summary>
		private void frmControlManual_KeyPress(object sender, KeyPressEventArgs e)
		{
			CacheLecturaCaracteres += e.KeyChar;

			if (txtDatoLeido.Focused == false)
			{
				txtDatoLeido.Focus();
				txtDatoLeido.Text = txtDatoLeido.Text + e.KeyChar;

				if (Flag_FormLimpio == true)
				{
					txtDatoLeido.SelectionStart = txtDatoLeido.Text.Length;
				}
				else
				{
					txtDatoLeido.Text = "";
					Flag_FormLimpio = false;
					CantSegundosMostrando = TiempoMostrarRta;
				}
			}
		}

		/// <summary>
		/// Enter triggers a check only when the previewed keys, minus the carriage returns, equal
		/// the box text. For example, typing 1, 2, 3 and Enter gives a cache of "123\r", which
		/// becomes "123" and matches. Text that reached the box some other way does not match and
		/// is discarded. The cache is emptied after every Enter.
		/// </summary>
		private void txtDatoLeido_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				if (CacheLecturaCaracteres.Replace("\r", "") == txtDatoLeido.Text)
				{
					if (ObjEntidadConfigApp.ModoOnline)
					{
						registrarAcceso();
					}
					else
					{
						validarEnListaBlanca();
					}
				}
				else
				{
					txtDatoLeido.Text = "";
				}
				CacheLecturaCaracteres = "";
			}

		} //Fin KeyPress

		/// <summary>
		/// Uses the same trick as a keypress during a verdict: the next timer tick, within a
		/// second, runs the clearing.
		/// </summary>
		private void btnResetear_Click(object sender, EventArgs e)
		{
			Flag_FormLimpio = false;
			CantSegundosMostrando = TiempoMostrarRta;
		}

		private void btnCerrar_MouseClick(object sender, MouseEventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Fires every second. While a verdict shows, the counter climbs from 0; with
		/// TiempoMostrarRta 5, ticks one to five raise it to 5 and the sixth tick clears the form.
		/// Flag_FormLimpio becomes true at once, even when the clearing is only posted for later.
		/// </summary>
		private void timerVisualizarRta_Tick(object sender, EventArgs e)
		{
			if (Flag_FormLimpio == false)
			{

				if (CantSegundosMostrando >= TiempoMostrarRta)
				{
					switch (ObjEntidadConfigApp.MolineteLectorCredTipo)
					{
						// With the serial reader, clearing is posted from a new thread to the
						// window through BeginInvoke; other reader types clear directly on the
						// timer's thread.
						case "M":

							ThreadStart delegado;
							// The form itself is cleared on the window's own thread.
							delegado = new ThreadStart(() => this.BeginInvoke(new Action(limpiarForm)));
							Thread HiloDelegado = new Thread(delegado);
							HiloDelegado.Start();

							break;

						default:

							limpiarForm();
							break;
					}


					Flag_FormLimpio = true;
				}
				else
				{
					CantSegundosMostrando++;
				}
			}
		}

		/// <summary>
		/// Main online path. It builds the access request from the box text, gets a verdict from
		/// the server or a fixed one in mode "L", and fills in the member's data, extra data and
		/// photo. It then may run an external check and may open an override dialog on rejection.
		/// Finally it adds a coloured history row and arms the clear timer. Any exception is
		/// reported in a message box and leaves the screen as far as it got.
		/// </summary>
		private void registrarAcceso()
		{
			try
			{
				CapaEntidades_PELLEREN.Clientes ObjEntidadCliente = new CapaEntidades_PELLEREN.Clientes();
				CapaLogica_PELLEREN.Clientes ObjLogicaCliente = new CapaLogica_PELLEREN.Clientes();

				bool Flag_MostrarFotoCapturada = false;
				bool Flag_MostrarFotoCapturadaRechazo = false;


				//Variables para guardar las columnas de la tabla del dgvHistorial
				DataGridViewRow rowComentarios;
				string ObservacionHistorial;

				// For reader type "I", a 10-character read is taken as a decimal card number and
				// converted by ConvertirFormatoCredencialDECaHEX. Convert.ToUInt32 throws for
				// non-digits or values above 4294967295, and that lands in the catch below. Every
				// other length or reader type sends the text unchanged.
				switch (ObjEntidadConfigApp.MolineteLectorCredTipo)
				{
					case "I":

						if (txtDatoLeido.Text.Length == 10)
						{
							ObjEntidadAccesoClever.Tag = ObjLogicaLectCred.ConvertirFormatoCredencialDECaHEX(Convert.ToUInt32(txtDatoLeido.Text));
						}
						else
						{
							ObjEntidadAccesoClever.Tag = txtDatoLeido.Text;
						}
						break;

					default:

						ObjEntidadAccesoClever.Tag = txtDatoLeido.Text;
						break;
				}

				ObjEntidadAccesoClever.Id_Controlador = ObjEntidadControlador.Id_Controlador;
				ObjEntidadAccesoClever.Fecha = DateTime.Now;

				// Outside event mode the request's FechaEvento is left as it was.
				if (ObjEntidadConfigApp.ModoEvento)
				{
					ObjEntidadAccesoClever.FechaEvento = ObjEntidadConfigApp.FechaEvento;
				}

				// Any ModoOperacion other than "N" or "L" sends nothing and keeps the previous
				// verdict object.
				if (ObjEntidadConfigApp.ModoOperacion == "N")
				{
					//Ejecuto la operación REGISTRAR ACCESO por POST
					ObjEntidadRtaJallaNor = ObjLogicaJallaNor.RegistrarAccesoPOST(ObjEntidadAccesoClever, ObjEntidadConfigApp);
				}

				if (ObjEntidadConfigApp.ModoOperacion == "L")
				{
					//Hacemos esto para que siempre nos lance que la persona está habilitada de acceder
					ObjEntidadRtaJallaNor.Flag_Habilitado = 1;
					ObjEntidadRtaJallaNor.Mensaje = "AVANCE (L)";
					ObjEntidadRtaJallaNor.Id_Cliente = 0;
					ObjEntidadRtaJallaNor.Tiempo_Mensaje = 5;

				}

				// The details grid is filled only for a real client id. For id 0 its labels stay
				// as limpiarForm left them.
				if (ObjEntidadRtaJallaNor.Id_Cliente > 0)
				{
					ObjEntidadCliente = ObjLogicaCliente.TraerCliente(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);
					lblCliente_Id_Cliente.Text = ObjEntidadCliente.Id_Cliente.ToString();
					lblCliente_Id_Cliente_Externo.Text = ObjEntidadCliente.Id_Cliente_Externo;
					lblCliente_Apellido.Text = ObjEntidadCliente.Apellido;
					lblCliente_Nombre.Text = ObjEntidadCliente.Nombre;
					lblCliente_Doc_Nro.Text = ObjEntidadCliente.Doc_Nro.ToString();
					lblCliente_Categoria.Text = ObjEntidadCliente.Categoria;
					lblCliente_Fecha_Nac.Text = ObjEntidadCliente.Fecha_Nac.ToString("dd/MM/yyyy");
					lblCliente_Edad.Text = ObjEntidadCliente.Edad.ToString();
					lblCliente_Ult_Cuota_Paga.Text = ObjEntidadCliente.Ult_Cuota_Paga.ToString("MM/yyyy");
					lblCliente_Titular.Text = ObjEntidadCliente.Titular;
				}

				// The name is requested even when the id is 0.
				ApeNomCliente = ObjLogicaJallaNor.ObtenerApeNomClientePOST(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);
				// Leading spaces are removed. Example: "  PEREZ" becomes "PEREZ".
				lblApeNom.Text = ApeNomCliente.TrimStart(); //Algunos nombres en la BD vienen con 1 o 2 espacios adelante, lo borramos, dejando el nombre sin blancos adelante

				// The text is appended to whatever rtxtDatosAdicionales already holds, so it
				// relies on limpiarForm having emptied it. For example, "Cuota$#Deuda" splits into
				// "Cuota" and "#Deuda". The second item turns the box dark orange, and the box
				// ends up as "Cuota", a line break, then " Deuda".
				DatosAdicionalesCliente = ObjLogicaJallaNor.ObtenerDatosAdicionalesPOST(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);

				//Acá procesamos los datos adicionales del cliente, debido a que en el server se juntan todos los datos en una sola cadena separados por "$".
				//Al momento de mostrar algún dato que se encuentra bloqueado por algún motivo, se sustituye en vez del $ por #.
				//Así en el cliente tenemos identificado el dato que está bloqueado y le cambiamos la apariencia. 
				DatosAdicionalesClientesArray = DatosAdicionalesCliente.Split('$');
				rtxtDatosAdicionales.BackColor = System.Drawing.SystemColors.Control;
				foreach (string DatoProc in DatosAdicionalesClientesArray)
				{
					if (DatoProc.Contains('#'))
					{
						rtxtDatosAdicionales.BackColor = Color.DarkOrange;
					}

					if (rtxtDatosAdicionales.Text == "")
					{
						rtxtDatosAdicionales.Text = DatoProc.Replace('#', ' ');
					}
					else
					{
						rtxtDatosAdicionales.Text = rtxtDatosAdicionales.Text + Environment.NewLine + DatoProc.Replace('#', ' ');
					}

				}

				// A photo is fetched only when the verdict carries a non-empty Foto value; the
				// picture itself is then requested by client id. Text that is not valid Base64
				// throws FormatException, which the catch below reports.
				if (ObjEntidadRtaJallaNor.Foto != "")
				{
					FotoSocio = ObjLogicaClientes_Fotos.ObtenerFotoClientePOST(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);

					if (FotoSocio != "")
					{
						byte[] imgBytes = Convert.FromBase64String(FotoSocio);
						using (var ms = new System.IO.MemoryStream(imgBytes, 0, imgBytes.Length))
						{
							// The image is copied, since one read from a stream needs it open while shown.
							Image image;
							using (Image leida = Image.FromStream(ms, true)) image = new Bitmap(leida);

							picFoto.Visible = true;
							picFoto.Image = image;
						}
					}
				}

				rtxtObservacion.Text = ObjEntidadRtaJallaNor.Mensaje;
				//Esta es la parte de la Validacion EXTERNA por API
				if (ObjEntidadRtaJallaNor.Flag_Habilitado == 1 && ObjEntidadConfigApp.FlagValidacionAPIExternaValidacionSocio == true && ObjEntidadConfigApp.ModoOperacion == "N")
				{
					bool RtaValidacionAPI = true;
					string NombreSistema = "";

					switch (ObjEntidadConfigApp.TipoAPIExternaValidacionSocio)
					{
						case "M":
							NombreSistema = "WELVILOR";
							RtaValidacionAPI = ObjLogicaJallaNor_API_Welvilor.API_Welvilor_Validar_SocioPOST(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);
							break;

						default:

							break;
					}


					if (RtaValidacionAPI == false)
					{
						ObjEntidadRtaJallaNor.Flag_Habilitado = 0;					
						ObjEntidadRtaJallaNor.Mensaje = "Rechazado por " + NombreSistema;
					}

				}

				// Three outcomes are shown. An enabled verdict is green. A denial whose message is
				// exactly "La Persona es inválida" is red and hides the extra data. Any other
				// denial uses ColorRechazo. The two local flags record whether an operator
				// override happened, and they later decide the history row's colour and text.
				if (ObjEntidadRtaJallaNor.Flag_Habilitado == 1)
				{
					Flag_MostrarFotoCapturada = false;
					Flag_MostrarFotoCapturadaRechazo = false;

					lblApeNom.BackColor = Color.Green;
					rtxtObservacion.BackColor = Color.Green;
					picSemaforo.Visible = true;
					picSemaforo.Image = Properties.Resources.Semaforo_Verde;
				}
				else
				{
					if (ObjEntidadRtaJallaNor.Mensaje == "La Persona es inválida")
					{
						lblApeNom.BackColor = Color.Red;
						rtxtObservacion.BackColor = Color.Red;
						rtxtDatosAdicionales.Visible = false;
						picSemaforo.Visible = true;
						picSemaforo.Image = Properties.Resources.Semaforo_Rojo;

						// For an unknown person, the operator may register a visitor. After a Yes
						// in that dialog, the new person's id, name and photo replace the
						// verdict's values, though Flag_Habilitado stays 0.
						if (ObjEntidadConfigApp.FlagPermiteAltaVisitasAntePersonaInvalida)
						{
							DialogResult Respuesta;
							Respuesta = MessageBox.Show("La persona no esta registrada en la base de datos. Desea darla de alta como visita?", "Persona no registrada", MessageBoxButtons.YesNo);

							if (Respuesta == DialogResult.Yes)
							{
								frmRegistrarVisita frmPermisoAcceso = new frmRegistrarVisita(ObjEntidadControlador.Id_Controlador, ObjEntidadConfigApp, txtDatoLeido.Text, ObjEntidadConfigApp.FlagPermitePasoManualPorIngresoForzado);
								frmPermisoAcceso.ShowDialog();

								DialogResult Rtapopup = frmPermisoAcceso.DialogResult;

								if (Rtapopup == DialogResult.Yes)
								{
									ObjEntidadRtaJallaNor.Id_Cliente = frmPermisoAcceso.ObjPersonaDadaAlta.Id_Cliente;
									lblApeNom.Text = frmPermisoAcceso.ObjPersonaDadaAlta.Apellido + ", " + frmPermisoAcceso.ObjPersonaDadaAlta.Nombre;
									ObjEntidadRtaJallaNor.Foto = frmPermisoAcceso.ObjPersonaDadaAlta.Foto;
									Flag_MostrarFotoCapturada = true;
									Flag_MostrarFotoCapturadaRechazo = false;
								}
								else
								{
									//Si da NO: se mantiene el mensaje que el ingreso fue rechazado. No hago nada.
									Flag_MostrarFotoCapturada = false;
									Flag_MostrarFotoCapturadaRechazo = false;
								}

								frmPermisoAcceso.Dispose();
							}
						}

					}
					else
					{
						lblApeNom.BackColor = ColorRechazo;
						rtxtObservacion.BackColor = ColorRechazo;
						picSemaforo.Visible = true;
						picSemaforo.Image = Properties.Resources.Semaforo_Rojo;

						//Controlamos si el flag dice que debe solicitar el motivo del ingreso por forzado
						//de ser asi, lanzamos el form para que se le busque la autorización al comisionado
						if (ObjEntidadConfigApp.FlagPedirMotivoIngresoForzado)
						{

							frmPermitirAcceso frmPermisoAcceso = new frmPermitirAcceso(ObjEntidadControlador.Id_Controlador, ObjEntidadConfigApp, ObjEntidadRtaJallaNor, ObjEntidadRtaJallaNor.Id_Cliente, rtxtObservacion.Text, ObjEntidadConfigApp.FlagPermitePasoManualPorIngresoForzado);
							frmPermisoAcceso.ShowDialog();

							DialogResult Rtapopup = frmPermisoAcceso.DialogResult;

							//Si la rta del popup es YES significa que aceptó el pedido de autorización y debo dejarlo pasar al socio sin modificarle nada
							//en cambio si la respuesta es NO, debo mantener los colores y mensajes igual a si hubiese sido recahazado

							if (Rtapopup == DialogResult.Yes)
							{
								if (ObjEntidadConfigApp.FlagGrabarCredencialVisita)
								{
									MessageBox.Show("Se le habilitó una credencial de visita a: " + lblApeNom.Text);
								}
								else
								{
									MessageBox.Show("Se le permitió el ingreso a: " + lblApeNom.Text);
								}


								Flag_MostrarFotoCapturadaRechazo = true;
								Flag_MostrarFotoCapturada = false;
							}
							else
							{
								Flag_MostrarFotoCapturadaRechazo = false;
								Flag_MostrarFotoCapturada = false;
							}

							frmPermisoAcceso.Dispose();
						}
					}
				}

				// The history is capped at 7 rows. Rows are sorted by time in descending order, so
				// index 6 is the oldest row.
				if (dgvHistorial.RowCount == 7)
				{
					dgvHistorial.Rows.RemoveAt(6);
				}

				ObservacionHistorial = "";
				// CreateCells gives one cell per grid column, so indexes 0 to 4 are time, client
				// id, name, remark and photo.
				rowComentarios = new DataGridViewRow();
				rowComentarios.CreateCells(dgvHistorial);
				rowComentarios.Height = 80;

				rowComentarios.Cells[0].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
				rowComentarios.Cells[2].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
				rowComentarios.Cells[3].Style.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);

				// Colour choice: green when enabled, orange when an operator overrode a denial,
				// red for an invalid person, otherwise ColorRechazo. The photo cell, index 4, is
				// not coloured.
				if (ObjEntidadRtaJallaNor.Flag_Habilitado == 1)
				{
					rowComentarios.Cells[0].Style.SelectionBackColor = Color.Green;
					rowComentarios.Cells[0].Style.BackColor = Color.Green;
					rowComentarios.Cells[1].Style.SelectionBackColor = Color.Green;
					rowComentarios.Cells[1].Style.BackColor = Color.Green;
					rowComentarios.Cells[2].Style.SelectionBackColor = Color.Green;
					rowComentarios.Cells[2].Style.BackColor = Color.Green;
					rowComentarios.Cells[3].Style.SelectionBackColor = Color.Green;
					rowComentarios.Cells[3].Style.BackColor = Color.Green;
				}
				else
				{
					if (Flag_MostrarFotoCapturada || Flag_MostrarFotoCapturadaRechazo)
					{
						rowComentarios.Cells[0].Style.SelectionBackColor = Color.Orange;
						rowComentarios.Cells[0].Style.BackColor = Color.Orange;
						rowComentarios.Cells[1].Style.SelectionBackColor = Color.Orange;
						rowComentarios.Cells[1].Style.BackColor = Color.Orange;
						rowComentarios.Cells[2].Style.SelectionBackColor = Color.Orange;
						rowComentarios.Cells[2].Style.BackColor = Color.Orange;
						rowComentarios.Cells[3].Style.SelectionBackColor = Color.Orange;
						rowComentarios.Cells[3].Style.BackColor = Color.Orange;
					}
					else
					{
						if (ObjEntidadRtaJallaNor.Mensaje == "La Persona es inválida")
						{
							rowComentarios.Cells[0].Style.SelectionBackColor = Color.Red;
							rowComentarios.Cells[0].Style.BackColor = Color.Red;
							rowComentarios.Cells[1].Style.SelectionBackColor = Color.Red;
							rowComentarios.Cells[1].Style.BackColor = Color.Red;
							rowComentarios.Cells[2].Style.SelectionBackColor = Color.Red;
							rowComentarios.Cells[2].Style.BackColor = Color.Red;
							rowComentarios.Cells[3].Style.SelectionBackColor = Color.Red;
							rowComentarios.Cells[3].Style.BackColor = Color.Red;
						}
						else
						{
							rowComentarios.Cells[0].Style.SelectionBackColor = ColorRechazo;
							rowComentarios.Cells[0].Style.BackColor = ColorRechazo;
							rowComentarios.Cells[1].Style.SelectionBackColor = ColorRechazo;
							rowComentarios.Cells[1].Style.BackColor = ColorRechazo;
							rowComentarios.Cells[2].Style.SelectionBackColor = ColorRechazo;
							rowComentarios.Cells[2].Style.BackColor = ColorRechazo;
							rowComentarios.Cells[3].Style.SelectionBackColor = ColorRechazo;
							rowComentarios.Cells[3].Style.BackColor = ColorRechazo;
						}
					}
				}

				// The time is kept as a date, so the rows sort by it across midnight too.
				rowComentarios.Cells[0].Value = DateTime.Now;
				rowComentarios.Cells[0].Style.Format = "HH:mm:ss";
				rowComentarios.Cells[1].Style.WrapMode = DataGridViewTriState.True;
				rowComentarios.Cells[1].Value = ObjEntidadRtaJallaNor.Id_Cliente.ToString();
				rowComentarios.Cells[2].Style.WrapMode = DataGridViewTriState.True;
				rowComentarios.Cells[2].Value = lblApeNom.Text;

				// Every "Habilitado. " is removed. For example, "Habilitado. Cuota al día" becomes
				// "Cuota al día".
				ObservacionHistorial = ObjEntidadRtaJallaNor.Mensaje.Replace("Habilitado. ", "");

				rowComentarios.Cells[3].Style.WrapMode = DataGridViewTriState.True;

				// An override replaces the remark. A visitor registration gets its own fixed text,
				// and a forced entry prefixes the original rejection reason. Which wording is used
				// depends on FlagGrabarCredencialVisita.
				if (Flag_MostrarFotoCapturada || Flag_MostrarFotoCapturadaRechazo)
				{
					if (Flag_MostrarFotoCapturada)
					{
						if (ObjEntidadConfigApp.FlagGrabarCredencialVisita)
						{
							rowComentarios.Cells[3].Value = "SE HABILITÓ CREDENCIAL DE VISITA. Alta de Visita.";
						}
						else
						{
							rowComentarios.Cells[3].Value = "SE PERMITIÓ ACCESO MANUAL. Alta de Visita.";
						}
						
					}

					if (Flag_MostrarFotoCapturadaRechazo)
					{
						if (ObjEntidadConfigApp.FlagGrabarCredencialVisita)
						{
							rowComentarios.Cells[3].Value = "SE HABILITÓ CREDENCIAL DE VISITA. Motivo Rechazo original: " + ObservacionHistorial;
						}
						else
						{
							rowComentarios.Cells[3].Value = "SE PERMITIÓ ACCESO MANUAL. Motivo Rechazo original: " + ObservacionHistorial;
						}
					}
				}
				else
				{
					rowComentarios.Cells[3].Value = ObservacionHistorial;
				}

				// The photo is fetched again for the thumbnail. After a visitor registration, the
				// id and Foto are the new visitor's. When no image is set, the column's default
				// no-photo image is shown.
				if (ObjEntidadRtaJallaNor.Foto != "")
				{
					FotoSocio = ObjLogicaClientes_Fotos.ObtenerFotoClientePOST(ObjEntidadRtaJallaNor.Id_Cliente, ObjEntidadConfigApp);

					if (FotoSocio != "")
					{
						byte[] imgBytes = Convert.FromBase64String(FotoSocio);
						using (var ms = new System.IO.MemoryStream(imgBytes, 0, imgBytes.Length))
						{
							// The image is copied, since one read from a stream needs it open while shown.
							Image image;
							using (Image leida = Image.FromStream(ms, true)) image = new Bitmap(leida);
							rowComentarios.Cells[4].Value = image;
						}
					}
				}
				//Agregamos la fila al dgv
				dgvHistorial.Rows.Add(rowComentarios);
				rowComentarios.Dispose();

				//Aca hacemos q las filas aparezcan de manera desendente
				dgvHistorial.Sort(dgvHistorial.Columns[0], System.ComponentModel.ListSortDirection.Descending);

				rtxtObservacion.Text = ObjEntidadRtaJallaNor.Mensaje;

				// Arms the clear timer, and disables input until limpiarForm re-enables it, so a
				// new scan cannot overwrite a verdict still on screen.
				TiempoMostrarRta = ObjEntidadRtaJallaNor.Tiempo_Mensaje;
				CantSegundosMostrando = 0;
				txtDatoLeido.Enabled = false;
				lblAdvertenciaProxEscaneo.Visible = true;

				Flag_FormLimpio = false;
			}
			catch (Exception ex)
			{
				// A connection problem is recognised only by the text "Excepción Conexion" inside
				// the exception message; every other error shows its raw message. Flag_FormLimpio
				// and the timer counter are left as they were.
				string CadenaBuscada, Mensaje;

				Mensaje = ex.Message;
				CadenaBuscada = "Excepción Conexion";

				if (Mensaje.Contains(CadenaBuscada) == true)
				{
					MessageBox.Show("EL SERVIDOR DE BASE DE DATOS O LA CONEXIÓN A LA RED PRESENTA UN INCONVENIENTE.\n\nCOMUNIQUSE CON EL TÉCNICO DE SISTEMAS DE LA INSTITUCIÓN ENCARGADO DE LA RED.", "ERROR. Excepcion de Conexión", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				else
				{
					MessageBox.Show(Mensaje, "ERROR. Excepcion General");
				}
			} //Fin bloque Try-Catch
		} //Fin registrarAcceso

		/// <summary>
		/// Offline check. The box text is parsed with Convert.ToInt32 inside the predicate for each
		/// whitelist item, so non-numeric text throws, though only when the list is non-empty. Find
		/// returns the first match. With no match nothing is shown, and the form stays clean with
		/// input enabled.
		/// </summary>
		private void validarEnListaBlanca()
		{
			CapaEntidades_PELLEREN.ListasBlancas ListaBlancaAuxiliar = new CapaEntidades_PELLEREN.ListasBlancas();

			ListaBlancaAuxiliar = ListaBlanca.Find(x => x.Credencial_Nro_Intelektron == Convert.ToInt32(txtDatoLeido.Text));

			if (ListaBlancaAuxiliar != null)
			{
				ApeNomCliente = ListaBlancaAuxiliar.Razon_Social;
				// Every pair of spaces is removed. For example, "  PEREZ" becomes "PEREZ".
				lblApeNom.Text = ApeNomCliente.Replace("  ", "");
				lblApeNom.BackColor = Color.Green;
				rtxtObservacion.BackColor = Color.Green;
				picSemaforo.Visible = true;
				picSemaforo.Image = Properties.Resources.Semaforo_Verde;

				rtxtObservacion.Text = "(VIA LISTA BLANCA) " + ListaBlancaAuxiliar.Mensaje;

				//Cantidad de segundos que se mantienen en la pantalla
				TiempoMostrarRta = 2;

				// With a time of 2, the timer clears the form on its third tick.
				CantSegundosMostrando = 0;
				txtDatoLeido.Enabled = false;
				lblAdvertenciaProxEscaneo.Visible = true;

				Flag_FormLimpio = false;
			}

		}

		/// <summary>
		/// The file name is appended with no separator, so RutaLocalListaBlanca must end with one.
		/// The list replaces any earlier contents.
		/// </summary>
		private void cargarListaBlancaEnMemoria()
		{
			ListaBlanca = ObjLogicaListasBlancas.TraerListaBlancaDesdeArch(ObjEntidadConfigApp.RutaLocalListaBlanca+ "listablanca.csv");
		}

		/// <summary>
		/// Returns every verdict display to its empty state, re-enables input and hides the
		/// warning. Refresh repaints immediately instead of waiting for the next paint.
		/// </summary>
		private void limpiarForm()
		{
			txtDatoLeido.Text = "";
			lblApeNom.Text = "";

			lblCliente_Id_Cliente.Text = "";
			lblCliente_Id_Cliente_Externo.Text = "";
			lblCliente_Apellido.Text = "";
			lblCliente_Nombre.Text = "";
			lblCliente_Doc_Nro.Text = "";
			lblCliente_Categoria.Text = "";
			lblCliente_Fecha_Nac.Text = "";
			lblCliente_Edad.Text = "";
			lblCliente_Ult_Cuota_Paga.Text = "";
			lblCliente_Titular.Text = "";

			rtxtObservacion.BackColor = System.Drawing.SystemColors.Control;
			rtxtObservacion.Text = "";

			rtxtDatosAdicionales.Visible = true;
			rtxtDatosAdicionales.BackColor = System.Drawing.SystemColors.Control;
			rtxtDatosAdicionales.Text = "";

			picSemaforo.Visible = false;
			picSemaforo.Image = null;

			// The old photo is disposed before its reference is dropped, so its bitmap memory is
			// released now.
			if (picFoto.Image != null)
			{
				picFoto.Image.Dispose();
			}

			picFoto.Visible = false;
			picFoto.Image = null;

			txtDatoLeido.Enabled = true;

			lblAdvertenciaProxEscaneo.Visible = false;
			this.Refresh();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			CapaLogica_PELLEREN.LectorDNI ObjLogicaDNI = new LectorDNI();
			ObjLogicaDNI.DecodificarDNIVisita("\"00000000    \"A\"5\"PEREZ GOMEZ\"JUAN CARLOS\"ARGENTINA\"01-01-1970\"M\"01-01-2010\"00000000000\"7005\"0910\"ILRÑ01.11 CÑ100210.01\"UNIDAD #14 ]] S-NÑ 0040:2008::0011");

		}

		/// <summary>
		/// Opens the group-entry dialog modally with the controller, user and settings, and
		/// disposes it after it closes.
		/// </summary>
		private void btnIngresoMultiple_Click(object sender, EventArgs e)
		{
			frmPermitirAccesoMultiple frmGrupo;
			frmGrupo = new frmPermitirAccesoMultiple(ObjEntidadControlador.Id_Controlador, ObjEntidadConfigApp.Id_Usuario, ObjEntidadConfigApp, ObjEntidadConfigApp.FlagPermitePasoManualPorIngresoForzado);
			frmGrupo.ShowDialog();
			frmGrupo.Dispose();
		}

		/// <summary>
		/// Clicking the header gives row index -1, which is ignored. Otherwise the row's displayed
		/// client id and name open that person's recent accesses. In mode "L" that id is 0.
		/// </summary>
		private void dgvHistorial_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}

			DataGridViewRow rowComentarios = dgvHistorial.Rows[e.RowIndex];
			int IdCliente = Convert.ToInt32(rowComentarios.Cells[1].FormattedValue);
			string ApeNom = rowComentarios.Cells[2].FormattedValue.ToString();

			frmUltimosAccesos frmAccesos = new frmUltimosAccesos(ObjEntidadConfigApp.ServidorPOST, ObjEntidadConfigApp.BaseDatos, IdCliente, ApeNom, ObjEntidadConfigApp.TokenAPI);
			frmAccesos.ShowDialog();
			frmAccesos.Dispose();

		}

		/// <summary>
		/// Hands the shared serial port to the activation dialog, so both forms use the same open
		/// connection.
		/// </summary>
		private void btnActivarCredencial_Click(object sender, EventArgs e)
		{


			frmClienteActivarCredencial frmGrupo;
			frmGrupo = new frmClienteActivarCredencial(ObjEntidadConfigApp, PuertoSerial);
			frmGrupo.ShowDialog();
			frmGrupo.Dispose();

		}

		/// <summary>
		/// Sends the same find and read commands as the polling timer, without checking whether an
		/// activation is in progress.
		/// </summary>
		private void btnLeerCredencial_Click(object sender, EventArgs e)
		{
			ObjLogicaLectorM302.buscaCredencial(PuertoSerial);
			ObjLogicaLectorM302.leerCredencial(PuertoSerial);

		}

		/// <summary>
		/// Passes the whole controller record and the settings to the family-group dialog, and
		/// disposes the dialog after it closes.
		/// </summary>
		private void btnControlPorGF_Click(object sender, EventArgs e)
		{
			frmControlAccesoGF frmGrupo;
			frmGrupo = new frmControlAccesoGF(ObjEntidadControlador, ObjEntidadConfigApp);
			frmGrupo.ShowDialog();
			frmGrupo.Dispose();

		}
	}
}
