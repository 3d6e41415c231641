/*
 * Edits the credential-reader settings kept in the executable's appSettings section. The entry
 * mode, the reader type and six serial-port parameters are stored there as short codes. On Load,
 * cargarConfiguraciones reads every key into radio buttons and combo boxes. Guardar maps the
 * current controls back to codes, writes them into the same Configuration object opened when the
 * form is built, and saves only what changed. The two reader-type handlers show the serial-port
 * group only for the serial reader. Closing without saving needs a Yes confirmation.
 */
using CapaEntidades_PELLEREN;
using CapaLogica_PELLEREN;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace CleverControlManual
{
    public class frmConfigLectores : Form
    {
        //String acceso a el archivo de configuración del Programa
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        /// <summary>
        /// Holds only the two reader values read during loading. Saving takes its codes from the
        /// radio buttons, never from this object.
        /// </summary>
        CapaEntidades_PELLEREN.ConfiguracionesApp ObjEntidadConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();
        public frmConfigLectores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fires after InitializeComponent, so the stored values below override the designer's
        /// default checks.
        /// </summary>
        private void frmConfigLectores_Load(object sender, EventArgs e)
        {
            cargarConfiguraciones();
        }

        /// <summary>
        /// Every key read here must exist in appSettings. The indexer returns null for a missing
        /// key, so reading its Value throws and the form never finishes loading.
        /// </summary>
        private void cargarConfiguraciones()
        {
            ObjEntidadConfigApp.MolineteLectorCredEntradaSalida = config.AppSettings.Settings["MolineteLectorCredEntradaSalida"].Value;
            ObjEntidadConfigApp.MolineteLectorCredTipo = config.AppSettings.Settings["MolineteLectorCredTipo"].Value;
            // The entry/exit button is hidden in the designer. It can only become checked here,
            // when the stored value is "ES", so saving keeps "ES" only in that case.
            switch (ObjEntidadConfigApp.MolineteLectorCredEntradaSalida)
            {
                // "E" here means entry only. The same letter means keyboard emulation under
                // MolineteLectorCredTipo, so each code is read only against its own key.
                case "E":
                    rbLectorCredencialesEntrada.Checked = true;
                    break;

                case "ES":
                    rbLectorCredencialesEntradaSalida.Checked = true;
                    break;

                // Any other value, including empty, falls back to entry only.
                default:
                    rbLectorCredencialesEntrada.Checked = true;
                    break;
            }

            // Checking a type button raises its CheckedChanged handler, which shows or hides
            // gbPuertoSerial. Neither type button is checked by the designer, so this switch
            // settles the group's visibility.
            switch (ObjEntidadConfigApp.MolineteLectorCredTipo)
            {
                case "E":
                    rbLectorEmuladorTeclado.Checked = true;
                    break;

                // "SI37" is the only code that shows the serial-port group. Any other stored type,
                // including "E", ends with it hidden.
                case "SI37":
                    rbLectorSerial37bitsIntelektron.Checked = true;
                    break;

                // An unknown type falls back to keyboard emulation and hides the port settings.
                default:
                    rbLectorEmuladorTeclado.Checked = true;
                    break;
            }


            // The port settings load even when the group stays hidden. Switching to the serial
            // reader then shows the stored values rather than designer defaults.
            cargarConfigPuertoNumero();
            cargarConfigPuertoVelocidad();
            cargarConfigPuertoParidad();
            cargarConfigPuertoBitsDatos();
            cargarConfigPuertoControlFlujo();
            cargarConfigPuertoBitsParada();
        }



        //// config Puerto SERIAL
        public void cargarConfigPuertoNumero()
        {
            // Binding the detected ports replaces the designer's COM1–COM5 items. If the stored
            // port is not among them, the assignment has no effect and the first detected port
            // stays selected.
            cmbNroPuerto.DataSource = SerialPort.GetPortNames();
            // The match is an exact string comparison, so a stored "com3" does not select a
            // detected "COM3".
            cmbNroPuerto.SelectedItem = config.AppSettings.Settings["LectorCrededencialPuertoSerial_Nro"].Value;

        }
        public void cargarConfigPuertoVelocidad()
        {
            // This writes into the combo's editable text and is not matched against the list. A
            // stored speed outside the six listed still shows, and is saved back unchanged through
            // Text.
            cmbVelocidad.SelectedText = config.AppSettings.Settings["LectorCrededencialPuertoSerial_Veloc"].Value;
        }
        public void cargarConfigPuertoParidad()
        {
            // An unrecognised value leaves the designer default checked: Ninguna. The other port
            // groups fall back the same way, to 8 data bits, no flow control and 1 stop bit.
            switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value)
            {
                // Each letter must match the code written by guardarConfigPuertoParidad. For
                // example, a stored "I" checks Impar, and saving that choice writes "I" again.
                case "N":
                    rbParidadNinguna.Checked = true;
                    break;
                case "I":
                    rbParidadImpar.Checked = true;
                    break;
                case "P":
                    rbParidadPar.Checked = true;
                    break;
                case "M":
                    rbParidadMarca.Checked = true;
                    break;
                // "E" is space parity here. Even parity is "P", so keep these letters in step with
                // guardarConfigPuertoParidad.
                case "E":
                    rbParidadEspacio.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// The codes are compared as exact digit strings. A stored " 8" matches no case and leaves
        /// the designer's 8 checked.
        /// </summary>
        public void cargarConfigPuertoBitsDatos()
        {
            switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value)
            {
                case "8":
                    rbDataBits8.Checked = true;
                    break;
                case "7":
                    rbDataBits7.Checked = true;
                    break;
                case "6":
                    rbDataBits6.Checked = true;
                    break;
                case "5":
                    rbDataBits5.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// "N", "X" and "H" mirror guardarConfigPuertoControlFlujo. Any other stored letter is
        /// replaced by "N" on the next save, because Ninguno stays checked.
        /// </summary>
        public void cargarConfigPuertoControlFlujo()
        {
            switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_ControlFlujo"].Value)
            {
                case "N":
                    rbCFlujoNinguno.Checked = true;
                    break;
                case "X":
                    rbCFlujoXonXoff.Checked = true;
                    break;
                case "H":
                    rbCFlujoHardware.Checked = true;
                    break;
            }
        }
        public void cargarConfigPuertoBitsParada()
        {
            switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsParada"].Value)
            {
                case "1":
                    rbBParada1Bit.Checked = true;
                    break;
                case "2":
                    rbBParada2Bit.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// The checks below use separate ifs, not else-ifs, and a key is written only inside a
        /// branch. A group with no checked button therefore leaves its stored value untouched.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Each group has exactly one checked button, so exactly one value is written per key.
            if (rbLectorCredencialesEntrada.Checked)
            {
                // The designer checks neither entry button, so this relies on
                // cargarConfiguraciones having checked one at load.
                config.AppSettings.Settings["MolineteLectorCredEntradaSalida"].Value = "E";
            }

            if (rbLectorCredencialesEntradaSalida.Checked)
            {
                config.AppSettings.Settings["MolineteLectorCredEntradaSalida"].Value = "ES";
            }
            if (rbLectorEmuladorTeclado.Checked)
            {
                config.AppSettings.Settings["MolineteLectorCredTipo"].Value = "E";
            }

            if (rbLectorSerial37bitsIntelektron.Checked)
            {
                config.AppSettings.Settings["MolineteLectorCredTipo"].Value = "SI37";
            }


            // The port values are written even when keyboard emulation is chosen and the group is
            // hidden. A serial configuration survives switching the type back and forth.
            guardarConfigPuertoNumero();
            guardarConfigPuertoVelocidad();
            guardarConfigPuertoParidad();
            guardarConfigPuertoBitsDatos();
            guardarConfigPuertoControlFlujo();
            guardarConfigPuertoBitsParada();


            // Only changed settings are written to the executable's configuration file. If saving
            // throws, the message and Close below are skipped and the window stays open.
            config.Save(ConfigurationSaveMode.Modified);
            MessageBox.Show("Configuración Guardada con Éxito");

            this.Close();

        }


        //// config Puerto SERIAL
        public void guardarConfigPuertoNumero()
        {
            // With no ports detected nothing is selected, so the stored port is left as it was
            // instead of being cleared.
            if (cmbNroPuerto.SelectedItem != null)
            {
                // SelectedItem holds one of the strings from GetPortNames, so ToString stores the
                // port name exactly as detected.
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Nro"].Value = cmbNroPuerto.SelectedItem.ToString();
            }
        }
        public void guardarConfigPuertoVelocidad()
        {
            // Whatever is typed is saved without checking. Empty text stores an empty string.
            config.AppSettings.Settings["LectorCrededencialPuertoSerial_Veloc"].Value = cmbVelocidad.Text;
        }
        /// <summary>
        /// Ninguna, Impar, Par, Marca and Espacio become "N", "I", "P", "M" and "E". Any change
        /// here must be mirrored in cargarConfigPuertoParidad.
        /// </summary>
        public void guardarConfigPuertoParidad()
        {

            if (rbParidadNinguna.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "N";
            }

            if (rbParidadImpar.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "I";
            }

            if (rbParidadPar.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "P";
            }

            if (rbParidadMarca.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "M";
            }

            if (rbParidadEspacio.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "E";
            }

        }
        /// <summary>
        /// Writes the bit count as its digit string, so 7 data bits is stored as "7", matching the
        /// cases read in cargarConfigPuertoBitsDatos.
        /// </summary>
        public void guardarConfigPuertoBitsDatos()
        {
            if (rbDataBits8.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value = "8";
            }

            if (rbDataBits7.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value = "7";
            }

            if (rbDataBits6.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value = "6";
            }

            if (rbDataBits5.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value = "5";
            }

        }
        /// <summary>
        /// Writes "N", "X" or "H", the codes cargarConfigPuertoControlFlujo reads back.
        /// </summary>
        public void guardarConfigPuertoControlFlujo()
        {

            if (rbCFlujoNinguno.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_ControlFlujo"].Value = "N";
            }

            if (rbCFlujoXonXoff.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_ControlFlujo"].Value = "X";
            }

            if (rbCFlujoHardware.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_ControlFlujo"].Value = "H";
            }
        }
        /// <summary>
        /// Writes "1" or "2", the only stop-bit codes cargarConfigPuertoBitsParada recognises.
        /// </summary>
        public void guardarConfigPuertoBitsParada()
        {
            if (rbBParada1Bit.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsParada"].Value = "1";
            }

            if (rbBParada2Bit.Checked)
            {
                config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsParada"].Value = "2";
            }

        }



        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // The window has no control box, so this button and Guardar are the only ways to close
            // it.
            DialogResult rspConfirm = MessageBox.Show("Esta seguro que NO desea guardar los cambios?", "ATENCIÓN", MessageBoxButtons.YesNo);
            // Nothing has been written to the Configuration object before Guardar, so closing here
            // leaves the stored settings as they were. Answering No keeps the form open with its
            // edits intact.
            if (rspConfirm == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Both handlers run when the choice changes: one for the button being unchecked, one for
        /// the button being checked. Each looks at both buttons, so the serial group ends up in the
        /// same state whichever runs first.
        /// </summary>
        private void rbLectorEmuladorTeclado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLectorEmuladorTeclado.Checked)
            {
                gbPuertoSerial.Visible = false;
            }

            if (rbLectorSerial37bitsIntelektron.Checked)
            {
                gbPuertoSerial.Visible = true;
            }
        }

        private void rbLectorSerial37bitsIntelektron_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLectorEmuladorTeclado.Checked)
            {
                gbPuertoSerial.Visible = false;
            }

            if (rbLectorSerial37bitsIntelektron.Checked)
            {
                gbPuertoSerial.Visible = true;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it. base.Dispose
        /// still disposes the child controls.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and its layout. Radio buttons sharing a GroupBox are mutually
        /// exclusive, which gives each group at most one checked button. SuspendLayout and
        /// ResumeLayout bracket the setup so layout runs once at the end. It also wires the Load,
        /// Click and CheckedChanged handlers that drive the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbLectorCredencialesTipo = new GroupBox();
            this.rbLectorSerial37bitsIntelektron = new RadioButton();
            this.rbLectorEmuladorTeclado = new RadioButton();
            this.gbLectorCredencialesEntradaSalida = new GroupBox();
            this.rbLectorCredencialesEntradaSalida = new RadioButton();
            this.rbLectorCredencialesEntrada = new RadioButton();
            this.btnCerrar = new Button();
            this.btnGuardar = new Button();
            this.gbPuertoSerial = new GroupBox();
            this.gbPuertoControlFlujo = new GroupBox();
            this.rbCFlujoHardware = new RadioButton();
            this.rbCFlujoXonXoff = new RadioButton();
            this.rbCFlujoNinguno = new RadioButton();
            this.gbPuertoParada = new GroupBox();
            this.rbBParada2Bit = new RadioButton();
            this.rbBParada1Bit = new RadioButton();
            this.gbPuertoDataBits = new GroupBox();
            this.rbDataBits5 = new RadioButton();
            this.rbDataBits6 = new RadioButton();
            this.rbDataBits7 = new RadioButton();
            this.rbDataBits8 = new RadioButton();
            this.gbPuertoParidad = new GroupBox();
            this.rbParidadEspacio = new RadioButton();
            this.rbParidadMarca = new RadioButton();
            this.rbParidadPar = new RadioButton();
            this.rbParidadImpar = new RadioButton();
            this.rbParidadNinguna = new RadioButton();
            this.cmbVelocidad = new ComboBox();
            this.lblVelocPuerto = new Label();
            this.cmbNroPuerto = new ComboBox();
            this.lblNroPuerto = new Label();
            this.gbLectorCredencialesTipo.SuspendLayout();
            this.gbLectorCredencialesEntradaSalida.SuspendLayout();
            this.gbPuertoSerial.SuspendLayout();
            this.gbPuertoControlFlujo.SuspendLayout();
            this.gbPuertoParada.SuspendLayout();
            this.gbPuertoDataBits.SuspendLayout();
            this.gbPuertoParidad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLectorCredencialesTipo
            // 
            this.gbLectorCredencialesTipo.Controls.Add(this.rbLectorSerial37bitsIntelektron);
            this.gbLectorCredencialesTipo.Controls.Add(this.rbLectorEmuladorTeclado);
            this.gbLectorCredencialesTipo.Location = new Point(17, 77);
            this.gbLectorCredencialesTipo.Name = "gbLectorCredencialesTipo";
            this.gbLectorCredencialesTipo.Size = new Size(474, 44);
            this.gbLectorCredencialesTipo.TabIndex = 54;
            this.gbLectorCredencialesTipo.TabStop = false;
            this.gbLectorCredencialesTipo.Text = "Tipo de Lector de Credenciales";
            // 
            // rbLectorSerial37bitsIntelektron
            // 
            this.rbLectorSerial37bitsIntelektron.AutoSize = true;
            this.rbLectorSerial37bitsIntelektron.Location = new Point(246, 21);
            this.rbLectorSerial37bitsIntelektron.Name = "rbLectorSerial37bitsIntelektron";
            this.rbLectorSerial37bitsIntelektron.Size = new Size(183, 17);
            this.rbLectorSerial37bitsIntelektron.TabIndex = 55;
            this.rbLectorSerial37bitsIntelektron.TabStop = true;
            this.rbLectorSerial37bitsIntelektron.Text = "Serial 37 bits 125Khz (Intelektron)";
            this.rbLectorSerial37bitsIntelektron.UseVisualStyleBackColor = true;
            this.rbLectorSerial37bitsIntelektron.CheckedChanged += new EventHandler(this.rbLectorSerial37bitsIntelektron_CheckedChanged);
            // 
            // rbLectorEmuladorTeclado
            // 
            this.rbLectorEmuladorTeclado.AutoSize = true;
            this.rbLectorEmuladorTeclado.Location = new Point(19, 21);
            this.rbLectorEmuladorTeclado.Name = "rbLectorEmuladorTeclado";
            this.rbLectorEmuladorTeclado.Size = new Size(111, 17);
            this.rbLectorEmuladorTeclado.TabIndex = 0;
            this.rbLectorEmuladorTeclado.TabStop = true;
            this.rbLectorEmuladorTeclado.Text = "Emulador Teclado";
            this.rbLectorEmuladorTeclado.UseVisualStyleBackColor = true;
            this.rbLectorEmuladorTeclado.CheckedChanged += new EventHandler(this.rbLectorEmuladorTeclado_CheckedChanged);
            // 
            // gbLectorCredencialesEntradaSalida
            // 
            this.gbLectorCredencialesEntradaSalida.Controls.Add(this.rbLectorCredencialesEntradaSalida);
            this.gbLectorCredencialesEntradaSalida.Controls.Add(this.rbLectorCredencialesEntrada);
            this.gbLectorCredencialesEntradaSalida.Location = new Point(14, 22);
            this.gbLectorCredencialesEntradaSalida.Name = "gbLectorCredencialesEntradaSalida";
            this.gbLectorCredencialesEntradaSalida.Size = new Size(477, 44);
            this.gbLectorCredencialesEntradaSalida.TabIndex = 53;
            this.gbLectorCredencialesEntradaSalida.TabStop = false;
            this.gbLectorCredencialesEntradaSalida.Text = "Lectores de Credenciales";
            // 
            // rbLectorCredencialesEntradaSalida
            // 
            this.rbLectorCredencialesEntradaSalida.AutoSize = true;
            this.rbLectorCredencialesEntradaSalida.Location = new Point(283, 19);
            this.rbLectorCredencialesEntradaSalida.Name = "rbLectorCredencialesEntradaSalida";
            this.rbLectorCredencialesEntradaSalida.Size = new Size(96, 17);
            this.rbLectorCredencialesEntradaSalida.TabIndex = 1;
            this.rbLectorCredencialesEntradaSalida.TabStop = true;
            this.rbLectorCredencialesEntradaSalida.Text = "Entrada/Salida";
            this.rbLectorCredencialesEntradaSalida.UseVisualStyleBackColor = true;
            this.rbLectorCredencialesEntradaSalida.Visible = false;
            // 
            // rbLectorCredencialesEntrada
            // 
            this.rbLectorCredencialesEntrada.AutoSize = true;
            this.rbLectorCredencialesEntrada.Location = new Point(96, 19);
            this.rbLectorCredencialesEntrada.Name = "rbLectorCredencialesEntrada";
            this.rbLectorCredencialesEntrada.Size = new Size(86, 17);
            this.rbLectorCredencialesEntrada.TabIndex = 0;
            this.rbLectorCredencialesEntrada.TabStop = true;
            this.rbLectorCredencialesEntrada.Text = "Solo Entrada";
            this.rbLectorCredencialesEntrada.UseVisualStyleBackColor = true;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new Point(263, 329);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(96, 30);
            this.btnCerrar.TabIndex = 52;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new Point(131, 329);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(96, 30);
            this.btnGuardar.TabIndex = 51;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // gbPuertoSerial
            // 
            this.gbPuertoSerial.Controls.Add(this.gbPuertoControlFlujo);
            this.gbPuertoSerial.Controls.Add(this.gbPuertoParada);
            this.gbPuertoSerial.Controls.Add(this.gbPuertoDataBits);
            this.gbPuertoSerial.Controls.Add(this.gbPuertoParidad);
            this.gbPuertoSerial.Controls.Add(this.cmbVelocidad);
            this.gbPuertoSerial.Controls.Add(this.lblVelocPuerto);
            this.gbPuertoSerial.Controls.Add(this.cmbNroPuerto);
            this.gbPuertoSerial.Controls.Add(this.lblNroPuerto);
            this.gbPuertoSerial.Location = new Point(17, 127);
            this.gbPuertoSerial.Name = "gbPuertoSerial";
            this.gbPuertoSerial.Size = new Size(474, 196);
            this.gbPuertoSerial.TabIndex = 55;
            this.gbPuertoSerial.TabStop = false;
            this.gbPuertoSerial.Text = "Puerto Serial";
            // 
            // gbPuertoControlFlujo
            // 
            this.gbPuertoControlFlujo.Controls.Add(this.rbCFlujoHardware);
            this.gbPuertoControlFlujo.Controls.Add(this.rbCFlujoXonXoff);
            this.gbPuertoControlFlujo.Controls.Add(this.rbCFlujoNinguno);
            this.gbPuertoControlFlujo.Location = new Point(222, 56);
            this.gbPuertoControlFlujo.Name = "gbPuertoControlFlujo";
            this.gbPuertoControlFlujo.Size = new Size(106, 91);
            this.gbPuertoControlFlujo.TabIndex = 22;
            this.gbPuertoControlFlujo.TabStop = false;
            this.gbPuertoControlFlujo.Text = "Control de Flujo";
            // 
            // rbCFlujoHardware
            // 
            this.rbCFlujoHardware.AutoSize = true;
            this.rbCFlujoHardware.Location = new Point(6, 64);
            this.rbCFlujoHardware.Name = "rbCFlujoHardware";
            this.rbCFlujoHardware.Size = new Size(71, 17);
            this.rbCFlujoHardware.TabIndex = 6;
            this.rbCFlujoHardware.Text = "Hardware";
            this.rbCFlujoHardware.UseVisualStyleBackColor = true;
            // 
            // rbCFlujoXonXoff
            // 
            this.rbCFlujoXonXoff.AutoSize = true;
            this.rbCFlujoXonXoff.Location = new Point(6, 41);
            this.rbCFlujoXonXoff.Name = "rbCFlujoXonXoff";
            this.rbCFlujoXonXoff.Size = new Size(74, 17);
            this.rbCFlujoXonXoff.TabIndex = 5;
            this.rbCFlujoXonXoff.Text = "Xon / Xoff";
            this.rbCFlujoXonXoff.UseVisualStyleBackColor = true;
            // 
            // rbCFlujoNinguno
            // 
            this.rbCFlujoNinguno.AutoSize = true;
            this.rbCFlujoNinguno.Checked = true;
            this.rbCFlujoNinguno.Location = new Point(6, 18);
            this.rbCFlujoNinguno.Name = "rbCFlujoNinguno";
            this.rbCFlujoNinguno.Size = new Size(65, 17);
            this.rbCFlujoNinguno.TabIndex = 4;
            this.rbCFlujoNinguno.TabStop = true;
            this.rbCFlujoNinguno.Text = "Ninguno";
            this.rbCFlujoNinguno.UseVisualStyleBackColor = true;
            // 
            // gbPuertoParada
            // 
            this.gbPuertoParada.Controls.Add(this.rbBParada2Bit);
            this.gbPuertoParada.Controls.Add(this.rbBParada1Bit);
            this.gbPuertoParada.Location = new Point(334, 56);
            this.gbPuertoParada.Name = "gbPuertoParada";
            this.gbPuertoParada.Size = new Size(97, 69);
            this.gbPuertoParada.TabIndex = 21;
            this.gbPuertoParada.TabStop = false;
            this.gbPuertoParada.Text = "Bits de Parada";
            // 
            // rbBParada2Bit
            // 
            this.rbBParada2Bit.AutoSize = true;
            this.rbBParada2Bit.Location = new Point(6, 41);
            this.rbBParada2Bit.Name = "rbBParada2Bit";
            this.rbBParada2Bit.Size = new Size(51, 17);
            this.rbBParada2Bit.TabIndex = 3;
            this.rbBParada2Bit.Text = "2 Bits";
            this.rbBParada2Bit.UseVisualStyleBackColor = true;
            // 
            // rbBParada1Bit
            // 
            this.rbBParada1Bit.AutoSize = true;
            this.rbBParada1Bit.Checked = true;
            this.rbBParada1Bit.Location = new Point(6, 18);
            this.rbBParada1Bit.Name = "rbBParada1Bit";
            this.rbBParada1Bit.Size = new Size(46, 17);
            this.rbBParada1Bit.TabIndex = 2;
            this.rbBParada1Bit.TabStop = true;
            this.rbBParada1Bit.Text = "1 Bit";
            this.rbBParada1Bit.UseVisualStyleBackColor = true;
            // 
            // gbPuertoDataBits
            // 
            this.gbPuertoDataBits.Controls.Add(this.rbDataBits5);
            this.gbPuertoDataBits.Controls.Add(this.rbDataBits6);
            this.gbPuertoDataBits.Controls.Add(this.rbDataBits7);
            this.gbPuertoDataBits.Controls.Add(this.rbDataBits8);
            this.gbPuertoDataBits.Location = new Point(120, 56);
            this.gbPuertoDataBits.Name = "gbPuertoDataBits";
            this.gbPuertoDataBits.Size = new Size(96, 114);
            this.gbPuertoDataBits.TabIndex = 20;
            this.gbPuertoDataBits.TabStop = false;
            this.gbPuertoDataBits.Text = "Bits de Datos";
            // 
            // rbDataBits5
            // 
            this.rbDataBits5.AutoSize = true;
            this.rbDataBits5.Location = new Point(6, 87);
            this.rbDataBits5.Name = "rbDataBits5";
            this.rbDataBits5.Size = new Size(31, 17);
            this.rbDataBits5.TabIndex = 3;
            this.rbDataBits5.Text = "5";
            this.rbDataBits5.UseVisualStyleBackColor = true;
            // 
            // rbDataBits6
            // 
            this.rbDataBits6.AutoSize = true;
            this.rbDataBits6.Location = new Point(6, 64);
            this.rbDataBits6.Name = "rbDataBits6";
            this.rbDataBits6.Size = new Size(31, 17);
            this.rbDataBits6.TabIndex = 2;
            this.rbDataBits6.Text = "6";
            this.rbDataBits6.UseVisualStyleBackColor = true;
            // 
            // rbDataBits7
            // 
            this.rbDataBits7.AutoSize = true;
            this.rbDataBits7.Location = new Point(6, 41);
            this.rbDataBits7.Name = "rbDataBits7";
            this.rbDataBits7.Size = new Size(31, 17);
            this.rbDataBits7.TabIndex = 1;
            this.rbDataBits7.Text = "7";
            this.rbDataBits7.UseVisualStyleBackColor = true;
            // 
            // rbDataBits8
            // 
            this.rbDataBits8.AutoSize = true;
            this.rbDataBits8.Checked = true;
            this.rbDataBits8.Location = new Point(6, 18);
            this.rbDataBits8.Name = "rbDataBits8";
            this.rbDataBits8.Size = new Size(31, 17);
            this.rbDataBits8.TabIndex = 0;
            this.rbDataBits8.TabStop = true;
            this.rbDataBits8.Text = "8";
            this.rbDataBits8.UseVisualStyleBackColor = true;
            // 
            // gbPuertoParidad
            // 
            this.gbPuertoParidad.Controls.Add(this.rbParidadEspacio);
            this.gbPuertoParidad.Controls.Add(this.rbParidadMarca);
            this.gbPuertoParidad.Controls.Add(this.rbParidadPar);
            this.gbPuertoParidad.Controls.Add(this.rbParidadImpar);
            this.gbPuertoParidad.Controls.Add(this.rbParidadNinguna);
            this.gbPuertoParidad.Location = new Point(16, 55);
            this.gbPuertoParidad.Name = "gbPuertoParidad";
            this.gbPuertoParidad.Size = new Size(98, 134);
            this.gbPuertoParidad.TabIndex = 19;
            this.gbPuertoParidad.TabStop = false;
            this.gbPuertoParidad.Text = "Paridad";
            // 
            // rbParidadEspacio
            // 
            this.rbParidadEspacio.AutoSize = true;
            this.rbParidadEspacio.Location = new Point(16, 111);
            this.rbParidadEspacio.Name = "rbParidadEspacio";
            this.rbParidadEspacio.Size = new Size(63, 17);
            this.rbParidadEspacio.TabIndex = 4;
            this.rbParidadEspacio.Text = "Espacio";
            this.rbParidadEspacio.UseVisualStyleBackColor = true;
            // 
            // rbParidadMarca
            // 
            this.rbParidadMarca.AutoSize = true;
            this.rbParidadMarca.Location = new Point(16, 88);
            this.rbParidadMarca.Name = "rbParidadMarca";
            this.rbParidadMarca.Size = new Size(55, 17);
            this.rbParidadMarca.TabIndex = 3;
            this.rbParidadMarca.Text = "Marca";
            this.rbParidadMarca.UseVisualStyleBackColor = true;
            // 
            // rbParidadPar
            // 
            this.rbParidadPar.AutoSize = true;
            this.rbParidadPar.Location = new Point(16, 65);
            this.rbParidadPar.Name = "rbParidadPar";
            this.rbParidadPar.Size = new Size(41, 17);
            this.rbParidadPar.TabIndex = 2;
            this.rbParidadPar.Text = "Par";
            this.rbParidadPar.UseVisualStyleBackColor = true;
            // 
            // rbParidadImpar
            // 
            this.rbParidadImpar.AutoSize = true;
            this.rbParidadImpar.Location = new Point(16, 42);
            this.rbParidadImpar.Name = "rbParidadImpar";
            this.rbParidadImpar.Size = new Size(51, 17);
            this.rbParidadImpar.TabIndex = 1;
            this.rbParidadImpar.Text = "Impar";
            this.rbParidadImpar.UseVisualStyleBackColor = true;
            // 
            // rbParidadNinguna
            // 
            this.rbParidadNinguna.AutoSize = true;
            this.rbParidadNinguna.Checked = true;
            this.rbParidadNinguna.Location = new Point(16, 19);
            this.rbParidadNinguna.Name = "rbParidadNinguna";
            this.rbParidadNinguna.Size = new Size(65, 17);
            this.rbParidadNinguna.TabIndex = 0;
            this.rbParidadNinguna.TabStop = true;
            this.rbParidadNinguna.Text = "Ninguna";
            this.rbParidadNinguna.UseVisualStyleBackColor = true;
            // 
            // cmbVelocidad
            // 
            this.cmbVelocidad.FormattingEnabled = true;
            this.cmbVelocidad.Items.AddRange(new object[] {
            "1200",
            "2400",
            "9600",
            "19200",
            "57600",
            "115200"});
            this.cmbVelocidad.Location = new Point(307, 19);
            this.cmbVelocidad.Name = "cmbVelocidad";
            this.cmbVelocidad.Size = new Size(118, 21);
            this.cmbVelocidad.TabIndex = 18;
            // 
            // lblVelocPuerto
            // 
            this.lblVelocPuerto.AutoSize = true;
            this.lblVelocPuerto.Location = new Point(227, 22);
            this.lblVelocPuerto.Name = "lblVelocPuerto";
            this.lblVelocPuerto.Size = new Size(57, 13);
            this.lblVelocPuerto.TabIndex = 17;
            this.lblVelocPuerto.Text = "Velocidad:";
            // 
            // cmbNroPuerto
            // 
            this.cmbNroPuerto.FormattingEnabled = true;
            this.cmbNroPuerto.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5"});
            this.cmbNroPuerto.Location = new Point(93, 19);
            this.cmbNroPuerto.Name = "cmbNroPuerto";
            this.cmbNroPuerto.Size = new Size(118, 21);
            this.cmbNroPuerto.TabIndex = 16;
            // 
            // lblNroPuerto
            // 
            this.lblNroPuerto.AutoSize = true;
            this.lblNroPuerto.Location = new Point(13, 22);
            this.lblNroPuerto.Name = "lblNroPuerto";
            this.lblNroPuerto.Size = new Size(64, 13);
            this.lblNroPuerto.TabIndex = 15;
            this.lblNroPuerto.Text = "Nro. Puerto:";
            // 
            // frmConfigLectores
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(507, 365);
            this.ControlBox = false;
            this.Controls.Add(this.gbPuertoSerial);
            this.Controls.Add(this.gbLectorCredencialesTipo);
            this.Controls.Add(this.gbLectorCredencialesEntradaSalida);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frmConfigLectores";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configurar Lectores";
            this.Load += new EventHandler(this.frmConfigLectores_Load);
            this.gbLectorCredencialesTipo.ResumeLayout(false);
            this.gbLectorCredencialesTipo.PerformLayout();
            this.gbLectorCredencialesEntradaSalida.ResumeLayout(false);
            this.gbLectorCredencialesEntradaSalida.PerformLayout();
            this.gbPuertoSerial.ResumeLayout(false);
            this.gbPuertoSerial.PerformLayout();
            this.gbPuertoControlFlujo.ResumeLayout(false);
            this.gbPuertoControlFlujo.PerformLayout();
            this.gbPuertoParada.ResumeLayout(false);
            this.gbPuertoParada.PerformLayout();
            this.gbPuertoDataBits.ResumeLayout(false);
            this.gbPuertoDataBits.PerformLayout();
            this.gbPuertoParidad.ResumeLayout(false);
            this.gbPuertoParidad.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox gbLectorCredencialesTipo;
        private RadioButton rbLectorEmuladorTeclado;
        private GroupBox gbLectorCredencialesEntradaSalida;
        /// <summary>
        /// Stays hidden, so a user can only keep entry/exit mode if it was already stored. Choosing
        /// entry only cannot be undone from this form.
        /// </summary>
        private RadioButton rbLectorCredencialesEntradaSalida;
        private RadioButton rbLectorCredencialesEntrada;
        private Button btnCerrar;
        private Button btnGuardar;
        /// <summary>
        /// Both type buttons subscribe to the visibility handlers. Changing the selection raises
        /// CheckedChanged on both, and the last one to run sets gbPuertoSerial.
        /// </summary>
        private RadioButton rbLectorSerial37bitsIntelektron;
        private GroupBox gbPuertoSerial;
        private GroupBox gbPuertoControlFlujo;
        private RadioButton rbCFlujoHardware;
        private RadioButton rbCFlujoXonXoff;
        private RadioButton rbCFlujoNinguno;
        private GroupBox gbPuertoParada;
        private RadioButton rbBParada2Bit;
        private RadioButton rbBParada1Bit;
        private GroupBox gbPuertoDataBits;
        private RadioButton rbDataBits5;
        private RadioButton rbDataBits6;
        private RadioButton rbDataBits7;
        private RadioButton rbDataBits8;
        private GroupBox gbPuertoParidad;
        private RadioButton rbParidadEspacio;
        private RadioButton rbParidadMarca;
        private RadioButton rbParidadPar;
        private RadioButton rbParidadImpar;
        private RadioButton rbParidadNinguna;
        /// <summary>
        /// Uses the default drop-down style, which allows free text. That is why the speed is read
        /// and written through Text and SelectedText rather than SelectedItem.
        /// </summary>
        private ComboBox cmbVelocidad;
        private Label lblVelocPuerto;
        /// <summary>
        /// Its designer items are only placeholders until Load binds the detected port names.
        /// </summary>
        private ComboBox cmbNroPuerto;
        private Label lblNroPuerto;
    }
}
