/*
 * Collects a visitor's identity, either decoded from a DNI reader that types like a keyboard or
 * typed by hand, and can add a credential number and a webcam photo before posting it as a visit.
 * The constructor decodes any initial reader data and fetches the category list before the
 * controls exist, and Load then fills and binds them. Configuration flags read in
 * cargarConfiguraciones decide which requirements verificarDatosCargados enforces and which
 * controls show. A successful post fills ObjPersonaDadaAlta and closes with DialogResult.Yes,
 * while Cerrar closes with No and Id_Cliente 0. The camera source in FuenteDeVideo is shared by
 * the start/stop button, the frame handler and FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using CapaEntidades_PELLEREN;
using CapaLogica_PELLEREN;

namespace CleverControlManual
{
    public partial class frmRegistrarVisita : Form
    {
        /// <summary>
        /// Received in the constructor and stamped onto the visit only at registration time.
        /// </summary>
        private int Id_Controlador;
        private int Id_Usuario_Alta;
        /// <summary>
        /// Stays empty until btnAsignarCredencial_Click accepts a 10-character number; while
        /// FlagGrabarCredencialVisita is on, an empty value makes verificarDatosCargados fail.
        /// </summary>
        private string CredencialLeida;
        private bool FlagGrabarCredencialVisita;
        /// <summary>
        /// Devices are added to cbSeleccionarCamara in this collection's order, so the combo's
        /// SelectedIndex indexes straight into it when a camera is started.
        /// </summary>
        private FilterInfoCollection DispositivoDeVideo;
        /// <summary>
        /// Filled only after a post returns a nonzero id; btnCerrar_Click sets its Id_Cliente to 0,
        /// so callers can tell a real registration from a cancelled one.
        /// </summary>
        private Visita objPersonaDadaAlta = new Visita();
        public Visita ObjPersonaDadaAlta
        {
            get
            {
                return objPersonaDadaAlta;
            }
        }
        /// <summary>
        /// Opened from the executable's own configuration; its AppSettings flags count as on only
        /// when the value is exactly "1".
        /// </summary>
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        JallaNor ObjLogicaJallaNor = new JallaNor();
        /// <summary>
        /// Replaced by the constructor and by every completed reader scan; in manual mode
        /// cargaManual writes the typed fields into it just before posting.
        /// </summary>
        Visita ObjEntidadVisita = new Visita();
        LectorDNI ObjLogicaLectorDNI = new LectorDNI();
        CapaLogica_PELLEREN.Clientes_Tipos ObjLogicaClientes_Tipos = new CapaLogica_PELLEREN.Clientes_Tipos();
        List<CapaEntidades_PELLEREN.Clientes_Tipos> ObjEntidadesClientes_Tipos = new List<CapaEntidades_PELLEREN.Clientes_Tipos>();
        /// <summary>
        /// Sent as Flag_Permite_Paso, 1 when true and 0 otherwise.
        /// </summary>
        bool FlagPermitePasoManualPorIngresoForzado = false;
        /// <summary>
        /// A new stream is created on each convertirFoto call.
        /// </summary>
        MemoryStream FotoMemoryStream;
        CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();
        CapaLogica_PELLEREN.ImpTermica_Lenguaje_ESCPOS ObjLogicaLeng_ESCPOS = new CapaLogica_PELLEREN.ImpTermica_Lenguaje_ESCPOS();
        bool FlagTomarFotoVisita = false;
        bool ExisteDispositivo = false; //permitiria ser utilizado en un momento que quisiera verificar si existe fuente de video en curso
        /// <summary>
        /// Null until a camera is started; terminarFuenteDeVideoCamara sets it back to null after
        /// signalling a running source to stop.
        /// </summary>
        private VideoCaptureDevice FuenteDeVideo = null;

        /// <summary>
        /// Only builds the controls; Id_Controlador and Id_Usuario_Alta stay 0 and no categories
        /// are loaded.
        /// </summary>
        public frmRegistrarVisita()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Decoding and the category fetch run before InitializeComponent, so by the time Load
        /// fires both ObjEntidadVisita and the category list are ready to be copied into controls.
        /// </summary>
        public frmRegistrarVisita( int pId_Controlador, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, string pDatoLeido, bool pFlagPermitePasoManualPorIngresoForzado)
        {
            Id_Controlador = pId_Controlador;
            Id_Usuario_Alta = pObjConfigApp.Id_Usuario;
            // Load treats a decoded Apellido of "SinApellido" as nothing read and leaves the
            // fields empty.
            ObjEntidadVisita = ObjLogicaLectorDNI.DecodificarDNIVisita(pDatoLeido);
            CredencialLeida = "";
            FlagPermitePasoManualPorIngresoForzado = pFlagPermitePasoManualPorIngresoForzado;
            ObjConfigApp = pObjConfigApp;

            ObjEntidadesClientes_Tipos = ObjLogicaClientes_Tipos.ObtenerListaCategoriasSeleccionablesPOST(Id_Usuario_Alta, ObjConfigApp);
            
            InitializeComponent();
        }

        private void frmRegistrarVisita_Load(object sender, EventArgs e)
        {
            // Configuration runs first because setting the mode radio buttons can fire their
            // CheckedChanged handlers, which call limpiarForm; filling the fields afterwards keeps
            // the decoded data on screen.
            cargarConfiguraciones();

            if (ObjEntidadVisita.Apellido != "SinApellido")
            {
                txtDatoLeido.Text = "";
                txtNombre.Text = ObjEntidadVisita.Nombre;
                txtApellido.Text = ObjEntidadVisita.Apellido;
                txtDoc_Nro.Text = ObjEntidadVisita.Doc_Nro.ToString();
                dtpFechaNac.Value = ObjEntidadVisita.Fecha_Nac;
                if (ObjEntidadVisita.Sexo == "M")
                {
                    rbSexoMasc.Checked = true;
                }
                else
                {
                    rbSexoFem.Checked = true;
                }
            }

            // The bound list's Id_Tipo_Cli becomes SelectedValue, which registration converts to
            // the visit's Id_Tipo_Cli.
            cmbCategorias.DataSource = ObjEntidadesClientes_Tipos;
            cmbCategorias.DisplayMember = "Descripcion";
            cmbCategorias.ValueMember = "Id_Tipo_Cli";
        }

        /// <summary>
        /// With the credential flag on, Confirmar stays disabled until a credential is accepted.
        /// Without a thermal printer the ticket option is hidden and unchecked, and without a QR
        /// reader the reader mode is disabled and manual entry is forced.
        /// </summary>
        private void cargarConfiguraciones()
        {
            if (config.AppSettings.Settings["FlagGrabarCredencialVisita"].Value == "1")
            {
                FlagGrabarCredencialVisita = true;
                btnAsignarCredencial.Visible = true;
                btnRegistrarVisita.Enabled = false;
            }
            else
            {
                FlagGrabarCredencialVisita = false;
                btnAsignarCredencial.Visible = false;
                btnRegistrarVisita.Enabled = true;
            }

            if (config.AppSettings.Settings["FlagTomarFotoVisita"].Value == "1")
            {
                FlagTomarFotoVisita = true;
                buscarDispositivosCamaras();
                panelFoto.Visible = true;
            }
            else
            {
                FlagTomarFotoVisita = false;
                panelFoto.Visible = false;
                // At 580 wide the window ends before panelFoto, which starts at x 558, so the
                // photo area is cut off along with being hidden.
                this.Size = new System.Drawing.Size(580, 510);
            }

            if (ObjConfigApp.FlagUtilizaImpresoraTermica)
            {
                chkImprimirTicketAcceso.Visible = true;
                chkImprimirTicketAcceso.Checked = true;
            }
            else
            {
                chkImprimirTicketAcceso.Visible = false;
                chkImprimirTicketAcceso.Checked = false;
            }

            if (ObjConfigApp.FlagTieneLectorQR)
            {
                rbCargaLectorDNI.Enabled = true;
                rbCargaLectorDNI.Checked = true;

                rbCargaManual.Enabled = true;
                rbCargaManual.Checked = false;
            }
            else
            {
                rbCargaLectorDNI.Enabled = false;
                rbCargaLectorDNI.Checked = false;

                rbCargaManual.Enabled = true;
                rbCargaManual.Checked = true;
            }
        }

        /// <summary>
        /// With KeyPreview on, keystrokes reach the form first. In reader mode, a character
        /// arriving while another control has focus is appended to the hidden txtDatoLeido and
        /// focus moves there, so the rest of the scan goes straight into that box. Manual mode
        /// ignores this.
        /// </summary>
        private void frmRegistrarVisita_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (rbCargaLectorDNI.Checked)
            {
                if (!txtDatoLeido.Focused)
                {
                    txtDatoLeido.Focus();
                    txtDatoLeido.Text += e.KeyChar.ToString();
                    txtDatoLeido.SelectionStart = txtDatoLeido.Text.Length;
                }
            }
        }

        private void txtDatoLeido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) ends a scan: the whole buffer is decoded, every identity field is
            // overwritten and the buffer is emptied for the next scan.
            if (e.KeyChar == (char)13)
            {
                ObjEntidadVisita = ObjLogicaLectorDNI.DecodificarDNIVisita(txtDatoLeido.Text);
                txtDatoLeido.Text = "";
                txtNombre.Text = ObjEntidadVisita.Nombre;
                txtApellido.Text = ObjEntidadVisita.Apellido;
                txtDoc_Nro.Text = ObjEntidadVisita.Doc_Nro.ToString();
                dtpFechaNac.Value = ObjEntidadVisita.Fecha_Nac;
                if (ObjEntidadVisita.Sexo == "M")
                {
                    rbSexoMasc.Checked = true;
                }
                else
                {
                    rbSexoFem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Copies the typed fields into ObjEntidadVisita. Dots are stripped before the Int64
        /// conversion, so "12.345.678" becomes 12345678. Any state other than Masculino checked,
        /// including neither button checked after limpiarForm, yields "F".
        /// </summary>
        private void cargaManual()
        {
            ObjEntidadVisita.Nombre = txtNombre.Text;
            ObjEntidadVisita.Apellido = txtApellido.Text;
            ObjEntidadVisita.Doc_Nro = Convert.ToInt64(txtDoc_Nro.Text.Replace(".", ""));
            ObjEntidadVisita.Fecha_Nac = dtpFechaNac.Value;
            if (rbSexoMasc.Checked)
            {
                ObjEntidadVisita.Sexo = "M";
            }
            else
            {
                ObjEntidadVisita.Sexo = "F";
            }                
        }

        /// <summary>
        /// True only when name, surname and document number are non-empty and, per flag, a
        /// credential has been read and picCam holds an image. Sex, category and birth date are not
        /// checked here.
        /// </summary>
        private bool verificarDatosCargados()
        {
            bool Flag = false;

            if ( txtNombre.Text == "" || 
                 txtApellido.Text == "" || 
                 txtDoc_Nro.Text == "")
            {
                Flag = false;
            }
            else
            {
                Flag = true;
            }

            if (FlagGrabarCredencialVisita)
            {
                if (CredencialLeida == "")
                {
                    Flag = false;
                }
            }

            if (FlagTomarFotoVisita)
            {
                if (picCam.Image == null)
                {
                    Flag = false;
                }
            }

            return Flag;
        }

        private void btnRegistrarVisita_Click(object sender, EventArgs e)
        {
            if ( verificarDatosCargados()== false)
            {
                MessageBox.Show("FALTAN COMPLETAR DATOS!");
                return;
            }

            // In reader mode ObjEntidadVisita keeps the decoded values, so edits typed into the
            // text boxes after a scan are not copied into the visit.
            if (rbCargaManual.Checked)
            {
                this.cargaManual();
            }
            
            int IdImportado = 0;
            ObjEntidadVisita.Id_Controlador = Id_Controlador;
            ObjEntidadVisita.Id_Usuario_Alta = Id_Usuario_Alta;
            ObjEntidadVisita.Id_Tipo_Cli = Convert.ToInt32( cmbCategorias.SelectedValue );
            // The photo is whatever frame picCam shows at this moment, which is still changing if
            // the camera was not stopped.
            if (FlagTomarFotoVisita)
            {
                ObjEntidadVisita.Foto = this.convertirFoto();
            }

            // Any result other than OK leaves this form open with nothing posted.
            frmVisitaMotivoIngreso frm = new frmVisitaMotivoIngreso(ObjConfigApp);
            DialogResult Resultado = frm.ShowDialog();
            if (Resultado == DialogResult.OK)
            {
                ObjEntidadVisita.MotivoIngreso = frm.MotivoIngreso;
                ObjEntidadVisita.Id_CD_Motivo = frm.Id_CD_Motivo;

                // With credentials on, the visit carries the number and Flag_GrabaRegistro 0;
                // otherwise Flag_GrabaRegistro is 1 and no number is set.
                if (FlagGrabarCredencialVisita)
                {
                    ObjEntidadVisita.Flag_GrabaRegistro = 0;
                    ObjEntidadVisita.Credencial_Nro = CredencialLeida;
                }
                else
                {
                    ObjEntidadVisita.Flag_GrabaRegistro = 1;
                }

                if (FlagPermitePasoManualPorIngresoForzado)
                {
                    ObjEntidadVisita.Flag_Permite_Paso = 1;
                }
                else
                {
                    ObjEntidadVisita.Flag_Permite_Paso = 0;
                }

                // A returned id of 0 is taken as failure: no message is shown here and the form
                // stays open.
                IdImportado = ObjLogicaJallaNor.RegistrarVisitaPOST(ObjEntidadVisita, ObjConfigApp);

                if (IdImportado != 0)
                {
                    ObjPersonaDadaAlta.Id_Cliente = IdImportado;
                    ObjPersonaDadaAlta.Nombre = ObjEntidadVisita.Nombre;
                    ObjPersonaDadaAlta.Apellido = ObjEntidadVisita.Apellido;
                    ObjPersonaDadaAlta.Foto = ObjEntidadVisita.Foto;

                    if ( chkImprimirTicketAcceso.Checked)
                    {
                        this.imprimirTicketAcceso(IdImportado, ObjEntidadVisita.MotivoIngreso);
                    }

                    MessageBox.Show("La persona: " + ObjEntidadVisita.Nombre + " " + ObjEntidadVisita.Apellido + " se dio de alta por " 
                        + ObjEntidadVisita.MotivoIngreso + ".");
                    // Set before Close so the caller can tell this outcome apart from Cerrar's
                    // DialogResult.No.
                    DialogResult = DialogResult.Yes;

                    limpiarForm();
                    this.Close();
                }
            }
            // Reached on every path after ShowDialog, so the motive dialog is always disposed.
            frm.Dispose();
        }

        /// <summary>
        /// Clears only the identity fields, leaving both sex buttons unchecked and the birth date
        /// at the current time; the credential, photo, category and ticket option are untouched.
        /// </summary>
        private void limpiarForm()
        {
            txtDatoLeido.Text = "";
            txtNombre.Text = "";
            txtApellido.Text = "";
            txtDoc_Nro.Text = "";
            rbSexoMasc.Checked = false;
            rbSexoFem.Checked = false;
            dtpFechaNac.Value = DateTime.Now;
        }

        private void btnLimpiarForm_Click(object sender, EventArgs e)
        {
            this.limpiarForm();
        }

        /// <summary>
        /// The credential is taken from an ini file written by a separate reader. The reading is
        /// accepted only if its FechaLectura is within the last 4 seconds when OK is clicked. A
        /// read at 10:00:03 passes at 10:00:06 and fails at 10:00:08. The number must also be 10
        /// characters long and neither "SINCREDE" nor "CREDINVA".
        /// </summary>
        private void btnAsignarCredencial_Click(object sender, EventArgs e)
        {
            CapaLogica_PELLEREN.LectorCredencialesIntelektron objLeerCredencial = new CapaLogica_PELLEREN.LectorCredencialesIntelektron();
            CapaEntidades_PELLEREN.LectorCredencialesIntelektron objEntidadCredencial = new CapaEntidades_PELLEREN.LectorCredencialesIntelektron();

            MessageBox.Show("APOYE LA CREDENCIAL y haga clic en ACEPTAR");
            objEntidadCredencial = objLeerCredencial.LeerArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini");

            if ( objEntidadCredencial.FechaLectura <= DateTime.Now && objEntidadCredencial.FechaLectura >= DateTime.Now.AddSeconds(-4) )
            {
                if ( objEntidadCredencial.Credencial_Nro.Length == 10 && 
                    objEntidadCredencial.Credencial_Nro != "SINCREDE" &&
                    objEntidadCredencial.Credencial_Nro != "CREDINVA")
                {
                    // On success the button shows the number and is locked, and Confirmar is
                    // enabled.
                    CredencialLeida = objEntidadCredencial.Credencial_Nro;
                    btnAsignarCredencial.Text = objEntidadCredencial.Credencial_Nro;
                    btnAsignarCredencial.Enabled = false;
                    btnRegistrarVisita.Enabled = true;
                }
                else
                {
                    btnAsignarCredencial.Text = "Cred. Inválida. Vuelva a Leer";
                }
            }
            else
            {
                btnAsignarCredencial.Text = "Cred. Inválida. Vuelva a Leer";
            }
        }

        /// <summary>
        /// Sends ESC/POS commands over a raw TCP socket to the configured printer IP on port 9100:
        /// a centered header, then alignment "I", the current date, the visitor lines, a QR code of
        /// an access token for the new client id, and a paper cut. Any exception is only shown in a
        /// message; the visit is already posted and stays registered.
        /// </summary>
        private void imprimirTicketAcceso(int pId_Cliente, string pObservaciones)
        {
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.NoDelay = true;  //Desabilita el algoritmo de Nagle para la optimizacion del consumo de paquetes
                IPAddress IpImpresoraEXT = IPAddress.Parse(ObjConfigApp.ImpresoraTermica_IP);
                IPEndPoint endpoint = new IPEndPoint(IpImpresoraEXT, 9100); //9100 es el puerto default para impresoras termicas
                socket.Connect(endpoint);

                Empresas_Unid_Negocios objLogicaEmp_UN = new Empresas_Unid_Negocios();
                string txtEncabezado = objLogicaEmp_UN.Encabezado_Rpt("", ObjConfigApp);

                ObjLogicaLeng_ESCPOS.Alinear(socket, "C");
                ObjLogicaLeng_ESCPOS.ImprimirLinea(socket, txtEncabezado);

                string txtFormatoTicket = "";
                // The ticket text comes from the on-screen controls, not from ObjEntidadVisita.
                txtFormatoTicket += txtNombre.Text.ToUpper() + " " + txtApellido.Text.ToUpper() + "\n";
                txtFormatoTicket += "N.I.: " + txtDoc_Nro.Text + "\n";
                txtFormatoTicket += cmbCategorias.Text.ToUpper() + "\n";
                txtFormatoTicket += pObservaciones;

                ObjLogicaLeng_ESCPOS.Alinear(socket, "I");
                ObjLogicaLeng_ESCPOS.ImprimirFechaActual(socket);
                ObjLogicaLeng_ESCPOS.ImprimirLinea(socket, txtFormatoTicket);

                Clientes_Links ObjLogicaClienteLinks = new Clientes_Links();
                string txtTokenAcceso = ObjLogicaClienteLinks.Generar_Token_Acceso(pId_Cliente, ObjConfigApp);

                ObjLogicaLeng_ESCPOS.ImprimirQR(socket, txtTokenAcceso);

                ObjLogicaLeng_ESCPOS.CortaPapel(socket);

                socket.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: " + ex.Message);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            ObjPersonaDadaAlta.Id_Cliente = 0;
            DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Switching modes clears the identity fields so data from one mode is not carried into the
        /// other.
        /// </summary>
        private void rbCargaLectorDNI_CheckedChanged(object sender, EventArgs e)
        {
            this.limpiarForm();

            if (rbCargaLectorDNI.Checked)
            {
                this.KeyPreview = true;
            }
            else
            {

            }
        }

        private void rbCargaManual_CheckedChanged(object sender, EventArgs e)
        {
            this.limpiarForm();

            if (rbCargaLectorDNI.Checked)
            {
                this.KeyPreview = true;
            }
            else
            {

            }
        }

        private void txtDoc_Nro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, dots and control characters such as Backspace reach the box; MaxLength
            // 9 caps the total, dots included.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function keys reach this handler because KeyPreview is on. PerformClick raises Click
        /// only for a visible, enabled button, so F9 does nothing when the credential button is
        /// hidden and F10 does nothing while Confirmar is disabled.
        /// </summary>
        private void frmRegistrarVisita_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                btnIniciarCamara.PerformClick();
            }
            if (e.KeyCode == Keys.F9)
            {
                btnAsignarCredencial.PerformClick();
            }
            if (e.KeyCode == Keys.F10)
            {
                btnRegistrarVisita.PerformClick();
            }
            if (e.KeyCode == Keys.F11)
            {
                btnLimpiarForm.PerformClick();
            }
            if (e.KeyCode == Keys.F12)
            {
                btnCerrar.PerformClick();
            }
        }

        public void buscarDispositivosCamaras()
        {
            // Enumerates DirectShow video input devices; with none found, ExisteDispositivo stays
            // false and the combo stays empty.
            DispositivoDeVideo = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            if (DispositivoDeVideo.Count == 0)
            {
                ExisteDispositivo = false;
            }
            else
            {
                ExisteDispositivo = true;
                cargarDispositivosCamaras(DispositivoDeVideo);
            }
        }

        public void cargarDispositivosCamaras(FilterInfoCollection pDispositivosCamaras)
        {
            for (int i = 0; i < pDispositivosCamaras.Count; i++)
            {
                cbSeleccionarCamara.Items.Add(pDispositivosCamaras[i].Name.ToString());
                // Each pass selects the item just added, so the last device listed ends up as the
                // initial choice and SelectedIndex is valid when starting.
                cbSeleccionarCamara.Text = cbSeleccionarCamara.Items[i].ToString();
            }
        }

        /// <summary>
        /// SignalToStop only requests the stop and returns without waiting; a source that exists
        /// but is not running is left as it is.
        /// </summary>
        public void terminarFuenteDeVideoCamara()
        {
            if (FuenteDeVideo != null)
                if (FuenteDeVideo.IsRunning)
                {
                    FuenteDeVideo.SignalToStop();
                    FuenteDeVideo = null;
                }
        }

        /// <summary>
        /// A camera still running is stopped with the window, so no frame reaches it once closed.
        /// </summary>
        private void frmRegistrarVisita_FormClosed(object sender, FormClosedEventArgs e)
        {
            terminarFuenteDeVideoCamara();
        }

        public void video_NuevoFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The frame bitmap belongs to the video source and is reused or disposed after this
            // handler returns, so a clone is kept for display. It is shown on the window's own
            // thread, and the frame it replaces is released.
            Bitmap Imagen = (Bitmap)eventArgs.Frame.Clone();
            // BeginInvoke queues the update without blocking the capture thread.
            picCam.BeginInvoke(new Action(() =>
            {
                Image anterior = picCam.Image;
                picCam.Image = Imagen;
                if (anterior != null) anterior.Dispose();
            }));
        }

        /// <summary>
        /// The button toggles on its own text: the first press starts the selected camera and
        /// relabels it "Sacar Foto", and the next press stops the camera, leaving the last frame in
        /// picCam as the photo.
        /// </summary>
        private void btnIniciarCamara_Click(object sender, EventArgs e)
        {
            int Id_MaximaResolucion = 0, MaxResAct = 0, MaxResMax = 0;
            if (btnIniciarCamara.Text == "[F&8] - Iniciar Camara")
            {
                if (ExisteDispositivo)
                {
                    FuenteDeVideo = new VideoCaptureDevice(DispositivoDeVideo[cbSeleccionarCamara.SelectedIndex].MonikerString);
                    // Picks the capability with the largest pixel area; ">=" lets a later equal
                    // one win. With 640x480 (307200) then 1280x720 (921600), index 1 is chosen.
                    for (int i = 0; i < FuenteDeVideo.VideoCapabilities.Length; i++)
                    {
                        MaxResAct = (FuenteDeVideo.VideoCapabilities[i].FrameSize.Height * FuenteDeVideo.VideoCapabilities[i].FrameSize.Width);
                        // The first capability seeds the running maximum, so index 0 is kept when
                        // nothing larger follows.
                        if (i == 0)
                        {
                            MaxResMax = (FuenteDeVideo.VideoCapabilities[i].FrameSize.Height * FuenteDeVideo.VideoCapabilities[i].FrameSize.Width);
                        }

                        if (MaxResAct >= MaxResMax)
                        {
                            MaxResMax = (FuenteDeVideo.VideoCapabilities[i].FrameSize.Height * FuenteDeVideo.VideoCapabilities[i].FrameSize.Width);
                            Id_MaximaResolucion = i;
                        }
                    }
                    FuenteDeVideo.VideoResolution = FuenteDeVideo.VideoCapabilities[Id_MaximaResolucion];
                    // Frames arrive on the source's own thread and are passed to video_NuevoFrame.
                    FuenteDeVideo.NewFrame += new NewFrameEventHandler(video_NuevoFrame);
                    FuenteDeVideo.Start();
                    lblEstadoCamara.Text = "Ejecutando Dispositivo…";
                    btnIniciarCamara.Text = "Sacar Foto";
                    cbSeleccionarCamara.Enabled = false;
                }
                else
                {
                    lblEstadoCamara.Text = "No Hay Camaras Conectadas";
                }
            }
            else
            {
                // A source that has already stopped by itself leaves the button on "Sacar Foto",
                // and the combo stays disabled.
                if (FuenteDeVideo.IsRunning)
                {
                    this.terminarFuenteDeVideoCamara();
                    lblEstadoCamara.Text = "Dispositivo Detenido…";
                    btnIniciarCamara.Text = "[F&8] - Iniciar Camara";
                    cbSeleccionarCamara.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Encodes the shown image as JPEG and returns its bytes as uppercase hex with the dashes
        /// from BitConverter removed, so bytes FF D8 become "FFD8" and the text is twice the byte
        /// count. With no image it returns an empty string.
        /// </summary>
        private string convertirFoto()
        {
            string txtFoto = "";

            if (picCam.Image != null)
            {
                FotoMemoryStream = new MemoryStream();
                picCam.Image.Save(FotoMemoryStream, ImageFormat.Jpeg);
                Byte[] bytes = new Byte[FotoMemoryStream.Length];
                FotoMemoryStream.Position = 0;
                FotoMemoryStream.Read(bytes, 0, bytes.Length);

                txtFoto = BitConverter.ToString(bytes);
                txtFoto = txtFoto.Replace("-", "");
            }

            return txtFoto;
        }
    }
}
