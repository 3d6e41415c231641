/*
 * Lets the user pick a visit reason from a drop-down filled on Load with the server's selectable
 * reasons, and hands back its text and id. Binding shows Descripcion and uses Id_CD_Motivo as
 * value, so the items must expose those property names. With a DropDownList, Text is the shown
 * Descripcion. MotivoIngreso and Id_CD_Motivo are set only together with OK; Cancelar, Esc or
 * closing leave "" and 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CleverControlManual
{
    /// <summary>
    /// Asks the reason of a visit among the selectable reasons. OK leaves it in MotivoIngreso and
    /// Id_CD_Motivo.
    /// </summary>
    public class frmVisitaMotivoIngreso : Form
    {
        private CapaLogica_PELLEREN.CD_Motivos ObjLogicaCD_Motivos = new CapaLogica_PELLEREN.CD_Motivos();
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp;

        public string MotivoIngreso = "";
        public int Id_CD_Motivo = 0;

        private ComboBox cmbMotivos;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmVisitaMotivoIngreso(CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp)
        {
            ObjConfigApp = pObjConfigApp;
            InitializeComponent();
        }

        private void frmVisitaMotivoIngreso_Load(object sender, EventArgs e)
        {
            try
            {
                cmbMotivos.DataSource = ObjLogicaCD_Motivos.ObtenerListaMotivosHabilitacionSeleccionablesPOST(ObjConfigApp);
                cmbMotivos.DisplayMember = "Descripcion";
                cmbMotivos.ValueMember = "Id_CD_Motivo";
            }
            catch (Exception ex)
            {
                // A failed load leaves the list empty, so Aceptar keeps asking for a reason and
                // only cancelling closes the dialog.
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (cmbMotivos.SelectedItem == null)
            {
                MessageBox.Show("Debe elegir el motivo del ingreso");
                return;
            }

            MotivoIngreso = cmbMotivos.Text;
            Id_CD_Motivo = Convert.ToInt32(cmbMotivos.SelectedValue);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Label lblMotivo = new Label();
            this.cmbMotivos = new ComboBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            lblMotivo.Text = "Motivo del ingreso:";
            lblMotivo.Location = new Point(12, 15);
            lblMotivo.AutoSize = true;
            this.cmbMotivos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMotivos.Font = new Font("Microsoft Sans Serif", 12F);
            this.cmbMotivos.Location = new Point(12, 40);
            this.cmbMotivos.Size = new Size(360, 28);
            this.btnAceptar.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnAceptar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Location = new Point(12, 85);
            this.btnAceptar.Size = new Size(175, 45);
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(197, 85);
            this.btnCancelar.Size = new Size(175, 45);
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(384, 142);
            this.Controls.AddRange(new Control[] { lblMotivo, this.cmbMotivos, this.btnAceptar, this.btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Motivo de Ingreso";
            this.Load += new EventHandler(this.frmVisitaMotivoIngreso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
