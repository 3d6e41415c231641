/*
 * Runs the desk form and the tray reader form without showing them, calling their private handlers
 * through Privado. The reader tests check CleverLectorCredencialesSerialIntelektron.ini, which the
 * tray form writes and the desk's LectorCredencialesIntelektron reads: first a card read, then an
 * invalid number, then none. The last test feeds the reader a real serial stream through a socat
 * pty pair.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;
using Xunit;

namespace CleverControlManual.Tests
{
    /// <summary>
    /// The desk and tray programs' windows, run under Xvfb against the stand-in server.
    /// </summary>
    public class ProgramasTests
    {
        [Fact]
        public void Escritorio_AlAbrirBuscaElControlador_YUnaLecturaMuestraAlSocio()
        {
            using (frmControlManual frm = new frmControlManual())
            {
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                // Load is expected to find the controller and append its id and serial to the
                // title.
                Assert.EndsWith("(1 - CM-0001)", frm.Text);

                Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = "0305419896";
                Privado.Llamar(frm, "registrarAcceso");

                Assert.Equal("PEREZ, JUAN", Privado.Campo<Label>(frm, "lblApeNom").Text);
                DataGridViewRow fila = Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0];
                // For a known member's read, the status cell is expected to hold "1" in Green.
                Assert.Equal("1", fila.Cells[1].Value);
                Assert.Equal(System.Drawing.Color.Green, fila.Cells[1].Style.BackColor);
            }
        }

        [Fact]
        public void Lector_DejaLaTarjetaParaElEscritorio_YLasMarcasSeRechazan()
        {
            var lectorDesk = new CapaLogica_PELLEREN.LectorCredencialesIntelektron();
            string archivo = "CleverLectorCredencialesSerialIntelektron.ini";
            using (var frm = new CleverLectorCredencialesSerialIntelektron.frmLecturaLectorSerialIntelektron())
            {
                Privado.Llamar(frm, "Credencial_Leida", "78563412");
                LectorCredencialesIntelektron leida = lectorDesk.LeerArchivoCredencial(archivo);
                Assert.Equal("0305419896", leida.Credencial_Nro);
                // A read time under 4 seconds old shows the file was just written by this read,
                // not left by an earlier run.
                Assert.True((DateTime.Now - leida.FechaLectura).TotalSeconds < 4);

                Privado.Poner(frm, "Credencial_Nro", "1234");
                Privado.Llamar(frm, "timerCierre_Tick", frm, EventArgs.Empty);
                // An unusable number makes the closing tick write "CREDINVA". With no number at
                // all it writes "SINCREDE".
                Assert.Equal("CREDINVA", lectorDesk.LeerArchivoCredencial(archivo).Credencial_Nro);
            }
            using (var frm = new CleverLectorCredencialesSerialIntelektron.frmLecturaLectorSerialIntelektron())
            {
                Privado.Poner(frm, "Credencial_Nro", "");
                Privado.Llamar(frm, "timerCierre_Tick", frm, EventArgs.Empty);
                Assert.Equal("SINCREDE", lectorDesk.LeerArchivoCredencial(archivo).Credencial_Nro);
            }
        }

        [Fact]
        public void Lector_LaTarjetaLeidaEnTrozosPorElPuerto_QuedaParaElEscritorio()
        {
            // The reader's port is one end of a pty pair; the card is written on the other. A
            // killed socat leaves its links behind, and the new one would replace them only later.
            File.Delete("/tmp/clever-prueba-lector");
            File.Delete("/tmp/clever-prueba-tarjeta");
            // socat links two ptys. The form reads one end while the test writes the card on the
            // other.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=/tmp/clever-prueba-lector pty,raw,echo=0,link=/tmp/clever-prueba-tarjeta");
            try
            {
                // Waits up to 5 seconds (50 × 100 ms) for socat to create the link.
                for (int i = 0; i < 50 && !File.Exists("/tmp/clever-prueba-tarjeta"); i++) Thread.Sleep(100);
                using (var frm = new CleverLectorCredencialesSerialIntelektron.frmLecturaLectorSerialIntelektron())
                using (var tarjeta = new FileStream("/tmp/clever-prueba-tarjeta", FileMode.Open, FileAccess.Write))
                {
                    SerialPort puerto = Privado.Campo<SerialPort>(frm, "PuertoSerial");
                    // The port is renamed and opened by the test, so the form reads the pty.
                    puerto.PortName = "/tmp/clever-prueba-lector";
                    puerto.Open();
                    // The line end arrives in a chunk of its own.
                    foreach (string trozo in new[] { "78563412", "\r\n" })
                    {
                        tarjeta.Write(Encoding.ASCII.GetBytes(trozo), 0, trozo.Length);
                        tarjeta.Flush();
                        // Waits up to 2.5 seconds for each chunk, then calls the handler directly,
                        // once per chunk.
                        for (int i = 0; i < 50 && puerto.BytesToRead < trozo.Length; i++) Thread.Sleep(50);
                        Privado.Llamar(frm, "PuertoSerial_DatosRecibidos", puerto, null);
                    }
                    // The closing tick writes what was gathered from both chunks to the file.
                    Privado.Llamar(frm, "timerCierre_Tick", frm, EventArgs.Empty);
                    puerto.Close();
                }
                Assert.Equal("0305419896", new CapaLogica_PELLEREN.LectorCredencialesIntelektron().LeerArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini").Credencial_Nro);
            }
            finally
            {
                // Kill leaves the links behind. The next run deletes them before starting socat.
                socat.Kill();
            }
        }
    }
}
