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
                    puerto.Close();
                    File.Delete(Tarjeta);
                }
            }
        }

        [Fact]
        public void ActivarCredencial_GuardaLaTarjetaDelLectorAlSocioElegido()
        {
            File.WriteAllText(Tarjeta, "C0FFEE01");
            using (SerialPort puerto = new SerialPort("/tmp/clever-m302", 9600))
            using (frmClienteActivarCredencial frm = new frmClienteActivarCredencial(cfg, puerto))
            {
                puerto.Open();
                Privado.Campo<TextBox>(frm, "txtBuscar").Text = "50111000";
                Privado.Llamar(frm, "btnBuscar_Click", frm, EventArgs.Empty);
                Privado.Campo<ListBox>(frm, "lstClientes").SelectedIndex = 0;
                Privado.Llamar(frm, "btnLeerCredencial_Click", frm, EventArgs.Empty);
                File.Delete(Tarjeta);
                Privado.Llamar(frm, "btnGrabar_Click", frm, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            RespuestaJallaNor rta = new CapaLogica_PELLEREN.JallaNor().RegistrarAccesoPOST(new AccesoJallaNor { Id_Controlador = 1, Tag = "C0FFEE01" }, cfg);
            Assert.Equal(3, rta.Id_Cliente);
            Assert.Equal(1, rta.Flag_Habilitado);
        }
    }
}
