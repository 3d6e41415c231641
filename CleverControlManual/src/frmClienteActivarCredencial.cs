/*
 * Lets an operator search for members, read the card lying on the M302 module through the serial
 * port the caller passed in, and save that card as the chosen member's credential. ListaClientes
 * and the rows of lstClientes are kept in the same order, and btnGrabar relies on that to pick the
 * member. While the window is open it raises the shared flag in Variables_Globales so the main
 * window stays off the port. The port is used as given and is neither opened nor closed here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CleverControlManual
{
    /// <summary>
    /// Pairs the card on the M302 module with a member: find the member, read the card's number
    /// on the given port and save it as the member's credential.
    /// </summary>
    public class frmClienteActivarCredencial : Form
    {
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp;
        /// <summary>
        /// Both come from the caller; PuertoSerial is the same port the main window polls.
        /// </summary>
        private SerialPort PuertoSerial;

        private CapaLogica_PELLEREN.Clientes ObjLogicaClientes = new CapaLogica_PELLEREN.Clientes();
        private CapaLogica_PELLEREN.LectorCredencialesM302 ObjLogicaLectorM302 = new CapaLogica_PELLEREN.LectorCredencialesM302();
        private CapaLogica_PELLEREN.Hexadecimal ObjLogicaHexa = new CapaLogica_PELLEREN.Hexadecimal();
        /// <summary>
        /// Holds the last search's results in lstClientes order, so a list index is also an index
        /// here.
        /// </summary>
        private List<CapaEntidades_PELLEREN.Clientes> ListaClientes = new List<CapaEntidades_PELLEREN.Clientes>();

        private TextBox txtBuscar;
        private Button btnBuscar;
        private ListBox lstClientes;
        private Button btnLeerCredencial;
        private TextBox txtCredencial;
        private Button btnGrabar;

        public frmClienteActivarCredencial(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, SerialPort pPuertoSerial)
        {
            ObjConfigApp = pObjConfigApp;
            PuertoSerial = pPuertoSerial;
            InitializeComponent();
        }

        /// <summary>
        /// Digits search by document number, any other text by name.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            long vDoc_Nro;

            try
            {
                // Trimmed digits such as " 30123456 " search by document 30123456. Anything else,
                // including a number too large for long, searches by name.
                if (long.TryParse(txtBuscar.Text.Trim(), out vDoc_Nro))
                {
                    ListaClientes = ObjLogicaClientes.BuscarClientes("", "", vDoc_Nro, ObjConfigApp);
                }
                else
                {
                    ListaClientes = ObjLogicaClientes.BuscarClientes(txtBuscar.Text.Trim(), "", 0, ObjConfigApp);
                }
            }
            catch (Exception ex)
            {
                // After an error the list is refilled from the previous results, which stay
                // unchanged.
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }

            // Items are rebuilt in ListaClientes order to keep both indexes aligned.
            lstClientes.Items.Clear();
            foreach (CapaEntidades_PELLEREN.Clientes vCliente in ListaClientes)
            {
                lstClientes.Items.Add("(" + vCliente.Id_Cliente_Externo + ") " + vCliente.Razon_Social + " - " + vCliente.Doc_Nro);
            }
        }

        /// <summary>
        /// The activation is in progress for as long as this window is open: the main window's
        /// polling and its received-data handler leave the port alone until it closes.
        /// </summary>
        private void frmClienteActivarCredencial_Load(object sender, EventArgs e)
        {
            Variables_Globales.Flag_Proceso_Activacion_Credencial_Activo = true;
        }

        private void frmClienteActivarCredencial_FormClosed(object sender, FormClosedEventArgs e)
        {
            Variables_Globales.Flag_Proceso_Activacion_Credencial_Activo = false;
        }

        /// <summary>
        /// Sends the same commands as the main window's polling, which is paused while this window
        /// is open, and takes the anti-collision reply (20 hex characters) in its simplified form.
        /// </summary>
        private void btnLeerCredencial_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending bytes are dropped before each command, so what is read after the second
                // command is only its reply.
                PuertoSerial.DiscardInBuffer();
                ObjLogicaLectorM302.buscaCredencial(PuertoSerial);
                // A fixed 300 ms wait gives the module time to answer. The two waits block the
                // window for about 0.6 s.
                Thread.Sleep(300);
                PuertoSerial.DiscardInBuffer();
                ObjLogicaLectorM302.leerCredencial(PuertoSerial);
                Thread.Sleep(300);

                // Reads whatever has arrived by then. BytesToRead can be 0, which gives an empty
                // array.
                Byte[] Datos = new byte[PuertoSerial.BytesToRead];
                PuertoSerial.Read(Datos, 0, Datos.Length);
                string Cadena_Hex = ObjLogicaHexa.ConvertirCadenaDecimalACadenaHexa(ObjLogicaHexa.ConvertirArrayByteACadenaDecimal(Datos));

                // An empty text means no card was recognized, and the buzzer sounds only when one
                // was.
                txtCredencial.Text = ObjLogicaLectorM302.convertirCredencialCadenaHexaASimplificada(Cadena_Hex);
                if (txtCredencial.Text == "")
                {
                    MessageBox.Show("No se leyó ninguna credencial. Apoye la credencial y vuelva a leer.");
                }
                else
                {
                    ObjLogicaLectorM302.activarBuzzer(PuertoSerial);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: Al leer la credencial en el lector M302. Detalle: " + ex.Message);
            }
        }

        private void btnGrabar_Click(object sender, EventArgs e)
        {
            // Saving requires both a selected member and a card that has been read.
            if (lstClientes.SelectedIndex < 0 || txtCredencial.Text == "")
            {
                MessageBox.Show("Debe elegir el socio y leer su credencial");
                return;
            }

            CapaEntidades_PELLEREN.Clientes vCliente = ListaClientes[lstClientes.SelectedIndex];
            try
            {
                ObjLogicaClientes.GrabarNuevaCredencialPOST(vCliente.Id_Cliente, txtCredencial.Text, ObjConfigApp);
                // Setting DialogResult closes the window when it was opened with ShowDialog. On an
                // error the window stays open with its selection kept.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }
        }

        /// <summary>
        /// AcceptButton makes Enter run the search. Load and FormClosed are wired here to raise and
        /// lower the shared flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBuscar = new TextBox();
            this.btnBuscar = new Button();
            this.lstClientes = new ListBox();
            this.btnLeerCredencial = new Button();
            this.txtCredencial = new TextBox();
            this.btnGrabar = new Button();
            this.SuspendLayout();
            this.txtBuscar.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtBuscar.Location = new Point(12, 12);
            this.txtBuscar.Size = new Size(330, 26);
            this.btnBuscar.Text = "Buscar (Doc. o Nombre)";
            this.btnBuscar.Location = new Point(352, 10);
            this.btnBuscar.Size = new Size(170, 30);
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.lstClientes.Font = new Font("Microsoft Sans Serif", 11F);
            this.lstClientes.Location = new Point(12, 48);
            this.lstClientes.Size = new Size(510, 140);
            this.btnLeerCredencial.Image = global::CleverControlManual.Properties.Resources.icono_credencial;
            this.btnLeerCredencial.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLeerCredencial.Text = "Leer credencial";
            this.btnLeerCredencial.Location = new Point(12, 200);
            this.btnLeerCredencial.Size = new Size(200, 45);
            this.btnLeerCredencial.Click += new EventHandler(this.btnLeerCredencial_Click);
            this.txtCredencial.Font = new Font("Microsoft Sans Serif", 14F);
            this.txtCredencial.ReadOnly = true;
            this.txtCredencial.Location = new Point(222, 208);
            this.txtCredencial.Size = new Size(300, 29);
            this.btnGrabar.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnGrabar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGrabar.Text = "Activar credencial";
            this.btnGrabar.Location = new Point(322, 255);
            this.btnGrabar.Size = new Size(200, 45);
            this.btnGrabar.Click += new EventHandler(this.btnGrabar_Click);
            this.AcceptButton = this.btnBuscar;
            this.ClientSize = new Size(534, 312);
            this.Controls.AddRange(new Control[] { this.txtBuscar, this.btnBuscar, this.lstClientes, this.btnLeerCredencial, this.txtCredencial, this.btnGrabar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Activar Credencial";
            this.Load += new EventHandler(this.frmClienteActivarCredencial_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmClienteActivarCredencial_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
