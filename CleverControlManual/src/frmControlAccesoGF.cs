/*
 * Lets an operator find a member's family group by document number, full name or member number,
 * show its active members in a grid, and register access for the members who are marked. A search
 * clears the grid, validates the typed text for the chosen search type, then calls BuscarClientes
 * and passes the matches to mostrarGrupoFamiliar. That method resolves a single person, asking the
 * operator to choose one when several match, and fills one row per family member. btnValidar_Click
 * posts an access record for each marked row and writes "H " or "R " plus the server message into
 * the last column. dgvIntegrantesGF_CellClick reads that prefix to offer a forced entry for
 * refused members.
 */
using CapaEntidades_PELLEREN;
using CapaLogica_PELLEREN;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CleverControlManual
{
    public partial class frmControlAccesoGF : Form
    {
        private bool Flag_FormLimpio = true;
        /// <summary>
        /// Replaced by the constructor argument; the value created here is only the placeholder
        /// until then.
        /// </summary>
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();
        private CapaLogica_PELLEREN.Clientes ObjLogicaClientes = new CapaLogica_PELLEREN.Clientes();
        private JallaNor ObjLogicaSCA = new JallaNor();
        /// <summary>
        /// Replaced by the constructor argument; its Id_Controlador is sent with every access
        /// record this form posts.
        /// </summary>
        private Controlador ObjEntidadControlador = new Controlador();
        private LectorDNI ObjLectorDNI = new LectorDNI();
        private Clientes_Fotos ObjLogicaClientes_Fotos = new Clientes_Fotos();
        private string CacheLecturaCaracteres = "";
        /// <summary>
        /// The controller and configuration are stored before InitializeComponent, so they are set
        /// before any event handler can run.
        /// </summary>
        public frmControlAccesoGF(Controlador pObjEntidadControlador, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            ObjEntidadControlador = pObjEntidadControlador;
            ObjConfigApp = pObjConfigApp;
            InitializeComponent();
        }

        /// <summary>
        /// A key typed while the text box lacks focus is redirected into it, so input that reaches
        /// the form still ends up in the search text.
        /// </summary>
        private void frmControlAccesoGF_KeyPress(object sender, KeyPressEventArgs e)
        {
            CacheLecturaCaracteres += e.KeyChar.ToString();
            if (!txtDatoLeido.Focused)
            {
                txtDatoLeido.Focus();
                // Focus alone would drop this key, so the character is appended by hand.
                txtDatoLeido.Text += e.KeyChar.ToString();
                if (Flag_FormLimpio)
                {
                    // Putting the caret at the end keeps later keystrokes after the appended
                    // character instead of before it.
                    txtDatoLeido.SelectionStart = txtDatoLeido.Text.Length;
                }
                else
                {
                    txtDatoLeido.Text = "";
                    Flag_FormLimpio = false;
                }
            }
        }

        /// <summary>
        /// Validates the input for whichever radio button is checked and dispatches to the matching
        /// search. The three radio buttons share one group box, so only one branch runs.
        /// </summary>
        private void btnBuscarGrupoFamiliar_Click(object sender, EventArgs e)
        {
            string vDatoLeido = txtDatoLeido.Text;

            try
            {
                // The grid is cleared first, so a rejected or failed search leaves it empty rather
                // than showing the previous group.
                dgvIntegrantesGF.Rows.Clear();
                Int64 vDNI;
                Int64 vNumeroTmp;
                if (rbDoc_Nro.Checked)
                {
                    if (vDatoLeido != "")
                    {
                        // Six characters or fewer are rejected, which matches the message's
                        // minimum of 1000000, the smallest seven-digit number.
                        if (vDatoLeido.Length > 6)
                        {
                            // Text longer than nine characters is not treated as a plain number
                            // but handed to DecodificarDNI. Text of seven to nine characters must
                            // parse as a whole number, so "12345678" is accepted and "12.345" is
                            // rejected.
                            if (vDatoLeido.Length > 9)
                            {
                                vDNI = ObjLectorDNI.DecodificarDNI(vDatoLeido);
                                buscarGrupoFamiliar(vDNI);
                            }
                            else
                            {
                                bool vEsDNI = Int64.TryParse(vDatoLeido, out vDNI);
                                if (vEsDNI)
                                {
                                    buscarGrupoFamiliar(vDNI);
                                }
                                else
                                {
                                    MessageBox.Show("Ingrese el numero de DNI sin puntos", "ERROR");
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Debe ingresar un numero de documento mayor a 1000000", "ERROR");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar un numero de documento a buscar", "ERROR");
                    }
                }
                if (rbRazon_Social.Checked)
                {
                    if (vDatoLeido != "")
                    {
                        // At least five characters are required; "Perez" passes and "Paz" is
                        // rejected.
                        if (vDatoLeido.Length > 4)
                        {
                            buscarGrupoFamiliar_x_Razon_Social(vDatoLeido);
                        }
                        else
                        {
                            MessageBox.Show("Debe ingresar al menos 5 caracteres del apellido", "ERROR");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar un apellido a buscar", "ERROR");
                    }
                }
                if (rbId_Cliente_Externo.Checked)
                {
                    if (vDatoLeido != "")
                    {
                        // The text must have at least two characters and parse as a number, yet it
                        // is passed on as the original string, so leading zeros reach the search
                        // unchanged.
                        if (vDatoLeido.Length > 1)
                        {
                            bool vEsNumero = Int64.TryParse(vDatoLeido, out vNumeroTmp);
                            if (vEsNumero)
                            {
                                buscarGrupoFamiliar_x_Id_Cliente_Externo(vDatoLeido);
                            }
                            else
                            {
                                MessageBox.Show("Ingrese el numero de socios sin puntos", "ERROR");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Debe ingresar al menos 2 digitos.", "ERROR");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar un numero de socio a buscar", "ERROR");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the dispatch is shown together with the method name instead of
                // being propagated.
                MessageBox.Show("Ventana: frmControlAccesoGF. Metodo: btnBuscarGrupoFamiliar_Click. Detalle: " + ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Searches by document number only; the name and member-number criteria are passed as
        /// empty.
        /// </summary>
        private void buscarGrupoFamiliar(long pDoc_Nro)
        {
            List<CapaEntidades_PELLEREN.Clientes> vLista = new List<CapaEntidades_PELLEREN.Clientes>();
            try
            {
                vLista = ObjLogicaClientes.BuscarClientes("", "", pDoc_Nro, ObjConfigApp);
                mostrarGrupoFamiliar(vLista);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ventana: frmControlAccesoGF. Metodo: buscarGrupoFamiliar. Detalle: " + ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Searches by name only, with an empty member number and a document number of 0.
        /// </summary>
        private void buscarGrupoFamiliar_x_Razon_Social(string pRazon_Social)
        {
            List<CapaEntidades_PELLEREN.Clientes> vLista = new List<CapaEntidades_PELLEREN.Clientes>();
            try
            {
                vLista = ObjLogicaClientes.BuscarClientes(pRazon_Social, "", 0, ObjConfigApp);
                mostrarGrupoFamiliar(vLista);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ventana: frmControlAccesoGF. Metodo: buscarGrupoFamiliar_x_Razon_Social. Detalle: " + ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Searches by member number only, with an empty name and a document number of 0.
        /// </summary>
        private void buscarGrupoFamiliar_x_Id_Cliente_Externo(string pId_Cliente_Externo)
        {
            List<CapaEntidades_PELLEREN.Clientes> vLista = new List<CapaEntidades_PELLEREN.Clientes>();
            try
            {
                vLista = ObjLogicaClientes.BuscarClientes("", pId_Cliente_Externo, 0, ObjConfigApp);
                mostrarGrupoFamiliar(vLista);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ventana: frmControlAccesoGF. Metodo: buscarGrupoFamiliar_x_Id_Cliente_Externo. Detalle: " + ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Turns a list of matching people into grid rows for one family group. The list stays
        /// empty unless exactly one person is resolved, so zero matches or a cancelled choice add
        /// no rows.
        /// </summary>
        private void mostrarGrupoFamiliar(List<CapaEntidades_PELLEREN.Clientes> pListaClientes)
        {
            List<CapaEntidades_PELLEREN.Clientes> vListaGrupoFamiliar = new List<CapaEntidades_PELLEREN.Clientes>();
            try
            {
                // One match loads its family group directly. Several matches open frmElegirPersona
                // modally, and the group is loaded only when that dialog returns Yes.
                switch (pListaClientes.Count())
                {
                    case 0:
                        MessageBox.Show("No se encontró el socio");
                        break;
                    case 1:
                        vListaGrupoFamiliar = ObjLogicaClientes.BuscarGrupoFamiliar(pListaClientes[0].Id_Cliente, ObjConfigApp);
                        break;
                    default:
                        frmElegirPersona frmElegirPersona1 = new frmElegirPersona(pListaClientes, ObjConfigApp);
                        frmElegirPersona1.ShowDialog();
                        DialogResult result = frmElegirPersona1.DialogResult;
                        if (result == DialogResult.Yes)
                        {
                            vListaGrupoFamiliar = ObjLogicaClientes.BuscarGrupoFamiliar(frmElegirPersona1.ObjPersonaSeleccionada.Id_Cliente, ObjConfigApp);
                        }
                        // The dialog is disposed explicitly because ShowDialog does not dispose it
                        // on close.
                        frmElegirPersona1.Dispose();
                        break;
                }
                foreach (CapaEntidades_PELLEREN.Clientes vJugador in vListaGrupoFamiliar)
                {
                    // Cell indexes follow the designer's column order: 0 mark, 1 photo, 2
                    // Id_Cliente, 3 member number, 4 DNI, 5 surname, 6 first name, 7 birth date, 8
                    // category, 9 last paid fee, 10 extra data, 11 access response.
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this.dgvIntegrantesGF);
                    // The fixed 80-pixel height leaves room for the photo and for the wrapped
                    // multi-line texts in columns 7, 10 and 11.
                    row.Height = 80;
                    row.Cells[0].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[2].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[3].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[4].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[5].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[5].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[6].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[6].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[7].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[7].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[8].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[8].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[9].Style.Font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                    row.Cells[9].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[10].Style.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
                    row.Cells[10].Style.WrapMode = DataGridViewTriState.True;
                    row.Cells[11].Style.Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                    row.Cells[11].Style.WrapMode = DataGridViewTriState.True;

                    //mostrar foto cliente
                    string vFoto = "";
                    row.Cells[0].Value = false; //checckbox
                    // The photo comes back as Base64 text; an empty string leaves the photo cell's
                    // value unset.
                    vFoto = ObjLogicaClientes_Fotos.ObtenerFotoClientePOST(vJugador.Id_Cliente, ObjConfigApp);
                    if (vFoto != "")
                    {
                        byte[] imgBytes = Convert.FromBase64String(vFoto);
                        using (MemoryStream ms = new MemoryStream(imgBytes, 0, imgBytes.Length))
                        {
                            // The image is copied, since one read from a stream needs it open while shown.
                            Image image;
                            using (Image leida = Image.FromStream(ms, true)) image = new Bitmap(leida);
                            row.Cells[1].Value = image;
                        }
                    }

                    //fin mostrar foto cliente
                    row.Cells[2].Value = vJugador.Id_Cliente;
                    row.Cells[3].Value = vJugador.Id_Cliente_Externo;
                    row.Cells[4].Value = vJugador.Doc_Nro;
                    row.Cells[5].Value = vJugador.Apellido;
                    row.Cells[6].Value = vJugador.Nombre;
                    // Shows the date as day/month/year with the age in parentheses on a second
                    // line.
                    row.Cells[7].Value = vJugador.Fecha_Nac.ToString("dd/MM/yyyy") + System.Environment.NewLine + "(" + vJugador.Edad.ToString() + " años)";
                    row.Cells[8].Value = vJugador.Categoria;
                    // Only month and year of the last paid fee are shown; the same text is later
                    // passed to frmPermitirAcceso.
                    row.Cells[9].Value = vJugador.Ult_Cuota_Paga.ToString("MM/yyyy");
                    // Each "$" in the extra data becomes a line break, so "A$B" shows as two
                    // lines.
                    row.Cells[10].Value = vJugador.DatoAdicional.Replace("$", System.Environment.NewLine);
                    // The response cell starts as an empty string, so the ToString call in
                    // dgvIntegrantesGF_CellClick has a value to read before any validation.
                    row.Cells[11].Value = "";
                    dgvIntegrantesGF.Rows.Add(row);
                }
                // Rows are ordered by Id_Cliente ascending once all are added.
                dgvIntegrantesGF.Sort(dgvIntegrantesGF.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ventana: frmControlAccesoGF. Metodo: mostrarGrupoFamiliar. Detalle: " + ex.Message, "ERROR");
            }
        }

        /// <summary>
        /// Posts one access record per marked row, keyed by the DNI in cell 4 and the current time.
        /// A row passes only when Flag_Habilitado is exactly 1; any other value marks it refused.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow vRow in dgvIntegrantesGF.Rows)
            {
                if (Convert.ToBoolean(vRow.Cells[0].Value) == true)
                {
                    AccesoJallaNor vObjAccesoJallaNor = new AccesoJallaNor();
                    RespuestaJallaNor vObjRespuestaJallaNor = new RespuestaJallaNor();
                    vObjAccesoJallaNor.Id_Controlador = ObjEntidadControlador.Id_Controlador;
                    vObjAccesoJallaNor.Tag = vRow.Cells[4].Value.ToString(); //4 = Doc_Nro
                    vObjAccesoJallaNor.Fecha = DateTime.Now;
                    vObjRespuestaJallaNor = ObjLogicaSCA.RegistrarAccesoPOST(vObjAccesoJallaNor, ObjConfigApp);
                    if (vObjRespuestaJallaNor.Flag_Habilitado == 1)
                    {
                        // The leading "H" or "R" is what dgvIntegrantesGF_CellClick checks to
                        // decide whether a forced entry may be offered.
                        vRow.Cells[11].Value = "H ";
                        // SelectionBackColor is set as well because rows are selected whole, and
                        // the colour would otherwise be hidden on the selected row.
                        vRow.Cells[11].Style.SelectionBackColor = Color.ForestGreen;
                        vRow.Cells[11].Style.BackColor = Color.ForestGreen;
                    }
                    else
                    {
                        vRow.Cells[11].Value = "R ";
                        vRow.Cells[11].Style.SelectionBackColor = Color.Red;
                        vRow.Cells[11].Style.BackColor = Color.Red;
                    }
                    // The server message follows the prefix, for example "R " plus the refusal
                    // text.
                    vRow.Cells[11].Value = vRow.Cells[11].Value + vObjRespuestaJallaNor.Mensaje;
                }
            }
        }

        /// <summary>
        /// The grid and the mark column are read-only, so marks change only through code such as
        /// this loop and the cell click handler.
        /// </summary>
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow vRow in dgvIntegrantesGF.Rows)
            {
                vRow.Cells[0].Value = true;
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow vRow in dgvIntegrantesGF.Rows)
            {
                vRow.Cells[0].Value = false;
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every click on a data cell toggles that row's mark, including clicks on the response
        /// column. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dgvIntegrantesGF_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow vFilaSeleccionada = dgvIntegrantesGF.Rows[e.RowIndex];
            if (Convert.ToBoolean(vFilaSeleccionada.Cells[0].Value) == true)
            {
                vFilaSeleccionada.Cells[0].Value = false;
            }
            else
            {
                vFilaSeleccionada.Cells[0].Value = true;
            }
            // Clicking the response of a refused row opens the forced-entry dialog when the
            // configuration asks for a reason.
            if (e.ColumnIndex == 11)
            {
                if (vFilaSeleccionada.Cells[11].Value.ToString() != "")
                {
                    // Substring(0, 1) is reached only after the non-empty check, so it always has
                    // a first character to read.
                    if (vFilaSeleccionada.Cells[11].Value.ToString().Substring(0, 1) == "R")
                    {
                        if (ObjConfigApp.FlagPedirMotivoIngresoForzado == true)
                        {
                            AccesoJallaNor vObjAccesoJallaNor = new AccesoJallaNor();
                            RespuestaJallaNor vObjRespuestaJallaNor = new RespuestaJallaNor();
                            vObjAccesoJallaNor.Id_Controlador = ObjEntidadControlador.Id_Controlador;
                            vObjAccesoJallaNor.Tag = vFilaSeleccionada.Cells[4].Value.ToString(); //4 = Doc_Nro
                            vObjAccesoJallaNor.Fecha = DateTime.Now;
                            // The access is posted again here, and the new response, not the one
                            // shown in the cell, is what frmPermitirAcceso receives.
                            vObjRespuestaJallaNor = ObjLogicaSCA.RegistrarAccesoPOST(vObjAccesoJallaNor, ObjConfigApp);

                            // The dialog gets the controller, the response, the Id_Cliente from
                            // cell 2, the fee text from cell 9, and whether manual passage is
                            // allowed.
                            frmPermitirAcceso frmPermitirAcceso1 = new frmPermitirAcceso(ObjEntidadControlador.Id_Controlador, ObjConfigApp, vObjRespuestaJallaNor, Convert.ToInt32(vFilaSeleccionada.Cells[2].Value), //2 = Id_Cliente
                                                                                         vFilaSeleccionada.Cells[9].Value.ToString(), //9 = Ult_Cuota_Paga
                                                                                         ObjConfigApp.FlagPermitePasoManualPorIngresoForzado);
                            frmPermitirAcceso1.ShowDialog();
                            DialogResult result = frmPermitirAcceso1.DialogResult;
                            // Only a Yes result confirms the entry to the operator, with the first
                            // name and surname from cells 6 and 5.
                            if (result == DialogResult.Yes)
                            {
                                MessageBox.Show("Se le permitió el ingreso a: " + vFilaSeleccionada.Cells[6].Value.ToString() + " " + vFilaSeleccionada.Cells[5].Value.ToString()); //6=Nombre, 5=Apellido
                            }
                            frmPermitirAcceso1.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the search text and the grid; Refresh repaints the form at once.
        /// </summary>
        private void btnLimpiarBusqueda_Click(object sender, EventArgs e)
        {
            txtDatoLeido.Text = "";
            dgvIntegrantesGF.Rows.Clear();
            this.Refresh();
        }
    }
}
