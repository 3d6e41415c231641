/*
 * Drives the desk program's forms through their private fields and handlers via Privado, and
 * answers each modal window a job opens with a Dialogos callback. It then checks what the forms
 * show, and also what the server and the printer file recorded once the forms are gone. Abrir and
 * Leer are shared: Abrir changes settings in memory before the Load handler runs, and Leer feeds a
 * read the way the reader types it. Assertions after a using block depend on the registrations the
 * form made before it was disposed.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// The printer's output is appended to this file. The visitor test measures its length
        /// first and decodes only the bytes its own ticket adds.
        /// </summary>
        const string Impresora = "/tmp/clever-impresora.bin";
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so this field is read again for
        /// every test.
        /// </summary>
        readonly ConfiguracionesApp cfg = Servidor.Config();

        /// <summary>
        /// Runs as the Dialogos answer, on the visitor dialog's own loop. The first registration
        /// click fails for lack of a photo, and the message box it raises goes to the same
        /// callback.
        /// </summary>
        static void Visitante(frmRegistrarVisita v)
        {
            Privado.Campo<TextBox>(v, "txtApellido").Text = "GARCIA";
            Privado.Campo<TextBox>(v, "txtNombre").Text = "LUIS";
            Privado.Campo<TextBox>(v, "txtDoc_Nro").Text = "3.011.122";
            Privado.Campo<RadioButton>(v, "rbSexoMasc").Checked = true;
            // Without the photo it asks for the missing data and registers nothing.
            Privado.Llamar(v, "btnRegistrarVisita_Click", v, EventArgs.Empty);
            Privado.Llamar(v, "btnIniciarCamara_Click", v, EventArgs.Empty);
            PictureBox camara = Privado.Campo<PictureBox>(v, "picCam");
            // DoEvents keeps this thread's messages flowing while waiting. The loop has no limit,
            // so if no image ever appears the test never ends.
            while (camara.Image == null)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // The camera button is clicked again once a frame shows, and the registration is then
            // retried with the photo.
            Privado.Llamar(v, "btnIniciarCamara_Click", v, EventArgs.Empty);
            Privado.Llamar(v, "btnRegistrarVisita_Click", v, EventArgs.Empty);
        }

        [Fact]
        public void PersonaDesconocida_SeDaDeAltaComoVisita_ConFotoYTicket()
        {
            // The length is taken before the job, or 0 if the file doesn't exist yet, so the
            // ticket is read from this offset. For example, a 500-byte file means decoding starts
            // at byte 500.
            long impreso = File.Exists(Impresora) ? new FileInfo(Impresora).Length : 0;
            using (frmControlManual frm = new frmControlManual())
            using (new Dialogos(f =>
            {
                // Every other window, message boxes included, is answered Yes.
                if (f is frmRegistrarVisita) Visitante((frmRegistrarVisita)f);
                else if (f is frmVisitaMotivoIngreso) Privado.Llamar(f, "btnAceptar_Click", f, EventArgs.Empty);
                else f.DialogResult = DialogResult.Yes;
            }))
            {
                // The form is never shown, so its Load handler is called directly before any read.
                Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
                Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = "12345";
                // Runs the whole check synchronously. The dialogs it opens are modal, so this call
                // returns only after Dialogos has answered each of them.
                Privado.Llamar(frm, "registrarAcceso");

                Assert.Equal("GARCIA, LUIS", Privado.Campo<Label>(frm, "lblApeNom").Text);
                DataGridViewRow fila = Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0];
                // Here the status cell is expected Orange, where the other tests expect Green for
                // a member's read.
                Assert.Equal(Color.Orange, fila.Cells[1].Style.BackColor);
                // The photo is taken at the camera's largest size.
                Assert.Equal(320, Assert.IsAssignableFrom<Image>(fila.Cells[4].Value).Width);
            }
            byte[] todo = File.ReadAllBytes(Impresora);
            // The ticket separates its lines with \n and prints the first name before the surname,
            // unlike the "GARCIA, LUIS" label.
            string ticket = Encoding.UTF8.GetString(todo, (int)impreso, todo.Length - (int)impreso);
            Assert.Contains("CLUB DE PRUEBA", ticket);
            Assert.Contains("LUIS GARCIA\nN.I.: 3.011.122\nSOCIO ACTIVO\nInvitado de socio", ticket);
            Assert.Contains("/qr/", ticket);
        }
        [Fact]
        public void IngresoMultiple_RegistraComoVisitasLosDNIEscaneadosYLosDelCSV()
        {
            string csv = Path.GetTempFileName();
            // The trailing empty line must add no row: two CSV people plus the scanned one give
            // the 3 rows asserted after the import.
            File.WriteAllLines(csv, new[] { "DNI;APELLIDO;NOMBRE;NACIMIENTO;SEXO", "30444555;SOSA;ANA;05/17/1990;F", "30444666;SOSA;EVA;11/02/1992;F", "" });
            // Dialogos is the outer using here, so it is disposed after the form and its check
            // sees the form's dialogs already released.
            using (new Dialogos(f => f.DialogResult = DialogResult.Yes))
            using (frmPermitirAccesoMultiple frm = new frmPermitirAccesoMultiple(1, 1, cfg, true))
            {
                Privado.Llamar(frm, "frmPermitirAccesoMultiple_Load", frm, EventArgs.Empty);
                // The motive saved for all three visitors, "Visita: PROVEEDOR" in the final check,
                // comes from this selection.
                Privado.Campo<ComboBox>(frm, "cmbMotivosAcceso").SelectedIndex = 1;
                // The scanner types while the read box lacks the focus: the form hands each key on.
                foreach (char c in "00123\"TORRES\"PABLO\"M\"30444777\"A\"01/02/1990\"01/01/2015")
                    Privado.Llamar(frm, "frmPermitirAccesoMultiple_KeyPress", frm, new KeyPressEventArgs(c));
                // Enter on the read box ends the scanned record, which carries the DNI 30444777.
                Privado.Llamar(frm, "txtDatoLeido_KeyPress", frm, new KeyPressEventArgs((char)Keys.Return));
                // The header box is ticked before the import, so the count of 3 holds only if the
                // first CSV line is not taken as a person.
                Privado.Campo<CheckBox>(frm, "cbxCabecera").Checked = true;
                // No file given: it says so, and the import can still be made.
                Privado.Llamar(frm, "btnAbrirCSV_Click", frm, EventArgs.Empty);
                Privado.Campo<TextBox>(frm, "txtRutaCSV").Text = csv;
                Privado.Llamar(frm, "btnAbrirCSV_Click", frm, EventArgs.Empty);
                Assert.Equal(3, Privado.Campo<DataGridView>(frm, "dgvDNILeidos").Rows.Count);
                // After a successful import the button is expected disabled, so no second import
                // can add the same rows.
                Assert.False(Privado.Campo<Button>(frm, "btnAbrirCSV").Enabled);

                // Registers every row. The server is queried only after the form is disposed.
                Privado.Llamar(frm, "btnRegistrarVisita_Click", frm, EventArgs.Empty);
            }
            File.Delete(csv);
            CapaLogica_PELLEREN.JallaNor jallaNor = new CapaLogica_PELLEREN.JallaNor();
            foreach (string doc in new[] { "30444555", "30444666", "30444777" })
                Assert.Equal("Visita: PROVEEDOR", jallaNor.ObtenerUltimosAccesos(cfg, jallaNor.ObtenerId_ClientePOST(doc, cfg)).Single().Motivo);
        }
        [Fact]
        public void GrupoFamiliar_EligeAlSocio_ValidaLosMarcados_YFuerzaElIngresoDelRechazado()
        {
            // Set on the cfg given to the form, so the forced entry asks for a motive. The motive
            // dialog is accepted, and the final check reads "Ingreso forzado".
            cfg.FlagPedirMotivoIngresoForzado = true;
            using (new Dialogos(f =>
            {
                if (f is frmElegirPersona)
                {
                    DataGridView personas = Privado.Campo<DataGridView>(f, "dgvPersonas");
                    // Searching "PEREZ" offers several people. Single picks the row whose column 2
                    // reads "PEREZ, JUAN" and throws if there is none or more than one.
                    personas.CurrentCell = personas.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "PEREZ, JUAN").Cells[0];
                    Privado.Llamar(f, "btnElegir_Click", f, EventArgs.Empty);
                }
                else if (f is frmPermitirAcceso) Privado.Llamar(f, "btnPermitir_Click", f, EventArgs.Empty);
                else if (f is frmVisitaMotivoIngreso) Privado.Llamar(f, "btnAceptar_Click", f, EventArgs.Empty);
                else f.DialogResult = DialogResult.OK;
            }))
            using (frmControlAccesoGF frm = new frmControlAccesoGF(new Controlador { Id_Controlador = 1 }, cfg))
            {
                TextBox dato = Privado.Campo<TextBox>(frm, "txtDatoLeido");
                DataGridView grupo = Privado.Campo<DataGridView>(frm, "dgvIntegrantesGF");
                Privado.Campo<RadioButton>(frm, "rbRazon_Social").Checked = true;
                dato.Text = "PEREZ";
                Privado.Llamar(frm, "btnBuscarGrupoFamiliar_Click", frm, EventArgs.Empty);

                // Column 2 holds 1, 2 and 3 in row order for the three members found.
                Assert.Equal(new object[] { 1, 2, 3 }, grupo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.IsAssignableFrom<Image>(grupo.Rows[0].Cells[1].Value);
                Privado.Llamar(frm, "btnMarcarTodos_Click", frm, EventArgs.Empty);
                // Marking all and then clicking column 0 of row 2 leaves only rows 0 and 1 marked.
                // So only they are validated, and row 2's status cell stays "".
                Privado.Llamar(frm, "dgvIntegrantesGF_CellClick", frm, new DataGridViewCellEventArgs(0, 2));
                Privado.Llamar(frm, "btnValidar_Click", frm, EventArgs.Empty);
                Assert.Equal("H Habilitado. SOCIO ACTIVO", grupo.Rows[0].Cells[11].Value);
                Assert.Equal("", grupo.Rows[2].Cells[11].Value);

                Privado.Campo<RadioButton>(frm, "rbDoc_Nro").Checked = true;
                dato.Text = "18999888";
                // A second search by document gives a group whose first member is refused for an
                // unpaid fee.
                Privado.Llamar(frm, "btnBuscarGrupoFamiliar_Click", frm, EventArgs.Empty);
                Privado.Llamar(frm, "dgvIntegrantesGF_CellClick", frm, new DataGridViewCellEventArgs(0, 0));
                Privado.Llamar(frm, "btnValidar_Click", frm, EventArgs.Empty);
                Assert.StartsWith("R Cuota impaga", (string)grupo.Rows[0].Cells[11].Value);
                // A click on the status column of the refused row starts the forced entry. It is
                // answered with Permitir and then the motive dialog's Aceptar.
                Privado.Llamar(frm, "dgvIntegrantesGF_CellClick", frm, new DataGridViewCellEventArgs(11, 0));
            }
            // The latest access of client 4 must carry the forced-entry motive, which shows the
            // refused member was let in.
            Assert.Equal("Ingreso forzado: Invitado de socio", new CapaLogica_PELLEREN.JallaNor().ObtenerUltimosAccesos(cfg, 4).First().Motivo);
        }
        [Fact]
        public void UltimosAccesos_MuestraAlSocio_YF9LeAsignaLaTarjetaDelLector()
        {
            CapaLogica_PELLEREN.JallaNor jallaNor = new CapaLogica_PELLEREN.JallaNor();
            // Registered up front so that the history grid asserted non-empty has something to
            // show.
            jallaNor.RegistrarAccesoPOST(new AccesoJallaNor { Id_Controlador = 1, Tag = "50111000" }, cfg);
            using (new Dialogos(f => f.DialogResult = DialogResult.OK))
            using (var lector = new CleverLectorCredencialesSerialIntelektron.frmLecturaLectorSerialIntelektron())
            using (frmUltimosAccesos frm = new frmUltimosAccesos(cfg.ServidorPOST, cfg.BaseDatos, 3, "PEREZ, LUCAS", cfg.TokenAPI))
            {
                // Show raises the Load event, so the setting is changed before the call.
                Privado.Campo<System.Configuration.Configuration>(frm, "config").AppSettings.Settings["FlagGrabarCredencialVisita"].Value = "1";
                frm.Show();
                // Only the part after the comma of the name passed in is expected on the label.
                Assert.Equal("LUCAS", Privado.Campo<Label>(frm, "lblNombre").Text);
                Assert.NotEmpty((System.Collections.IList)Privado.Campo<DataGridView>(frm, "dgvUltimosAccesos").DataSource);

                Privado.Llamar(lector, "Credencial_Leida", "5A6B7C8D");
                Privado.Llamar(frm, "frmUltimosAccesos_KeyDown", frm, new KeyEventArgs(Keys.F9));
                // F9 takes the card left by the reader, and the button is expected to show the
                // number the desk makes of it.
                Assert.Equal("2373741402", Privado.Campo<Button>(frm, "btnAsignarNuevaCredencial").Text);
            }
            RespuestaJallaNor rta = jallaNor.RegistrarAccesoPOST(new AccesoJallaNor { Id_Controlador = 1, Tag = "5A6B7C8D" }, cfg);
            // Registering that card afterwards answers with client 3, so the card was saved for
            // this member.
            Assert.Equal(3, rta.Id_Cliente);
        }
        /// <summary>
        /// The main window started with some settings changed, as the clerk's config file would
        /// hold them.
        /// </summary>
        static frmControlManual Abrir(params string[] pAjustes)
        {
            // Settings come as name and value pairs; Abrir("ModoOperacion", "L") sets one key. An
            // odd count throws at i + 1. A name missing from AppSettings gives a null entry and
            // throws. Nothing is saved, so the config file on disk stays as it was.
            frmControlManual frm = new frmControlManual();
            Configuration config = Privado.Campo<Configuration>(frm, "config");
            for (int i = 0; i < pAjustes.Length; i += 2)
                config.AppSettings.Settings[pAjustes[i]].Value = pAjustes[i + 1];
            // Load runs after the changes, so it starts with them.
            Privado.Llamar(frm, "frmControlManual_Load", frm, EventArgs.Empty);
            return frm;
        }

        /// <summary>
        /// A read typed by the reader, ended with Enter.
        /// </summary>
        static void Leer(frmControlManual frm, string pLectura)
        {
            Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = pLectura;
            // The cache is set to the same text plus "\r", so the read counts as typed unedited.
            // An edited cache is discarded, as the next test shows.
            Privado.Poner(frm, "CacheLecturaCaracteres", pLectura + "\r");
            Privado.Llamar(frm, "txtDatoLeido_KeyPress", frm, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void ControladorDesconocido_AvisaYLaVentanaAbreIgual()
        {
            string aviso = null;
            // Dialogos is created before Abrir so it can answer the box raised during Load. aviso
            // keeps the title of the last window answered.
            using (new Dialogos(f => { aviso = f.Text; f.DialogResult = DialogResult.OK; }))
            using (frmControlManual frm = Abrir("NroSerie", "CM-9999"))
            {
                Assert.Equal("ERROR", aviso);
                Assert.DoesNotContain("CM-9999", frm.Text);
            }
        }

        [Fact]
        public void LecturaEditada_SeDescartaSinConsultar()
        {
            using (frmControlManual frm = Abrir())
            {
                Privado.Campo<TextBox>(frm, "txtDatoLeido").Text = "0305419896";
                // The text holds the final value, but the keystrokes include a backspace. The form
                // is expected to clear the box and query nothing, so no history row appears. With
                // no Dialogos here, any modal window would block the test.
                Privado.Poner(frm, "CacheLecturaCaracteres", "0305419897\b6\r");
                Privado.Llamar(frm, "txtDatoLeido_KeyPress", frm, new KeyPressEventArgs('\r'));
                Assert.Equal("", Privado.Campo<TextBox>(frm, "txtDatoLeido").Text);
                Assert.Empty(Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows);
            }
        }

        [Fact]
        public void ModoLocal_SiempreAvanza_YResetearLimpiaLaVentana()
        {
            using (frmControlManual frm = Abrir("ModoOperacion", "L"))
            {
                // "NADIE" is not a known credential, yet in local mode the entry is still allowed.
                Leer(frm, "NADIE");
                Assert.Equal("AVANCE (L)", Privado.Campo<RichTextBox>(frm, "rtxtObservacion").Text);
                Assert.Equal(Color.Green, Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0].Cells[1].Style.BackColor);

                Privado.Llamar(frm, "btnResetear_Click", frm, EventArgs.Empty);
                // The tick handler is called directly because no message loop runs between these
                // calls.
                Privado.Llamar(frm, "timerVisualizarRta_Tick", frm, EventArgs.Empty);
                Assert.Equal("", Privado.Campo<RichTextBox>(frm, "rtxtObservacion").Text);
                Assert.True(Privado.Campo<TextBox>(frm, "txtDatoLeido").Enabled);
            }
        }

        [Fact]
        public void SinConexion_LaLecturaSeBuscaEnLaListaBlanca()
        {
            using (frmControlManual frm = Abrir("ModoOnline", "0"))
            {
                Leer(frm, "305419896");
                Assert.Equal("PEREZ, JUAN", Privado.Campo<Label>(frm, "lblApeNom").Text);
                // The "(VIA LISTA BLANCA)" prefix marks a result found without the server.
                Assert.Equal("(VIA LISTA BLANCA) Bienvenido", Privado.Campo<RichTextBox>(frm, "rtxtObservacion").Text);
            }
        }

        [Fact]
        public void ValidacionExterna_RechazaAlSocioQueLaAPINoHabilita()
        {
            // The forced-entry flag is off, so the refusal opens no dialog. This matters because
            // no Dialogos answers windows here.
            using (frmControlManual frm = Abrir("FlagValidacionAPIExternaValidacionSocio", "1", "TipoAPIExternaValidacionSocio", "M", "FlagPedirMotivoIngresoForzado", "0"))
            {
                Leer(frm, "14555666");
                Assert.Equal("Rechazado por WELVILOR", Privado.Campo<RichTextBox>(frm, "rtxtObservacion").Text);
                // The refusal is expected as "6" in the history's status cell.
                Assert.Equal("6", Privado.Campo<DataGridView>(frm, "dgvHistorial").Rows[0].Cells[1].Value);
            }
        }
        [Fact]
        public void ConfigLectores_MuestraLoGuardado_YGuardaLoElegido()
        {
            Configuration guardada = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // This test edits the real exe config file. Its text is kept and written back in
            // finally, so later tests see it unchanged even when an assertion fails.
            string original = File.ReadAllText(guardada.FilePath);
            try
            {
                guardada.AppSettings.Settings["MolineteLectorCredTipo"].Value = "SI37";
                guardada.AppSettings.Settings["LectorCrededencialPuertoSerial_Paridad"].Value = "P";
                // Modified writes these two values to disk, and the form must show them on load.
                guardada.Save(ConfigurationSaveMode.Modified);
                using (new Dialogos(f => f.DialogResult = DialogResult.OK))
                using (frmConfigLectores frm = new frmConfigLectores())
                {
                    Privado.Llamar(frm, "frmConfigLectores_Load", frm, EventArgs.Empty);
                    Assert.True(Privado.Campo<RadioButton>(frm, "rbLectorSerial37bitsIntelektron").Checked);
                    Assert.True(Privado.Campo<RadioButton>(frm, "rbParidadPar").Checked);

                    Privado.Campo<RadioButton>(frm, "rbLectorEmuladorTeclado").Checked = true;
                    // The parity is left as loaded, so its "P" must survive the form's save.
                    Privado.Campo<RadioButton>(frm, "rbBParada2Bit").Checked = true;
                    Privado.Llamar(frm, "btnGuardar_Click", frm, EventArgs.Empty);
                }
                // The file is reopened from disk to check what the form wrote, not the in-memory
                // copy.
                KeyValueConfigurationCollection leida = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                Assert.Equal("E", leida["MolineteLectorCredTipo"].Value);
                Assert.Equal("P", leida["LectorCrededencialPuertoSerial_Paridad"].Value);
                Assert.Equal("2", leida["LectorCrededencialPuertoSerial_BitsParada"].Value);
            }
            finally
            {
                File.WriteAllText(guardada.FilePath, original);
            }
        }
    }
}
