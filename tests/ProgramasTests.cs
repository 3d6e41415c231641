using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;
using CleverControl.Tests;
using Xunit;

namespace CleverControlManual.Tests
{
    /// <summary>
    /// The desk and tray programs' windows, run under Xvfb against the stand-in server.
    /// </summary>
    public class ProgramasTests
    {
        readonly ConfiguracionesApp cfg = Servidor.Config();

        [Fact]
        public void Escritorio_AlAbrirBuscaElControlador_YUnaLecturaMuestraAlSocio()
        {
            using (frmControlManual frm = new frmControlManual())
            {
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                Assert.EndsWith("(1 - CM-0001)", frm.Text);

                Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = "0305419896";
                Privado.Llamar(frm, "registrarAcceso");

                Assert.Equal("PEREZ, JUAN", Privado.Campo<Label>(frm, "lblApeNom").Text);
                DataGridViewRow fila = Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0];
                Assert.Equal("1", fila.Cells[1].Value);
                Assert.Equal(System.Drawing.Color.Green, fila.Cells[1].Style.BackColor);
            }
        }

        [Fact]
        public void MotivoDeVisita_DevuelveElElegido()
        {
            using (frmVisitaMotivoIngreso frm = new frmVisitaMotivoIngreso(cfg))
            {
                Privado.Llamar(frm, "frmVisitaMotivoIngreso_Load", frm, EventArgs.Empty);
                Privado.Campo<ComboBox>(frm, "cmbMotivos").SelectedIndex = 1;
                Privado.Llamar(frm, "btnAceptar_Click", frm, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("Proveedor", frm.MotivoIngreso);
                Assert.Equal(2, frm.Id_CD_Motivo);
            }
        }

        [Fact]
        public void PermitirAcceso_RegistraElIngresoForzado()
        {
            RespuestaJallaNor rta = new RespuestaJallaNor { Id_Cliente = 6, Ape_Nom = "DIAZ, ROSA" };
            using (frmPermitirAcceso frm = new frmPermitirAcceso(1, cfg, rta, 6, "Rechazado por WELVILOR", true))
            {
                Privado.Llamar(frm, "frmPermitirAcceso_Load", frm, EventArgs.Empty);
                Privado.Campo<ComboBox>(frm, "cmbMotivos").SelectedIndex = 2;
                Privado.Llamar(frm, "btnPermitir_Click", frm, EventArgs.Empty);

                Assert.Equal(DialogResult.Yes, frm.DialogResult);
            }
            Ultimos_Acceso ultimo = new CapaLogica_PELLEREN.JallaNor().ObtenerUltimosAccesos(cfg, 6).First();
            Assert.Equal("Ingreso forzado: Autorizado por comisión", ultimo.Motivo);
        }

        [Fact]
        public void ElegirPersona_DevuelveLaFilaElegida()
        {
            List<CapaEntidades_PELLEREN.Clientes> personas = new CapaLogica_PELLEREN.Clientes().BuscarClientes("PEREZ", "", 0, cfg);
            using (frmElegirPersona frm = new frmElegirPersona(personas, cfg))
            {
                DataGridView dgv = Privado.Campo<DataGridView>(frm, "dgvPersonas");
                frm.Show();
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Privado.Llamar(frm, "btnElegir_Click", frm, EventArgs.Empty);

                Assert.Equal(DialogResult.Yes, frm.DialogResult);
                Assert.Same(personas[1], frm.ObjPersonaSeleccionada);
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
                Assert.True((DateTime.Now - leida.FechaLectura).TotalSeconds < 4);

                Privado.Poner(frm, "Credencial_Nro", "1234");
                Privado.Llamar(frm, "timerCierre_Tick", frm, EventArgs.Empty);
                Assert.Equal("CREDINVA", lectorDesk.LeerArchivoCredencial(archivo).Credencial_Nro);
            }
            using (var frm = new CleverLectorCredencialesSerialIntelektron.frmLecturaLectorSerialIntelektron())
            {
                Privado.Poner(frm, "Credencial_Nro", "");
                Privado.Llamar(frm, "timerCierre_Tick", frm, EventArgs.Empty);
                Assert.Equal("SINCREDE", lectorDesk.LeerArchivoCredencial(archivo).Credencial_Nro);
            }
        }
    }
}
