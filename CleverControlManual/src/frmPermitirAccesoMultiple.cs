/*
 * Collects several people into one pending list, either from scanner reads typed into txtDatoLeido
 * or from a semicolon-separated file, and then registers a visit for each of them with one chosen
 * category and reason. The constructor fetches the reason and category lists over POST, and Load
 * binds them to the combo boxes. Both input paths end in agregarDatoLeidoEnLista, which reads the
 * text box and picks its parser from the importado field, so leerArchivoCSV must set that field
 * before each call. ListaObjEntidadesVisitas and the grid are filled together, and only the list
 * is sent when the entry is confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;
using CapaLogica_PELLEREN;

namespace CleverControlManual
{
    public partial class frmPermitirAccesoMultiple : Form
    {
        /// <summary>
        /// Rows bound to the reason and category combo boxes in Load; each combo shows Descripcion
        /// and returns its id member as SelectedValue.
        /// </summary>
        private List<CapaEntidades_PELLEREN.CD_Motivos> ListaCD_MotivosHabilitacion = new List<CapaEntidades_PELLEREN.CD_Motivos>();
        private List<CapaEntidades_PELLEREN.Clientes_Tipos> ListaClientes_Tipos = new List<CapaEntidades_PELLEREN.Clientes_Tipos>();
        CapaLogica_PELLEREN.CD_Motivos ObjLogicaCD_Motivos = new CapaLogica_PELLEREN.CD_Motivos();
        CapaLogica_PELLEREN.Clientes_Tipos ObjLogicaClientes_Tipos = new CapaLogica_PELLEREN.Clientes_Tipos();
        JallaNor ObjLogicaJallaNor = new JallaNor();
        /// <summary>
        /// Every character the form sees through KeyPress, including the final carriage return;
        /// txtDatoLeido_KeyPress compares it with the box text to tell one uninterrupted read from
        /// edited input.
        /// </summary>
        private string CacheLecturaCaracteres = "";
        /// <summary>
        /// People waiting to be registered, kept unique by Doc_Nro; btnRegistrarVisita_Click sends
        /// exactly these, whatever order the grid shows.
        /// </summary>
        private List<Visita> ListaObjEntidadesVisitas = new List<Visita>();
        private int Id_Controlador;
        private int Id_Usuario_Sistema;
        private LectorDNI ObjLogicaLectorDNI = new LectorDNI();
        /// <summary>
        /// Decides Flag_Permite_Paso, 1 or 0, on every visit sent.
        /// </summary>
        private bool FlagPermitePasoManualPorIngresoForzado = false;
        bool Flag_FormLimpio = true;
        CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp = new CapaEntidades_PELLEREN.ConfiguracionesApp();
        /// <summary>
        /// Selects the parser in agregarDatoLeidoEnLista: 0 decodes the box as a scanner read, 1
        /// splits it as a file line.
        /// </summary>
        int importado = 0;
        
        
        /// <summary>
        /// Only the server, database and token are copied into the private configuration used by
        /// every POST call here; both lists are fetched before InitializeComponent, so they are
        /// ready when Load binds them.
        /// </summary>
        public frmPermitirAccesoMultiple(int pId_Controlador, int pId_Usuario, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, bool pFlagPermitePasoManualPorIngresoForzado)
        {
            this.Id_Controlador = pId_Controlador;
            this.Id_Usuario_Sistema = pId_Usuario;
            this.FlagPermitePasoManualPorIngresoForzado = pFlagPermitePasoManualPorIngresoForzado;
            ObjConfigApp.ServidorPOST=pObjConfigApp.ServidorPOST;
            ObjConfigApp.BaseDatos = pObjConfigApp.BaseDatos;
            ObjConfigApp.TokenAPI = pObjConfigApp.TokenAPI;
            this.ListaCD_MotivosHabilitacion = ObjLogicaCD_Motivos.ObtenerListaMotivosHabilitacionSeleccionablesPOST(ObjConfigApp);
            this.ListaClientes_Tipos = ObjLogicaClientes_Tipos.ObtenerListaCategoriasSeleccionablesPOST(this.Id_Usuario_Sistema, ObjConfigApp);
            InitializeComponent();
        }

        private void frmPermitirAccesoMultiple_Load(object sender, EventArgs e)
        {
            cargaComboMotivosAcceso();
            cargaComboCategorias();

            //Este codigo permitio que los eventos de teclado funcionaran siempre.
            this.KeyPreview = true;
            // The KeyDown handler is attached only here, so the function-key shortcuts work from
            // Load onward; with KeyPreview on, the form sees each key before the focused control
            // does.
            this.KeyDown += new KeyEventHandler(frmPermitirAccesoMultiple_KeyDown);
            this.KeyPreview = true;
        }

        /// <summary>
        /// Because KeyPreview is on, this runs before txtDatoLeido_KeyPress, so the cache already
        /// holds the Enter character when that handler compares it.
        /// </summary>
        private void frmPermitirAccesoMultiple_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Aca hacemos que NO se tenga que hacer clic en el TextBox txtDatoLeido para que se escriba en el mismo
            CacheLecturaCaracteres += e.KeyChar.ToString();
            // A character typed while another control has focus, txtRutaCSV included, moves focus
            // to the scan box and is appended there by hand, with the caret put at the end since
            // Flag_FormLimpio starts true.
            if (!txtDatoLeido.Focused)
            {
                txtDatoLeido.Focus();
                txtDatoLeido.Text += e.KeyChar.ToString();
                if (Flag_FormLimpio)
                {
                    txtDatoLeido.SelectionStart = txtDatoLeido.Text.Length;
                }
                else
                {
                    txtDatoLeido.Text = "";
                    Flag_FormLimpio = false;
                }
            }
        }

        private void frmPermitirAccesoMultiple_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2) { txtDatoLeido.Focus(); }
            if (e.KeyData == Keys.F3) { txtRutaCSV.Focus(); }
            if (e.KeyData == Keys.F8) { btnBuscarCSV.PerformClick(); }
            if (e.KeyData == Keys.F9) { btnAbrirCSV.PerformClick(); }
            if (e.KeyData == Keys.F10) { btnRegistrarVisita.PerformClick(); }
            if (e.KeyData == Keys.Escape) { btnCerrar.PerformClick(); }
        }
        
        private void txtDatoLeido_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Example: a scanner sends its characters and then Enter, so cache "ABC\r" without
                // the return equals box text "ABC" and the row is added; typing "12", Backspace,
                // "3" leaves cache "12\b3" against text "13", so the box is cleared instead.
                if (CacheLecturaCaracteres.Replace("\r", "") == txtDatoLeido.Text)
                {
                    agregarDatoLeidoEnLista();
                }
                else
                {
                    txtDatoLeido.Text = "";
                }
                // Emptied either way so the next read starts from nothing.
                CacheLecturaCaracteres = "";
            }
        }
        
        private void btnBuscarCSV_Click(object sender, EventArgs e)
        {
            ofdArchivoCSV.Filter = "txt files (*.txt)|*.txt|csv files (*.csv)|*.csv";
            DialogResult ResultadotOFD = ofdArchivoCSV.ShowDialog();
            if (ResultadotOFD == DialogResult.OK)
            {
                txtRutaCSV.Text = ofdArchivoCSV.FileName;
            }
        }

        private void btnAbrirCSV_Click(object sender, EventArgs e)
        {
            try
            {
                leerArchivoCSV(txtRutaCSV.Text);
                // Disabled only after the whole file was read without an exception; nothing shown
                // turns it back on, and F9 cannot press it while it is disabled.
                btnAbrirCSV.Enabled = false;
            }
            catch (Exception ex)
            {
                // A missing file or a line that cannot be read stops the import: the lines
                // before it stay listed, scanner reads are decoded again and the button stays on
                // for another try.
                importado = 0;
                MessageBox.Show("ERROR: " + ex.Message);
            }
        }
        
        public void leerArchivoCSV(string rutaArchivoCSV)
        {
            // An empty path or a missing file throws here; btnAbrirCSV_Click shows it.
            System.IO.StreamReader sr = new System.IO.StreamReader(rutaArchivoCSV);
            using (sr)
            {
                //recorro cada registro.
                string line;
                Int32 i = 0;
                // CheckState converts to false only when Unchecked; Checked and Indeterminate both
                // count as having a header.
                bool flagIgnorarCabecera = Convert.ToBoolean(cbxCabecera.CheckState);
                while ((line = sr.ReadLine()) != null)
                {
                    // i counts every physical line, blank ones included, so only the file's very
                    // first line can be taken as the header.
                    i++;
                    //si es la primera y tildó que tiene cabecera, no la importo. Una linea en blanco tampoco.
                    if (i == 1 & flagIgnorarCabecera || line.Trim() == "")
                    {
                    }
                    else
                    {
                        // The line goes through the text box because agregarDatoLeidoEnLista reads
                        // its input only from there; importado set to 1 sends it down the file
                        // branch.
                        txtDatoLeido.Text = line;
                        importado = 1;
                        agregarDatoLeidoEnLista();
                    }                    
                }
                // An exception leaves this line unreached, which is why the catch in
                // btnAbrirCSV_Click resets the flag as well.
                importado = 0;
            }
        }
        
        private void cargaComboMotivosAcceso()
        {
            // Registration reads this combo's display text, upper-cased, not its Id_CD_Motivo
            // value.
            this.cmbMotivosAcceso.DataSource = ListaCD_MotivosHabilitacion;
            this.cmbMotivosAcceso.DisplayMember = "Descripcion";
            this.cmbMotivosAcceso.ValueMember = "Id_CD_Motivo";
        }

        private void cargaComboCategorias()
        {
            // SelectedValue gives Id_Tipo_Cli, which btnRegistrarVisita_Click converts to int for
            // every visit.
            this.cmbCategorias.DataSource = this.ListaClientes_Tipos;
            this.cmbCategorias.DisplayMember = "Descripcion";
            this.cmbCategorias.ValueMember = "Id_Tipo_Cli";
        }

        /// <summary>
        /// Turns the current text of txtDatoLeido into a Visita and appends it to both
        /// ListaObjEntidadesVisitas and the grid, skipping Doc_Nro 0 and numbers already listed.
        /// </summary>
        private void agregarDatoLeidoEnLista()
        {
            Visita ObjVisitaDNITemp = new Visita();
            if (importado == 0)
            {
                // The box and cache are cleared whether or not the decoded document is kept.
                ObjVisitaDNITemp = ObjLogicaLectorDNI.DecodificarDNIVisita(this.txtDatoLeido.Text);
                ObjVisitaDNITemp.Id_Controlador = this.Id_Controlador;
                ObjVisitaDNITemp.Id_Usuario_Alta = this.Id_Usuario_Sistema;
                this.txtDatoLeido.Text = "";
                CacheLecturaCaracteres = "";

                //Con esta condicion evito que cargue registros vacios con la misma CacheLecturaCaracteres, por culpa del KeyPress que se ejecuta dos veces.
                if (ObjVisitaDNITemp.Doc_Nro != 0)
                {
                    //si no existe ya en la lista, lo agrego en la grilla y en el objeto clase
                    if (!yaExisteDNIEnLista(ObjVisitaDNITemp.Doc_Nro))
                    {
                        ListaObjEntidadesVisitas.Add(ObjVisitaDNITemp);

                        DataGridViewRow dr;
                        dr = new DataGridViewRow();
                        dr.CreateCells(dgvDNILeidos);
                        dr.Cells[0].Value = ObjVisitaDNITemp.Doc_Nro;
                        dr.Cells[1].Value = ObjVisitaDNITemp.Apellido;
                        dr.Cells[2].Value = ObjVisitaDNITemp.Nombre;
                        // Cell order follows the designer columns: number, surname, first name,
                        // birth date as dd/MM/yyyy text, sex.
                        dr.Cells[3].Value = ObjVisitaDNITemp.Fecha_Nac.ToString("dd/MM/yyyy");
                        dr.Cells[4].Value = ObjVisitaDNITemp.Sexo;

                        dgvDNILeidos.Rows.Add(dr);
                        //libero memoria
                        dr.Dispose();
                        // Re-sorting after each add keeps the grid by surname, descending, so grid
                        // order need not match list order.
                        dgvDNILeidos.Sort(dgvDNILeidos.Columns[1], System.ComponentModel.ListSortDirection.Descending);
                    }
                }
            }
            else
            {
                // Expected layout is number;surname;first name;birth date;sex; fewer than five
                // fields, or a number or date that does not parse, throws out to btnAbrirCSV_Click
                // and ends the import.
                string[] valoresEnCSV = txtDatoLeido.Text.Split(';');
                ObjVisitaDNITemp.Id_Controlador = this.Id_Controlador;
                ObjVisitaDNITemp.Id_Usuario_Alta = this.Id_Usuario_Sistema;
                // Parsed as a double in the current culture and then truncated, so "30123456"
                // gives 30123456 and any fractional part is dropped.
                ObjVisitaDNITemp.Doc_Nro = (long)Convert.ToDouble(valoresEnCSV[0]);
                ObjVisitaDNITemp.Apellido = valoresEnCSV[1];
                ObjVisitaDNITemp.Nombre = valoresEnCSV[2];
                // The invariant culture reads numeric dates month first, so "05/17/1990" is May
                // 17, 1990.
                ObjVisitaDNITemp.Fecha_Nac = Convert.ToDateTime(valoresEnCSV[3], System.Globalization.CultureInfo.InvariantCulture);
                ObjVisitaDNITemp.Sexo = valoresEnCSV[4];
                //Con esta condicion evito que cargue registros vacios con la misma CacheLecturaCaracteres, por culpa del KeyPress que se ejecuta dos veces.
                if (ObjVisitaDNITemp.Doc_Nro != 0)
                {
                    //si no existe ya en la lista, lo agrego en la grilla y en el objeto clase
                    if (!yaExisteDNIEnLista(ObjVisitaDNITemp.Doc_Nro))
                    {
                        ListaObjEntidadesVisitas.Add(ObjVisitaDNITemp);

                        DataGridViewRow dr;
                        dr = new DataGridViewRow();
                        dr.CreateCells(dgvDNILeidos);
                        dr.Cells[0].Value = ObjVisitaDNITemp.Doc_Nro;
                        dr.Cells[1].Value = ObjVisitaDNITemp.Apellido;
                        dr.Cells[2].Value = ObjVisitaDNITemp.Nombre;
                        // Unlike the scanner branch, this cell holds the DateTime itself rather
                        // than dd/MM/yyyy text.
                        dr.Cells[3].Value = ObjVisitaDNITemp.Fecha_Nac;
                        dr.Cells[4].Value = ObjVisitaDNITemp.Sexo;

                        dgvDNILeidos.Rows.Add(dr);
                        //libero memoria
                        dr.Dispose();
                        dgvDNILeidos.Sort(dgvDNILeidos.Columns[1], System.ComponentModel.ListSortDirection.Descending);
                        // Reset only when a row is added; a zero or repeated number leaves the
                        // flag set and the line in the box until leerArchivoCSV moves on or
                        // finishes.
                        importado = 0;
                        txtDatoLeido.Text = "";
                    }
                }                
            }
        }
        
        /// <summary>
        /// Linear search by document number; Find returns null when no visit matches, which gives
        /// false.
        /// </summary>
        private bool yaExisteDNIEnLista(long pDocNro)
        {
            bool FlagExisteEnLista = true;
            Visita ObjVisitaUnica = new Visita();
            ObjVisitaUnica = this.ListaObjEntidadesVisitas.Find(delegate(Visita x) { return x.Doc_Nro == pDocNro; });
            if (ObjVisitaUnica == null)
            {
                FlagExisteEnLista = false;
            }
            return FlagExisteEnLista;
        }
                
        private void btnRegistrarVisita_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is sent and only an error is shown.
            if (ListaObjEntidadesVisitas.Count() >= 1)
            {
                DialogResult dlConfirmarTabla;
                dlConfirmarTabla = MessageBox.Show("Se ingresarán: " + ListaObjEntidadesVisitas.Count().ToString() + " personas.\nCompletó correctamente el motivo de ingreso: " + cmbMotivosAcceso.Text.ToUpper() + " y categoria: " + cmbCategorias.Text.ToUpper() + " para socios no dados de alta?", "ATENCIÓN", MessageBoxButtons.YesNo);
                if (dlConfirmarTabla == DialogResult.Yes)
                {
                    foreach (Visita objEntVisita in ListaObjEntidadesVisitas)
                    {
                        // Category and reason are written onto every listed person at confirmation
                        // time; an empty category combo has a null SelectedValue, which converts
                        // to 0.
                        objEntVisita.Id_Tipo_Cli = Convert.ToInt32(cmbCategorias.SelectedValue);
                        objEntVisita.MotivoIngreso = cmbMotivosAcceso.Text.ToUpper();
                        if (FlagPermitePasoManualPorIngresoForzado)
                        {
                            objEntVisita.Flag_Permite_Paso = 1;
                        }
                        else
                        {
                            objEntVisita.Flag_Permite_Paso = 0;
                        }
                        // One POST per person in list order; the closing message appears only
                        // after the loop has gone through all of them.
                        this.ObjLogicaJallaNor.RegistrarVisitaPOST(objEntVisita, ObjConfigApp);
                    }
                    MessageBox.Show("Finalizó de ingresar a todos las personas. Ya puede cerrar esta ventana.");
                }
            }
            else
            {
                MessageBox.Show("DEBE ESCANEAR AL MENOS UN DNI!", "ERROR");
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
    }
}
