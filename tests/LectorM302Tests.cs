using System;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;
using CleverControl.Tests;
using Xunit;

namespace CleverControlManual.Tests
{
    /// <summary>
    /// The M302 mode against the module stand-in that tests/run.sh starts on /tmp/clever-m302; a
    /// card lies on the reader while /tmp/clever-m302-tarjeta holds its serial.
    /// </summary>
    public class LectorM302Tests
    {
        const string Tarjeta = "/tmp/clever-m302-tarjeta";
        readonly ConfiguracionesApp cfg = Servidor.Config();

        static void Esperar(Func<bool> pCondicion)
        {
            for (int i = 0; i < 100 && !pCondicion(); i++) Thread.Sleep(50);
            Assert.True(pCondicion());
        }

        [Fact]
        public void Escritorio_LaTarjetaLeidaSeControla_YOtraRespuestaSeIgnora()
        {
            File.WriteAllText(Tarjeta, "78563412");
            using (frmControlManual frm = new frmControlManual())
            {
                Privado.Campo<Configuration>(frm, "config").AppSettings.Settings["MolineteLectorCredTipo"].Value = "M";
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                SerialPort puerto = Privado.Campo<SerialPort>(frm, "PuertoSerial");
                DataGridView historial = Privado.Campo<DataGridView>(frm, "dgvHistorial");
                try
                {
                    new CapaLogica_PELLEREN.LectorCredencialesM302().leerCredencial(puerto);
                    Esperar(() => puerto.BytesToRead == 7);
                    Privado.Llamar(frm, "puertoSerial_DatosRecibidos", puerto, null);

                    Esperar(() => historial.Rows.Count == 1);
                    Assert.Equal("78563412", Privado.Campo<TextBox>(frm, "txtDatoLeido").Text);
                    Assert.Equal("PEREZ, JUAN", Privado.Campo<Label>(frm, "lblApeNom").Text);

                    // The beep's own reply has another length: no beep follows and nothing is checked.
                    Esperar(() => puerto.BytesToRead == 3);
                    Privado.Llamar(frm, "puertoSerial_DatosRecibidos", puerto, null);
                    Thread.Sleep(400);
                    Assert.Equal(0, puerto.BytesToRead);
                    Assert.Equal(1, historial.Rows.Count);
                }
                finally
                {
                    // The poll's timer outlives the form; left running it would poll a closed port
                    // in a later test's dialog.
                    Privado.Campo<System.Windows.Forms.Timer>(frm, "TimerM302").Dispose();
                    puerto.Close();
                    File.Delete(Tarjeta);
                }
            }
        }

        [Fact]
        public void ActivarCredencial_SinControlesMientrasEstaAbierta_YLuegoLaTarjetaEsDelSocio()
        {
            File.WriteAllText(Tarjeta, "E1E2E3E4");
            using (frmControlManual frm = new frmControlManual())
            {
                Privado.Campo<Configuration>(frm, "config").AppSettings.Settings["MolineteLectorCredTipo"].Value = "M";
                // Her refusal (unpaid) shows no forced-entry dialog.
                Privado.Campo<Configuration>(frm, "config").AppSettings.Settings["FlagPedirMotivoIngresoForzado"].Value = "0";
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                SerialPort puerto = Privado.Campo<SerialPort>(frm, "PuertoSerial");
                DataGridView historial = Privado.Campo<DataGridView>(frm, "dgvHistorial");
                int respuestaAlSondeo = -1;
                try
                {
                    using (new Dialogos(f =>
                    {
                        if (!(f is frmClienteActivarCredencial))
                        {
                            f.DialogResult = DialogResult.No;
                            return;
                        }
                        // The main window's poll, and a card reply, come while the window is open.
                        Privado.Llamar(frm, "Delegado_TimerM302", frm, EventArgs.Empty);
                        Thread.Sleep(400);
                        respuestaAlSondeo = puerto.BytesToRead;
                        new CapaLogica_PELLEREN.LectorCredencialesM302().leerCredencial(puerto);
                        Thread.Sleep(400);
                        Privado.Llamar(frm, "puertoSerial_DatosRecibidos", puerto, null);
                        Privado.Campo<TextBox>(f, "txtBuscar").Text = "GOMEZ";
                        Privado.Llamar(f, "btnBuscar_Click", f, EventArgs.Empty);
                        Privado.Campo<ListBox>(f, "lstClientes").SelectedIndex = 0;
                        Privado.Llamar(f, "btnLeerCredencial_Click", f, EventArgs.Empty);
                        Privado.Llamar(f, "btnGrabar_Click", f, EventArgs.Empty);
                    }))
                    {
                        Privado.Llamar(frm, "btnActivarCredencial_Click", frm, EventArgs.Empty);
                        Assert.Equal(0, respuestaAlSondeo);
                        Assert.Equal(0, historial.Rows.Count);

                        // Once it is closed the poll asks again (both replies, 4 + 7 bytes), and the
                        // card left on the reader is checked as hers.
                        Thread.Sleep(400);
                        puerto.DiscardInBuffer();
                        Privado.Llamar(frm, "Delegado_TimerM302", frm, EventArgs.Empty);
                        Esperar(() => puerto.BytesToRead == 11);
                        puerto.DiscardInBuffer();
                        new CapaLogica_PELLEREN.LectorCredencialesM302().leerCredencial(puerto);
                        Esperar(() => puerto.BytesToRead == 7);
                        Privado.Llamar(frm, "puertoSerial_DatosRecibidos", puerto, null);
                        Esperar(() => historial.Rows.Count == 1);
                        Assert.Equal("4", historial.Rows[0].Cells[1].Value);
                    }
                }
                finally
                {
                    // The poll's timer outlives the form; left running it would poll a closed port
                    // in a later test's dialog.
                    Privado.Campo<System.Windows.Forms.Timer>(frm, "TimerM302").Dispose();
                    puerto.Close();
                    File.Delete(Tarjeta);
                }
            }
        }
    }
}
