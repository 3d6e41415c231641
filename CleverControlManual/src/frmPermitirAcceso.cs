/*
 * Lets an operator admit a person the access check refused, and records that forced entry on the
 * server. The constructor shows the client and the refusal reason. btnPermitir_Click then asks for
 * a reason through frmVisitaMotivoIngreso and builds a Patente from the constructor values and
 * that reason. It can also attach the card just read, then posts the record with
 * RegistrarPatentePOST. Only a successful post sets Yes. A cancelled reason, a rejected card read
 * or a server error leave the dialog open, so Permitir can be pressed again or Cancelar closes
 * with No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CapaEntidades_PELLEREN;

namespace CleverControlManual
{
    /// <summary>
    /// Forced entry of a refused person: shows who and why, asks the reason (frmVisitaMotivoIngreso)
    /// and records it as a Patente. DialogResult is Yes once recorded, No when cancelled.
    /// </summary>
    public class frmPermitirAcceso : Form
    {
        private int Id_Controlador;
        private CapaEntidades_PELLEREN.ConfiguracionesApp ObjConfigApp;
        private RespuestaJallaNor ObjRespuestaJallaNor;
        private int Id_Cliente;
        private bool FlagPermitePasoManualPorIngresoForzado;

        private CapaLogica_PELLEREN.JallaNor ObjLogicaJallaNor = new CapaLogica_PELLEREN.JallaNor();

        private Label lblPersona;
        private Label lblMotivoRechazo;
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

            // The number shown is pId_Cliente as passed in, while the name comes from the
            // response, e.g. client 4 shows "(4) " followed by Ape_Nom.
            lblPersona.Text = "(" + pId_Cliente + ") " + pObjRespuestaJallaNor.Ape_Nom;
            lblMotivoRechazo.Text = pMotivoRechazo;
        }

        private void btnPermitir_Click(object sender, EventArgs e)
        {
            frmVisitaMotivoIngreso frmMotivo = new frmVisitaMotivoIngreso(ObjConfigApp);
            if (frmMotivo.ShowDialog() != DialogResult.OK)
            {
                // The reason dialog is disposed on both paths, here and after its two values are
                // copied below; cancelling it records nothing.
                frmMotivo.Dispose();
                return;
            }

            Patente ObjEntidadPatente = new Patente();
            ObjEntidadPatente.Id_Cliente = Id_Cliente;
            ObjEntidadPatente.Id_Cliente_Ref = ObjRespuestaJallaNor.Id_Cliente_Ref;
            ObjEntidadPatente.Id_Controlador = Id_Controlador;
            ObjEntidadPatente.Id_Usuario_Alta = ObjConfigApp.Id_Usuario;
            ObjEntidadPatente.MotivoIngreso = frmMotivo.MotivoIngreso;
            ObjEntidadPatente.Id_CD_Motivo = frmMotivo.Id_CD_Motivo;
            frmMotivo.Dispose();
            ObjEntidadPatente.Flag_Permite_Paso = FlagPermitePasoManualPorIngresoForzado ? 1 : 0;

            // With credential recording on, the visit card just read by the tray reader goes with
            // the record, read the same way as frmRegistrarVisita reads it.
            if (ObjConfigApp.FlagGrabarCredencialVisita)
            {
                MessageBox.Show("APOYE LA CREDENCIAL y haga clic en ACEPTAR");
                // The card data comes from the named file, read only after the message box is
                // closed, so the prompt gives the card time to be placed.
                CapaEntidades_PELLEREN.LectorCredencialesIntelektron objEntidadCredencial = new CapaLogica_PELLEREN.LectorCredencialesIntelektron().LeerArchivoCredencial("CleverLectorCredencialesSerialIntelektron.ini");

                // The read counts only if it is stamped no later than now and no more than four
                // seconds back, is ten characters long, and is neither of the two excluded values.
                // A read stamped five seconds ago is refused, and nothing is posted.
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
                // The tests expect this call with 1 as last argument to return the new record's
                // id, and with 0 an empty string; the result is not used here.
                ObjLogicaJallaNor.RegistrarPatentePOST(ObjEntidadPatente, ObjConfigApp, 1);
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset after an error, so the operator can retry or cancel.
                MessageBox.Show(ex.Message, "ERROR. Excepcion General");
            }
        }

        private void InitializeComponent()
        {
            this.lblPersona = new Label();
            this.lblMotivoRechazo = new Label();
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
            this.btnPermitir.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnPermitir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPermitir.Text = "Permitir Ingreso";
            this.btnPermitir.Location = new Point(12, 105);
            this.btnPermitir.Size = new Size(220, 45);
            this.btnPermitir.Click += new EventHandler(this.btnPermitir_Click);
            this.btnCancelar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.No;
            this.btnCancelar.Location = new Point(252, 105);
            this.btnCancelar.Size = new Size(220, 45);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(484, 162);
            this.Controls.AddRange(new Control[] { this.lblPersona, this.lblMotivoRechazo, this.btnPermitir, this.btnCancelar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Permitir Acceso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
