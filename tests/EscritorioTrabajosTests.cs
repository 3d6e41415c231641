using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;
using CleverControl.Tests;
using Xunit;

namespace CleverControlManual.Tests
{
    /// <summary>
    /// The desk program's jobs from its main window, as the clerk does them, on the stand-ins that
    /// tests/run.sh starts (server, thermal printer on 127.0.0.1:9100).
    /// </summary>
    public class EscritorioTrabajosTests
    {
        const string Impresora = "/tmp/clever-impresora.bin";
        readonly ConfiguracionesApp cfg = Servidor.Config();

        static void Visitante(frmRegistrarVisita v)
        {
            Button camara = Privado.Campo<Button>(v, "btnIniciarCamara");
            PictureBox foto = Privado.Campo<PictureBox>(v, "picCam");
            if (camara.Text == "[F&8] - Iniciar Camara" && foto.Image == null)
            {
                Privado.Campo<TextBox>(v, "txtApellido").Text = "GARCIA";
                Privado.Campo<TextBox>(v, "txtNombre").Text = "LUIS";
                Privado.Campo<TextBox>(v, "txtDoc_Nro").Text = "30111222";
                Privado.Campo<RadioButton>(v, "rbSexoMasc").Checked = true;
                Privado.Llamar(v, "btnIniciarCamara_Click", v, EventArgs.Empty);
            }
            else if (camara.Text == "Sacar Foto" && foto.Image != null)
            {
                Privado.Llamar(v, "btnIniciarCamara_Click", v, EventArgs.Empty);
                Privado.Llamar(v, "btnRegistrarVisita_Click", v, EventArgs.Empty);
            }
        }

        [Fact]
        public void PersonaDesconocida_SeDaDeAltaComoVisita_ConFotoYTicket()
        {
            long impreso = File.Exists(Impresora) ? new FileInfo(Impresora).Length : 0;
            using (frmControlManual frm = new frmControlManual())
            using (new Dialogos(f =>
            {
                if (f is frmRegistrarVisita) Visitante((frmRegistrarVisita)f);
                else if (f is frmVisitaMotivoIngreso) Privado.Llamar(f, "btnAceptar_Click", f, EventArgs.Empty);
                else f.DialogResult = DialogResult.Yes;
            }))
            {
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = "12345";
                Privado.Llamar(frm, "registrarAcceso");

                Assert.Equal("GARCIA, LUIS", Privado.Campo<Label>(frm, "lblApeNom").Text);
                DataGridViewRow fila = Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0];
                Assert.Equal(Color.Orange, fila.Cells[1].Style.BackColor);
                Assert.IsAssignableFrom<Image>(fila.Cells[4].Value);
            }
            byte[] todo = File.ReadAllBytes(Impresora);
            string ticket = Encoding.UTF8.GetString(todo, (int)impreso, todo.Length - (int)impreso);
            Assert.Contains("CLUB DE PRUEBA", ticket);
            Assert.Contains("LUIS GARCIA\nN.I.: 30111222\nSOCIO ACTIVO\nInvitado de socio", ticket);
            Assert.Contains("/qr/", ticket);
        }
    }
}
