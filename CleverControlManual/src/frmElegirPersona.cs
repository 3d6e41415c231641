/*
 * Shows the given Clientes in a read-only, full-row grid and hands back the one picked. Rows are
 * added in list order and the pick is read back by row position, so row i must show
 * ListaPersonas[i]; anything that reorders rows would break the match. Enter, a double click and
 * Elegir all run btnElegir_Click, while Cancelar and Esc close with No.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CleverControlManual
{
    /// <summary>
    /// Lists the members a search found; a double click or "Elegir" leaves the chosen one in
    /// ObjPersonaSeleccionada with DialogResult Yes.
    /// </summary>
    public class frmElegirPersona : Form
    {
        private List<CapaEntidades_PELLEREN.Clientes> ListaPersonas;
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp;

        public CapaEntidades_PELLEREN.Clientes ObjPersonaSeleccionada = new CapaEntidades_PELLEREN.Clientes();

        private DataGridView dgvPersonas;
        private Button btnElegir;
        private Button btnCancelar;

        public frmElegirPersona(List<CapaEntidades_PELLEREN.Clientes> pListaPersonas, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            ListaPersonas = pListaPersonas;
            ObjConfigApp = pObjConfigApp;
            InitializeComponent();

            foreach (CapaEntidades_PELLEREN.Clientes vPersona in ListaPersonas)
            {
                dgvPersonas.Rows.Add(vPersona.Id_Cliente, vPersona.Id_Cliente_Externo, vPersona.Razon_Social, vPersona.Doc_Nro, vPersona.Categoria);
            }
        }

        private void btnElegir_Click(object sender, EventArgs e)
        {
            if (dgvPersonas.CurrentRow == null)
            {
                return;
            }

            // With no current row nothing changes and the dialog stays open.
            // ObjPersonaSeleccionada starts as an empty Clientes, so a cancelled dialog still
            // leaves it non-null.
            ObjPersonaSeleccionada = ListaPersonas[dgvPersonas.CurrentRow.Index];
            this.DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.dgvPersonas = new DataGridView();
            this.btnElegir = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.dgvPersonas.AllowUserToAddRows = false;
            this.dgvPersonas.ReadOnly = true;
            this.dgvPersonas.RowHeadersVisible = false;
            this.dgvPersonas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPersonas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPersonas.Columns.Add("Id_Cliente", "Código");
            this.dgvPersonas.Columns.Add("Id_Cliente_Externo", "Nro. Socio");
            this.dgvPersonas.Columns.Add("Razon_Social", "Apellido y Nombre");
            this.dgvPersonas.Columns.Add("Doc_Nro", "Documento");
            this.dgvPersonas.Columns.Add("Categoria", "Categoría");
            this.dgvPersonas.Location = new Point(12, 12);
            this.dgvPersonas.Size = new Size(600, 250);
            this.dgvPersonas.CellDoubleClick += new DataGridViewCellEventHandler((s, e) => this.btnElegir_Click(s, e));
            this.btnElegir.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnElegir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnElegir.Text = "Elegir";
            this.btnElegir.Location = new Point(252, 272);
            this.btnElegir.Size = new Size(175, 45);
            this.btnElegir.Click += new EventHandler(this.btnElegir_Click);
            this.btnCancelar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.No;
            this.btnCancelar.Location = new Point(437, 272);
            this.btnCancelar.Size = new Size(175, 45);
            this.AcceptButton = this.btnElegir;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(624, 329);
            this.Controls.AddRange(new Control[] { this.dgvPersonas, this.btnElegir, this.btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Elegir Persona";
            this.ResumeLayout(false);
        }
    }
}
