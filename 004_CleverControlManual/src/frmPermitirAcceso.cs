using System;
using System.Drawing;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;

namespace CleverControlManual
{
    /// <summary>
    /// Forced entry of a refused person: shows who and why, asks the reason and records it as a
    /// Patente. DialogResult is Yes once recorded, No when cancelled.
    /// </summary>
    public class frmPermitirAcceso : Form
    {
        private int Id_Controlador;
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp;
        private RespuestaJallaNor ObjRespuestaJallaNor;
        private int Id_Cliente;
        private bool FlagPermitePasoManualPorIngresoForzado;

        private CapaLogica_PELLEREN.JallaNor ObjLogicaJallaNor = new CapaLogica_PELLEREN.JallaNor();
        private CapaLogica_PELLEREN.CD_Motivos ObjLogicaCD_Motivos = new CapaLogica_PELLEREN.CD_Motivos();

        private Label lblPersona;
        private Label lblMotivoRechazo;
        private ComboBox cmbMotivos;
        private Button btnPermitir;
        private Button btnCancelar;

        public frmPermitirAcceso(int pId_Controlador, CapaEntidades_PELLEREN.ConfiguracionesApp pObjConfigApp, RespuestaJallaNor pObjRespuestaJallaNor, int pId_Cliente, string pMotivoRechazo, bool pFlagPermitePasoManualPorIngresoForzado)
        {
            Id_Controlador = pId_Controlador;
            ObjConfigApp = pObjConfigApp;
            ObjRespuestaJallaNor = pObjRespuestaJallaNor;
            Id_Cliente = pId_Cliente;
            FlagPermitePasoManualPorIngresoForzado = pFlagPermitePasoManualPorIngresoForzado;
            InitializeComponent();

            lblPersona.Text = "(" + pId_Cliente + ") " + pObjRespuestaJallaNor.Ape_Nom;
            lblMotivoRechazo.Text = pMotivoRechazo;
        }

        private void frmPermitirAcceso_Load(object sender, EventArgs e)
        {
            try
            {
                cmbMotivos.DataSource = ObjLogicaCD_Motivos.ObtenerListaMotivosHabilitacionSeleccionablesPOST(ObjConfigApp);
                cmbMotivos.DisplayMember = "Descripcion";
                cmbMotivos.ValueMember = "Id_CD_Motivo";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }
        }

        private void btnPermitir_Click(object sender, EventArgs e)
        {
            if (cmbMotivos.SelectedItem == null)
            {
                MessageBox.Show("Debe elegir el motivo del ingreso");
                return;
            }

            Patente ObjEntidadPatente = new Patente();
            ObjEntidadPatente.Id_Cliente = Id_Cliente;
            ObjEntidadPatente.Id_Cliente_Ref = ObjRespuestaJallaNor.Id_Cliente_Ref;
            ObjEntidadPatente.Id_Controlador = Id_Controlador;
            ObjEntidadPatente.Id_Usuario_Alta = ObjConfigApp.Id_Usuario;
            ObjEntidadPatente.MotivoIngreso = cmbMotivos.Text;
            ObjEntidadPatente.Id_CD_Motivo = Convert.ToInt32(cmbMotivos.SelectedValue);
            ObjEntidadPatente.Flag_Permite_Paso = FlagPermitePasoManualPorIngresoForzado ? 1 : 0;

            // With credential recording on, the visit card just read by the tray reader goes with
            // the record, read the same way as frmRegistrarVisita reads it.
            if (ObjConfigApp.FlagGrabarCredencialVisita)
            {
                MessageBox.Show("APOYE LA CREDENCIAL y haga clic en ACEPTAR");
                CapaEntidades_PELLEREN.LectorCredencialesIntelektron objEntidadCredencial = new CapaLogica_PELLEREN.LectorCredencialesIntelektron().LeerArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini");

                if (objEntidadCredencial.FechaLectura <= DateTime.Now && objEntidadCredencial.FechaLectura >= DateTime.Now.AddSeconds(-4) &&
                    objEntidadCredencial.Credencial_Nro.Length == 10 &&
                    objEntidadCredencial.Credencial_Nro != "SINCREDE" &&
                    objEntidadCredencial.Credencial_Nro != "CREDINVA")
                {
                    ObjEntidadPatente.Credencial_Nro = objEntidadCredencial.Credencial_Nro;
                }
                else
                {
                    MessageBox.Show("Cred. Inválida. Vuelva a Leer");
                    return;
                }
            }

            try
            {
                ObjLogicaJallaNor.RegistrarPatentePOST(ObjEntidadPatente, ObjConfigApp, 1);
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }
        }

        private void InitializeComponent()
        {
            Label lblMotivo = new Label();
            this.lblPersona = new Label();
            this.lblMotivoRechazo = new Label();
            this.cmbMotivos = new ComboBox();
            this.btnPermitir = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.lblPersona.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblPersona.Location = new Point(12, 12);
            this.lblPersona.Size = new Size(460, 28);
            this.lblMotivoRechazo.BackColor = Color.Red;
            this.lblMotivoRechazo.Font = new Font("Microsoft Sans Serif", 12F);
            this.lblMotivoRechazo.Location = new Point(12, 45);
            this.lblMotivoRechazo.Size = new Size(460, 50);
            lblMotivo.Text = "Motivo del ingreso forzado:";
            lblMotivo.Location = new Point(12, 105);
            lblMotivo.AutoSize = true;
            this.cmbMotivos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMotivos.Font = new Font("Microsoft Sans Serif", 12F);
            this.cmbMotivos.Location = new Point(12, 128);
            this.cmbMotivos.Size = new Size(460, 28);
            this.btnPermitir.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnPermitir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPermitir.Text = "Permitir Ingreso";
            this.btnPermitir.Location = new Point(12, 175);
            this.btnPermitir.Size = new Size(220, 45);
            this.btnPermitir.Click += new EventHandler(this.btnPermitir_Click);
            this.btnCancelar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.No;
            this.btnCancelar.Location = new Point(252, 175);
            this.btnCancelar.Size = new Size(220, 45);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(484, 232);
            this.Controls.AddRange(new Control[] { this.lblPersona, this.lblMotivoRechazo, lblMotivo, this.cmbMotivos, this.btnPermitir, this.btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Permitir Acceso";
            this.Load += new EventHandler(this.frmPermitirAcceso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
