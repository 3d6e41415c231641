/*
 * Shows one client's details and recent access rows in a fixed, topmost dialog, and can optionally
 * link a newly read card credential to that client. The constructor only stores the connection
 * values and the client identity. Load then reads a config flag, copies the connection values into
 * the shared ObjConfigApp, and fills the labels and grid through the logic-layer classes. The
 * assign handler takes the last card read from an ini file, accepts it only if it is fresh and
 * well-formed, then posts it for this client.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CleverControlManual
{
    public class frmUltimosAccesos : Form
    {
        int Id_Cliente;
        string UrlServidor;
        string BaseDatos;

        string Razon_Social;
        string CredencialLeida;

        /// <summary>
        /// Set from the FlagGrabarCredencialVisita app setting in cargarConfiguraciones; it always
        /// matches the assign button's visibility.
        /// </summary>
        bool FlagGrabarCredencialVisita;

        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.DataGridView dgvUltimosAccesos;
        private System.Windows.Forms.Label lblRazon_Social;
        private System.Windows.Forms.Button btnAsignarNuevaCredencial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblId_Cliente_Tag;
        private System.Windows.Forms.Label lblId_Cliente;
        private System.Windows.Forms.Label lblId_Cliente_Externo_Tag;
        private System.Windows.Forms.Label lblId_Cliente_Externo;
        private System.Windows.Forms.Label lblApellido_Tag;
        private System.Windows.Forms.Label lblApellido;
        private System.Windows.Forms.Label lblNombre_Tag;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblFecha_Nac_Tag;
        private System.Windows.Forms.Label lblFecha_Nac;
        private System.Windows.Forms.Label lblDoc_Nro_Tag;
        private System.Windows.Forms.Label lblDoc_Nro;
        private System.Windows.Forms.Label lblUlt_Cuota_Paga_Tag;
        private System.Windows.Forms.Label lblUlt_Cuota_Paga;
        private System.Windows.Forms.Label lblDatoAdicional_Tag;
        private System.Windows.Forms.Label lblDatoAdicional;

        /// <summary>
        /// Opened when the field is initialized, before the constructor body runs, so the
        /// executable's config file is read once per form instance.
        /// </summary>
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

        string Token_API = "";

        /// <summary>
        /// Shared by the load path and the assign handler; ServidorPOST, BaseDatos and TokenAPI
        /// must be set before it is passed to any logic call.
        /// </summary>
        CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nothing is fetched here; the client and access data are loaded only in the Load event.
        /// </summary>
        public frmUltimosAccesos(string pUrlServidor, string pBaseDatos, int pId_Cliente, string pRazon_Social, string pToken_API)
        {
            Id_Cliente = pId_Cliente;
            UrlServidor = pUrlServidor;
            Token_API = pToken_API;
            BaseDatos = pBaseDatos;


            Razon_Social = pRazon_Social;

            InitializeComponent();
        }
        private void frmUltimosAccesos_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent because it toggles the button. If the setting key is
            // absent, the indexer yields null and reading Value throws.
            cargarConfiguraciones();

            lblRazon_Social.Text = Razon_Social;

            ObjConfigApp.ServidorPOST = UrlServidor;
            ObjConfigApp.BaseDatos = BaseDatos;
            ObjConfigApp.TokenAPI = Token_API;

            // Must follow the three assignments above, because the fetch reads the connection
            // values from ObjConfigApp.
            obtenerDatosCliente();
        }
        private void obtenerDatosCliente()
        {
            CapaLogica_PELLEREN.JallaNor ObjJallaNor = new CapaLogica_PELLEREN.JallaNor();
            CapaLogica_PELLEREN.Clientes ObjCliente = new CapaLogica_PELLEREN.Clientes();
            CapaEntidades_PELLEREN.Clientes EntCliente = new CapaEntidades_PELLEREN.Clientes();

            try
            {

                // The client is fetched first; if that throws, the grid is left unbound.
                EntCliente = ObjCliente.TraerCliente(Id_Cliente, ObjConfigApp);

                dgvUltimosAccesos.DataSource = ObjJallaNor.ObtenerUltimosAccesos(ObjConfigApp, Id_Cliente);

                lblId_Cliente.Text = EntCliente.Id_Cliente.ToString();
                lblId_Cliente_Externo.Text = EntCliente.Id_Cliente_Externo;
                lblApellido.Text = EntCliente.Apellido;
                lblNombre.Text = EntCliente.Nombre;
                // Produces the birth date as dd/MM/yyyy followed by the age, e.g. a stored age of
                // 34 shows as "(34 años)" after the date.
                lblFecha_Nac.Text = EntCliente.Fecha_Nac.ToString("dd/MM/yyyy") + " (" + EntCliente.Edad.ToString() + " años)";
                lblDoc_Nro.Text = EntCliente.Doc_Nro.ToString();
                lblUlt_Cuota_Paga.Text = EntCliente.Ult_Cuota_Paga.ToString("dd/MM/yyyy");
                // Every "$" becomes a line break, so "A$B" shows on two lines; the last table row
                // gets 30% of the height to fit this.
                lblDatoAdicional.Text = EntCliente.DatoAdicional.Replace("$", Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Only the message carries over into a new plain Exception, which propagates out
                // of the Load handler.
                throw new Exception(ex.Message);
            }
        }
        private void cargarConfiguraciones()
        {
            // Only the exact value "1" shows the button; any other value hides it.
            if (config.AppSettings.Settings["FlagGrabarCredencialVisita"].Value == "1")
            {
                FlagGrabarCredencialVisita = true;
                btnAsignarNuevaCredencial.Visible = true;
            }
            else
            {
                FlagGrabarCredencialVisita = false;
                btnAsignarNuevaCredencial.Visible = false;
            }
        }

        private void btnAsignarNuevaCredencial_Click(object sender, EventArgs e)
        {
            CapaLogica_PELLEREN.LectorCredencialesIntelektron ObjLectorCred = new CapaLogica_PELLEREN.LectorCredencialesIntelektron();
            CapaEntidades_PELLEREN.LectorCredencialesIntelektron EntLectorCred = new CapaEntidades_PELLEREN.LectorCredencialesIntelektron();

            // The modal box blocks until the operator confirms, giving the reader time to write
            // the ini file before it is read.
            MessageBox.Show("APOYE LA CREDENCIAL y haga clic en ACEPTAR");
            EntLectorCred = ObjLectorCred.LeerArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini");

            // Accepts only a read stamped within the last 4 seconds and not in the future; e.g. a
            // read 3 seconds old passes, one 5 seconds old fails.
            if (EntLectorCred.FechaLectura <= DateTime.Now && EntLectorCred.FechaLectura >= DateTime.Now.AddSeconds(-4))
            {
                if (EntLectorCred.Credencial_Nro.Length == 10 && EntLectorCred.Credencial_Nro != "SINCREDE" && EntLectorCred.Credencial_Nro != "CREDINVA")
                {
                    CredencialLeida = EntLectorCred.Credencial_Nro;
                    btnAsignarNuevaCredencial.Text = EntLectorCred.Credencial_Nro;

                    // Disabling stops a second assignment from this form, including through F9,
                    // since PerformClick does nothing on a disabled button.
                    btnAsignarNuevaCredencial.Enabled = false;

                    CapaLogica_PELLEREN.Clientes ObjCliente = new CapaLogica_PELLEREN.Clientes();
                    ObjConfigApp.ServidorPOST = UrlServidor;
                    ObjConfigApp.BaseDatos = BaseDatos;
                    ObjConfigApp.TokenAPI = Token_API;
                    ObjCliente.GrabarNuevaCredencialPOST(Id_Cliente, CredencialLeida, ObjConfigApp);

                    MessageBox.Show("Se asginó la nueva credencial: " + CredencialLeida + " a: " + Razon_Social);
                }
                else
                {
                    // Both rejection paths leave the button enabled, so the operator can retry.
                    btnAsignarNuevaCredencial.Text = "Cred. Inválida. Vuelva a Leer";
                }
            }
            else
            {
                btnAsignarNuevaCredencial.Text = "Cred. Inválida. Vuelva a Leer";
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on. F9 does nothing while
        /// the assign button is hidden.
        /// </summary>
        private void frmUltimosAccesos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                btnAsignarNuevaCredencial.PerformClick();
            }
            if (e.KeyCode == Keys.F12)
            {
                btnCerrar.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With ControlBox off, the Cerrar button or F12 is the only way provided here to close the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCerrar = new System.Windows.Forms.Button();
            this.dgvUltimosAccesos = new System.Windows.Forms.DataGridView();
            this.lblRazon_Social = new System.Windows.Forms.Label();
            this.btnAsignarNuevaCredencial = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblId_Cliente_Tag = new System.Windows.Forms.Label();
            this.lblId_Cliente = new System.Windows.Forms.Label();
            this.lblId_Cliente_Externo_Tag = new System.Windows.Forms.Label();
            this.lblId_Cliente_Externo = new System.Windows.Forms.Label();
            this.lblApellido_Tag = new System.Windows.Forms.Label();
            this.lblApellido = new System.Windows.Forms.Label();
            this.lblNombre_Tag = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblFecha_Nac_Tag = new System.Windows.Forms.Label();
            this.lblFecha_Nac = new System.Windows.Forms.Label();
            this.lblDoc_Nro_Tag = new System.Windows.Forms.Label();
            this.lblDoc_Nro = new System.Windows.Forms.Label();
            this.lblUlt_Cuota_Paga_Tag = new System.Windows.Forms.Label();
            this.lblUlt_Cuota_Paga = new System.Windows.Forms.Label();
            this.lblDatoAdicional_Tag = new System.Windows.Forms.Label();
            this.lblDatoAdicional = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUltimosAccesos)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCerrar
            // 
            this.btnCerrar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new System.Drawing.Point(413, 628);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(4);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(270, 55);
            this.btnCerrar.TabIndex = 0;
            this.btnCerrar.Text = "[F1&2] - Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // dgvUltimosAccesos
            // 
            this.dgvUltimosAccesos.AllowUserToAddRows = false;
            this.dgvUltimosAccesos.AllowUserToDeleteRows = false;
            this.dgvUltimosAccesos.AllowUserToResizeRows = false;
            this.dgvUltimosAccesos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUltimosAccesos.Location = new System.Drawing.Point(9, 259);
            this.dgvUltimosAccesos.Margin = new System.Windows.Forms.Padding(4);
            this.dgvUltimosAccesos.Name = "dgvUltimosAccesos";
            this.dgvUltimosAccesos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUltimosAccesos.Size = new System.Drawing.Size(674, 361);
            this.dgvUltimosAccesos.TabIndex = 1;
            // 
            // lblRazon_Social
            // 
            this.lblRazon_Social.AutoSize = true;
            this.lblRazon_Social.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazon_Social.Location = new System.Drawing.Point(9, 9);
            this.lblRazon_Social.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRazon_Social.Name = "lblRazon_Social";
            this.lblRazon_Social.Size = new System.Drawing.Size(182, 31);
            this.lblRazon_Social.TabIndex = 2;
            this.lblRazon_Social.Text = "Razon_Social";
            // 
            // btnAsignarNuevaCredencial
            // 
            this.btnAsignarNuevaCredencial.Image = global::CleverControlManual.Properties.Resources.icono_credencial;
            this.btnAsignarNuevaCredencial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAsignarNuevaCredencial.Location = new System.Drawing.Point(9, 628);
            this.btnAsignarNuevaCredencial.Margin = new System.Windows.Forms.Padding(4);
            this.btnAsignarNuevaCredencial.Name = "btnAsignarNuevaCredencial";
            this.btnAsignarNuevaCredencial.Size = new System.Drawing.Size(270, 55);
            this.btnAsignarNuevaCredencial.TabIndex = 3;
            this.btnAsignarNuevaCredencial.Text = "[F&9] - Asignar C&redencial";
            this.btnAsignarNuevaCredencial.UseVisualStyleBackColor = true;
            this.btnAsignarNuevaCredencial.Visible = false;
            this.btnAsignarNuevaCredencial.Click += new System.EventHandler(this.btnAsignarNuevaCredencial_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Controls.Add(this.lblId_Cliente_Tag, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblId_Cliente, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblId_Cliente_Externo_Tag, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblId_Cliente_Externo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblApellido_Tag, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblApellido, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNombre_Tag, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNombre, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFecha_Nac_Tag, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFecha_Nac, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDoc_Nro_Tag, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDoc_Nro, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUlt_Cuota_Paga_Tag, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUlt_Cuota_Paga, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblDatoAdicional_Tag, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDatoAdicional, 1, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(674, 209);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblId_Cliente_Tag
            // 
            this.lblId_Cliente_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblId_Cliente_Tag.AutoSize = true;
            this.lblId_Cliente_Tag.Location = new System.Drawing.Point(3, 1);
            this.lblId_Cliente_Tag.Name = "lblId_Cliente_Tag";
            this.lblId_Cliente_Tag.Size = new System.Drawing.Size(93, 18);
            this.lblId_Cliente_Tag.TabIndex = 0;
            this.lblId_Cliente_Tag.Text = "Cód. Cliente:";
            // 
            // lblId_Cliente
            // 
            this.lblId_Cliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblId_Cliente.AutoSize = true;
            this.lblId_Cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblId_Cliente.Location = new System.Drawing.Point(171, 1);
            this.lblId_Cliente.Name = "lblId_Cliente";
            this.lblId_Cliente.Size = new System.Drawing.Size(0, 18);
            this.lblId_Cliente.TabIndex = 1;
            // 
            // lblId_Cliente_Externo_Tag
            // 
            this.lblId_Cliente_Externo_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblId_Cliente_Externo_Tag.AutoSize = true;
            this.lblId_Cliente_Externo_Tag.Location = new System.Drawing.Point(3, 21);
            this.lblId_Cliente_Externo_Tag.Name = "lblId_Cliente_Externo_Tag";
            this.lblId_Cliente_Externo_Tag.Size = new System.Drawing.Size(84, 18);
            this.lblId_Cliente_Externo_Tag.TabIndex = 2;
            this.lblId_Cliente_Externo_Tag.Text = "Nro. Socio:";
            // 
            // lblId_Cliente_Externo
            // 
            this.lblId_Cliente_Externo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblId_Cliente_Externo.AutoSize = true;
            this.lblId_Cliente_Externo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblId_Cliente_Externo.Location = new System.Drawing.Point(171, 21);
            this.lblId_Cliente_Externo.Name = "lblId_Cliente_Externo";
            this.lblId_Cliente_Externo.Size = new System.Drawing.Size(0, 18);
            this.lblId_Cliente_Externo.TabIndex = 3;
            // 
            // lblApellido_Tag
            // 
            this.lblApellido_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblApellido_Tag.AutoSize = true;
            this.lblApellido_Tag.Location = new System.Drawing.Point(3, 41);
            this.lblApellido_Tag.Name = "lblApellido_Tag";
            this.lblApellido_Tag.Size = new System.Drawing.Size(63, 18);
            this.lblApellido_Tag.TabIndex = 4;
            this.lblApellido_Tag.Text = "Apellido:";
            // 
            // lblApellido
            // 
            this.lblApellido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblApellido.AutoSize = true;
            this.lblApellido.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellido.Location = new System.Drawing.Point(171, 41);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Size = new System.Drawing.Size(0, 18);
            this.lblApellido.TabIndex = 5;
            // 
            // lblNombre_Tag
            // 
            this.lblNombre_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNombre_Tag.AutoSize = true;
            this.lblNombre_Tag.Location = new System.Drawing.Point(3, 61);
            this.lblNombre_Tag.Name = "lblNombre_Tag";
            this.lblNombre_Tag.Size = new System.Drawing.Size(66, 18);
            this.lblNombre_Tag.TabIndex = 6;
            this.lblNombre_Tag.Text = "Nombre:";
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(171, 61);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(0, 18);
            this.lblNombre.TabIndex = 7;
            // 
            // lblFecha_Nac_Tag
            // 
            this.lblFecha_Nac_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFecha_Nac_Tag.AutoSize = true;
            this.lblFecha_Nac_Tag.Location = new System.Drawing.Point(3, 81);
            this.lblFecha_Nac_Tag.Name = "lblFecha_Nac_Tag";
            this.lblFecha_Nac_Tag.Size = new System.Drawing.Size(88, 18);
            this.lblFecha_Nac_Tag.TabIndex = 8;
            this.lblFecha_Nac_Tag.Text = "Fecha Nac.:";
            // 
            // lblFecha_Nac
            // 
            this.lblFecha_Nac.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFecha_Nac.AutoSize = true;
            this.lblFecha_Nac.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha_Nac.Location = new System.Drawing.Point(171, 81);
            this.lblFecha_Nac.Name = "lblFecha_Nac";
            this.lblFecha_Nac.Size = new System.Drawing.Size(0, 18);
            this.lblFecha_Nac.TabIndex = 9;
            // 
            // lblDoc_Nro_Tag
            // 
            this.lblDoc_Nro_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDoc_Nro_Tag.AutoSize = true;
            this.lblDoc_Nro_Tag.Location = new System.Drawing.Point(3, 101);
            this.lblDoc_Nro_Tag.Name = "lblDoc_Nro_Tag";
            this.lblDoc_Nro_Tag.Size = new System.Drawing.Size(77, 18);
            this.lblDoc_Nro_Tag.TabIndex = 10;
            this.lblDoc_Nro_Tag.Text = "Doc. Nro.:";
            // 
            // lblDoc_Nro
            // 
            this.lblDoc_Nro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDoc_Nro.AutoSize = true;
            this.lblDoc_Nro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoc_Nro.Location = new System.Drawing.Point(171, 101);
            this.lblDoc_Nro.Name = "lblDoc_Nro";
            this.lblDoc_Nro.Size = new System.Drawing.Size(0, 18);
            this.lblDoc_Nro.TabIndex = 11;
            // 
            // lblUlt_Cuota_Paga_Tag
            // 
            this.lblUlt_Cuota_Paga_Tag.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUlt_Cuota_Paga_Tag.AutoSize = true;
            this.lblUlt_Cuota_Paga_Tag.Location = new System.Drawing.Point(3, 121);
            this.lblUlt_Cuota_Paga_Tag.Name = "lblUlt_Cuota_Paga_Tag";
            this.lblUlt_Cuota_Paga_Tag.Size = new System.Drawing.Size(116, 18);
            this.lblUlt_Cuota_Paga_Tag.TabIndex = 12;
            this.lblUlt_Cuota_Paga_Tag.Text = "Ult. Cuota Paga:";
            // 
            // lblUlt_Cuota_Paga
            // 
            this.lblUlt_Cuota_Paga.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUlt_Cuota_Paga.AutoSize = true;
            this.lblUlt_Cuota_Paga.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUlt_Cuota_Paga.Location = new System.Drawing.Point(171, 121);
            this.lblUlt_Cuota_Paga.Name = "lblUlt_Cuota_Paga";
            this.lblUlt_Cuota_Paga.Size = new System.Drawing.Size(0, 18);
            this.lblUlt_Cuota_Paga.TabIndex = 13;
            // 
            // lblDatoAdicional_Tag
            // 
            this.lblDatoAdicional_Tag.AutoSize = true;
            this.lblDatoAdicional_Tag.Location = new System.Drawing.Point(3, 140);
            this.lblDatoAdicional_Tag.Name = "lblDatoAdicional_Tag";
            this.lblDatoAdicional_Tag.Size = new System.Drawing.Size(107, 18);
            this.lblDatoAdicional_Tag.TabIndex = 14;
            this.lblDatoAdicional_Tag.Text = "Dato Adicional:";
            // 
            // lblDatoAdicional
            // 
            this.lblDatoAdicional.AutoSize = true;
            this.lblDatoAdicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatoAdicional.Location = new System.Drawing.Point(171, 140);
            this.lblDatoAdicional.Name = "lblDatoAdicional";
            this.lblDatoAdicional.Size = new System.Drawing.Size(0, 18);
            this.lblDatoAdicional.TabIndex = 15;
            // 
            // frmUltimosAccesos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 691);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnAsignarNuevaCredencial);
            this.Controls.Add(this.lblRazon_Social);
            this.Controls.Add(this.dgvUltimosAccesos);
            this.Controls.Add(this.btnCerrar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUltimosAccesos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Últimos Accesos";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUltimosAccesos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUltimosAccesos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUltimosAccesos)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
