/*
 * Reads credential numbers from a serial card reader and hands each eight-character read to a
 * file-writing helper, while running as a minimized tray window. On load, the form closes itself
 * if another process with the same name is running. Otherwise it fills the shared static
 * SerialPort from the executable's appSettings, opens it, and only then subscribes the data
 * handler. Each received chunk is converted from bytes to decimal to hex to ASCII by
 * Puerto_Serial, stripped of line ends, cut to eight characters and stored in Credencial_Nro.
 * Full-length reads are marshalled to the UI thread, and the closing timer reads the same field to
 * pick what it writes before closing.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Configuration;
using CapaLogica_PELLEREN;
namespace CleverLectorCredencialesSerialIntelektron
{
    public partial class frmLecturaLectorSerialIntelektron : Form
    {
        /// <summary>
        /// Holds the last non-empty reading after trimming. It is written on the serial port's
        /// thread and read by timerCierre_Tick on the UI thread; empty means nothing has been read
        /// yet.
        /// </summary>
        private string Credencial_Nro;

        /// <summary>
        /// Opened once, when the form is constructed; the port settings later come from the running
        /// executable's own config file, not from a per-user file.
        /// </summary>
        private Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        Archivo ObjLogicaArchivo = new Archivo();
        public frmLecturaLectorSerialIntelektron()
        {
            InitializeComponent();
        }

        private void frmLecturaLectorSerialIntelektron_Load(object sender, EventArgs e)
        {
            // This check must run before the port is touched, so a second instance closes without
            // trying to open the port the first one holds.
            if (aplicacionYaAbierta())
            {
                this.Close();
                return;
            }
            this.Text = Application.ProductName + " - " + Application.ProductVersion;
            // The Resize handler sees the Minimized state, hides the window and shows the tray
            // balloon.
            this.WindowState = FormWindowState.Minimized;

            Credencial_Nro = "";

            cargarConfiguracionesLectorSerialIntelektron();

            conectarLectorSerial();

            // Subscribed only after configuration and opening. If either step failed, its error
            // was already shown and the handler is attached to a closed port, where the IsOpen
            // check below skips any work.
            PuertoSerial.DataReceived += new SerialDataReceivedEventHandler(PuertoSerial_DatosRecibidos);
        }

        private static bool aplicacionYaAbierta()
        {
            String vNombreProceso = Process.GetCurrentProcess().ProcessName;
            // Matches by process name only, so this instance plus any other process with the same
            // name gives a count of 2 and makes the method return true.
            Process[] vColProcesos = Process.GetProcessesByName(vNombreProceso);
            if (vColProcesos.Length > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        // ** Clase principal para llamar al puerto USB y serial para la Lectura/Escritura

        private static SerialPort PuertoSerial = new SerialPort();   // Crear la variable puerto serie (USB)

        // ** Cargar Cargar las variables para abrir el puerto

        private void cargarConfiguracionesLectorSerialIntelektron()
        {
            try
            {
                // Properties are set only while the port is closed, because SerialPort rejects a
                // PortName change on an open port.
                if (!PuertoSerial.IsOpen)
                {
                    PuertoSerial.PortName = config.AppSettings.Settings["LectorCrededencialPuertoSerial_Nro"].Value;
                    // A missing key or non-numeric text throws; the catch below shows the message,
                    // and every later setting keeps its previous value.
                    PuertoSerial.BaudRate = Convert.ToInt32(config.AppSettings.Settings["LectorCrededencialPuertoSerial_Veloc"].Value);

                    switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value)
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
                    PuertoSerial.DataBits = Convert.ToInt32(config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsDatos"].Value);
                    // Only "1" and "2" are recognised; any other value keeps the current stop
                    // bits.
                    switch (config.AppSettings.Settings["LectorCrededencialPuertoSerial_BitsParada"].Value)
                    {
                        case "1":
                            PuertoSerial.StopBits = StopBits.One;
                            break;
                        case "2":
                            PuertoSerial.StopBits = StopBits.Two;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: frmLecturaLectorSerialIntelektron. Metodo: cargarConfiguracionesLectorSerialIntelektron(). Detalle:" + ex.Message);
            }
        }

        // ** Para abrir el puerto

        private void conectarLectorSerial()
        {
            try
            {
                if (!PuertoSerial.IsOpen)
                {
                    // If the port is busy or missing, the catch shows the error and the form keeps
                    // running with the port closed.
                    PuertoSerial.Open();    // Abrir el puerto (Existe la función puerto cerrar)
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR: frmLecturaLectorSerialIntelektron. Metodo: conectarLectorSerial(). Detalle:" + ex.Message);
            }
        }

        // ** Evento de lectura de los datos recibido por el puerto Serial

        private delegate void Credencial_Leida_Evento(string pCredencial_Nro);

        /// <summary>
        /// SerialPort raises this on a worker thread, not the UI thread, and one event may carry
        /// only part of a card's data.
        /// </summary>
        private void PuertoSerial_DatosRecibidos(object sender, SerialDataReceivedEventArgs e)
        {
            Puerto_Serial objLogicaSerial = new Puerto_Serial();        // Objeto que contiene los métodos con la lógica del objeto puerto serial

            #region cuerpo del evento recibidos de datos
            if (PuertoSerial.IsOpen)       // Si el puerto está abierto.
            {
                #region Leer puerto serial
                Byte[] lb_Cadena_Decimal;
                int li_Long_Array_Leido = 0;
                string ls_Cadena_ASCII;
                string ls_Cadena_HEXA;
                string ls_Cadena_Decimal;

                // Takes whatever has arrived so far. A read split into "1234" and "5678\r\n" is
                // handled as two separate chunks, giving "1234" and then "5678".
                li_Long_Array_Leido = PuertoSerial.BytesToRead;     // Possee la cantidad bytes en el puerto
                lb_Cadena_Decimal = new Byte[li_Long_Array_Leido];   // Re-Dimensiona la cadena
                PuertoSerial.Read(lb_Cadena_Decimal, 0, li_Long_Array_Leido); // Lee el array lb_Cadena_ASCII leer del puerto y lo guarda en i_Long_Leida, indica la cantidad de caracteres leidos

                #region Convierte el Buffer de cadena en Decimal

                ls_Cadena_Decimal = objLogicaSerial.ConvertirArrayByteACadenaDecimal(lb_Cadena_Decimal);

                #endregion

                #region Convierte el Buffer de cadena en Hexa

                ls_Cadena_HEXA = objLogicaSerial.ConvertirCadenaDecimalACadenaHexa(ls_Cadena_Decimal);

                #endregion

                #region Convierte el valor Hexa en Ascii

                ls_Cadena_ASCII = objLogicaSerial.ConvertirCadenaHexaACadenaAscii(ls_Cadena_HEXA);

                // Every "\r" and "\n" is removed, also when the line end comes in a chunk of its own.
                ls_Cadena_ASCII = ls_Cadena_ASCII.Replace("\r", string.Empty).Replace("\n", string.Empty);

                // Example: "12345678\r\n" becomes "12345678", length 8; a ten-character
                // "1234567890" is cut to "12345678".
                if (ls_Cadena_ASCII.Length > 8) ls_Cadena_ASCII = ls_Cadena_ASCII.Substring(0, 8);

                #endregion

                // A chunk that held only the line end leaves the last read as it is for the timer.
                if (ls_Cadena_ASCII == "") return;

                // Overwrites any earlier value, including an earlier full read, so the timer sees
                // only the latest non-empty chunk.
                Credencial_Nro = ls_Cadena_ASCII;

                #endregion

                #region  Comprueba tamaño y valid
                // Shorter reads are stored but neither shown nor written here; the timer turns
                // them into "CREDINVA".
                if (Credencial_Nro.Length == 8)
                {
                    // BeginInvoke needs a window handle, so reads that arrive before the handle
                    // exists are dropped.
                    if (this.IsHandleCreated == false) return;
                    if (InvokeRequired)    // Esto se usa cuando inserta datos en los controles, si no emplea esta linea de comando, no funciona en algunos controles.
                    {
                        Credencial_Leida_Evento Cred = new Credencial_Leida_Evento(Credencial_Leida);
                        // Queues the call to the UI thread without waiting, so the serial thread
                        // is not held while the file is written. The value is passed as it stands
                        // at this moment.
                        BeginInvoke(Cred, Credencial_Nro);
                    }
                    else
                    {
                        Credencial_Leida(Credencial_Nro);
                    }

                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread. It updates the label and passes the number to Archivo under a
        /// fixed file name.
        /// </summary>
        private void Credencial_Leida(string pCredencial_Nro)
        {
            this.lblUltCredencialLeida.Text = pCredencial_Nro;
            ObjLogicaArchivo.GrabarArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini", pCredencial_Nro);
        }

        private void frmLecturaLectorSerialIntelektron_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing and disposing happen only when the port is open; the port is static, so it
            // is shared by every instance of this form in the process.
            if (PuertoSerial.IsOpen)
            {
                PuertoSerial.Close();
                PuertoSerial.Dispose();
            }
        }

        private void timerCierre_Tick(object sender, EventArgs e)
        {
            // Empty writes "SINCREDE", exactly 8 writes the reading, and any other length, for
            // example "1234", writes "CREDINVA".
            switch (Credencial_Nro.Length)
            {
                case 0:
                    ObjLogicaArchivo.GrabarArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini", "SINCREDE");
                    break;
                case 8:
                    ObjLogicaArchivo.GrabarArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini", Credencial_Nro);
                    break;
                default:
                    ObjLogicaArchivo.GrabarArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini", "CREDINVA");
                    break;
            }
            // Closing the main form ends Application.Run, so the process exits after the write.
            this.Close();
        }

        /// <summary>
        /// The window was hidden on minimize and has no taskbar button, so double-clicking the tray
        /// icon is the way back.
        /// </summary>
        private void notifyIconTray_DoubleClick(object sender, EventArgs e)
        {
            //Muestra la aplicación
            base.Show();
            //Volvemos la aplicación a su estado normal
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Closing the main form ends the message loop started in Main.
        /// </summary>
        private void tsmItemCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With ShowInTaskbar false, hiding the window leaves only the tray icon on screen.
        /// </summary>
        private void frmLecturaLectorSerialIntelektron_Resize(object sender, EventArgs e)
        {
            //Verificamos que el formulario ha sido minimizado 
            if (FormWindowState.Minimized == this.WindowState)
            {
                //Ocultamos la aplicación
                this.Hide();

                //Creamos una notificación
                this.notifyIconTray.BalloonTipTitle = "Lector Credenciales";
                this.notifyIconTray.BalloonTipText = "Para restaurar hacer clic aquí";
                // The balloon timeout is given in milliseconds.
                this.notifyIconTray.ShowBalloonTip(1000);
            }
        }
    }
}
