namespace CleverControlManual
{
    partial class frmRegistrarVisita
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistrarVisita));
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtDatoLeido = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblApellido = new System.Windows.Forms.Label();
            this.txtApellido = new System.Windows.Forms.TextBox();
            this.lblDoc_Nro = new System.Windows.Forms.Label();
            this.txtDoc_Nro = new System.Windows.Forms.TextBox();
            this.rbSexoMasc = new System.Windows.Forms.RadioButton();
            this.rbSexoFem = new System.Windows.Forms.RadioButton();
            this.dtpFechaNac = new System.Windows.Forms.DateTimePicker();
            this.lblFechaNac = new System.Windows.Forms.Label();
            this.gbModoCarga = new System.Windows.Forms.GroupBox();
            this.rbCargaManual = new System.Windows.Forms.RadioButton();
            this.rbCargaLectorDNI = new System.Windows.Forms.RadioButton();
            this.cmbCategorias = new System.Windows.Forms.ComboBox();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.panelPpal = new System.Windows.Forms.Panel();
            this.lblSeleccionarCamara = new System.Windows.Forms.Label();
            this.lblEstadoCamara = new System.Windows.Forms.Label();
            this.cbSeleccionarCamara = new System.Windows.Forms.ComboBox();
            this.picCam = new System.Windows.Forms.PictureBox();
            this.btnAsignarCredencial = new System.Windows.Forms.Button();
            this.btnLimpiarForm = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.btnRegistrarVisita = new System.Windows.Forms.Button();
            this.btnIniciarCamara = new System.Windows.Forms.Button();
            this.panelFoto = new System.Windows.Forms.Panel();
            this.chkImprimirTicketAcceso = new System.Windows.Forms.CheckBox();
            this.gbModoCarga.SuspendLayout();
            this.panelPpal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCam)).BeginInit();
            this.panelFoto.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(111, 110);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(4);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(421, 24);
            this.txtNombre.TabIndex = 1;
            // 
            // txtDatoLeido
            // 
            this.txtDatoLeido.BackColor = System.Drawing.SystemColors.Control;
            this.txtDatoLeido.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDatoLeido.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatoLeido.ForeColor = System.Drawing.SystemColors.Control;
            this.txtDatoLeido.Location = new System.Drawing.Point(8, 23);
            this.txtDatoLeido.Margin = new System.Windows.Forms.Padding(4);
            this.txtDatoLeido.Name = "txtDatoLeido";
            this.txtDatoLeido.Size = new System.Drawing.Size(36, 6);
            this.txtDatoLeido.TabIndex = 11;
            this.txtDatoLeido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDatoLeido_KeyPress);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(32, 113);
            this.lblNombre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(66, 18);
            this.lblNombre.TabIndex = 13;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblApellido
            // 
            this.lblApellido.AutoSize = true;
            this.lblApellido.Location = new System.Drawing.Point(32, 77);
            this.lblApellido.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Size = new System.Drawing.Size(63, 18);
            this.lblApellido.TabIndex = 12;
            this.lblApellido.Text = "Apellido:";
            // 
            // txtApellido
            // 
            this.txtApellido.Location = new System.Drawing.Point(111, 74);
            this.txtApellido.Margin = new System.Windows.Forms.Padding(4);
            this.txtApellido.MaxLength = 100;
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(421, 24);
            this.txtApellido.TabIndex = 0;
            // 
            // lblDoc_Nro
            // 
            this.lblDoc_Nro.AutoSize = true;
            this.lblDoc_Nro.Location = new System.Drawing.Point(18, 149);
            this.lblDoc_Nro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDoc_Nro.Name = "lblDoc_Nro";
            this.lblDoc_Nro.Size = new System.Drawing.Size(77, 18);
            this.lblDoc_Nro.TabIndex = 14;
            this.lblDoc_Nro.Text = "Nro. Doc.:";
            // 
            // txtDoc_Nro
            // 
            this.txtDoc_Nro.Location = new System.Drawing.Point(111, 146);
            this.txtDoc_Nro.Margin = new System.Windows.Forms.Padding(4);
            this.txtDoc_Nro.MaxLength = 9;
            this.txtDoc_Nro.Name = "txtDoc_Nro";
            this.txtDoc_Nro.Size = new System.Drawing.Size(202, 24);
            this.txtDoc_Nro.TabIndex = 2;
            this.txtDoc_Nro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoc_Nro_KeyPress);
            // 
            // rbSexoMasc
            // 
            this.rbSexoMasc.AutoSize = true;
            this.rbSexoMasc.Location = new System.Drawing.Point(154, 232);
            this.rbSexoMasc.Margin = new System.Windows.Forms.Padding(4);
            this.rbSexoMasc.Name = "rbSexoMasc";
            this.rbSexoMasc.Size = new System.Drawing.Size(94, 22);
            this.rbSexoMasc.TabIndex = 4;
            this.rbSexoMasc.TabStop = true;
            this.rbSexoMasc.Text = "Masculino";
            this.rbSexoMasc.UseVisualStyleBackColor = true;
            // 
            // rbSexoFem
            // 
            this.rbSexoFem.AutoSize = true;
            this.rbSexoFem.Location = new System.Drawing.Point(303, 232);
            this.rbSexoFem.Margin = new System.Windows.Forms.Padding(4);
            this.rbSexoFem.Name = "rbSexoFem";
            this.rbSexoFem.Size = new System.Drawing.Size(92, 22);
            this.rbSexoFem.TabIndex = 5;
            this.rbSexoFem.TabStop = true;
            this.rbSexoFem.Text = "Femenino";
            this.rbSexoFem.UseVisualStyleBackColor = true;
            // 
            // dtpFechaNac
            // 
            this.dtpFechaNac.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaNac.Location = new System.Drawing.Point(111, 182);
            this.dtpFechaNac.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFechaNac.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpFechaNac.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFechaNac.Name = "dtpFechaNac";
            this.dtpFechaNac.Size = new System.Drawing.Size(132, 24);
            this.dtpFechaNac.TabIndex = 3;
            // 
            // lblFechaNac
            // 
            this.lblFechaNac.AutoSize = true;
            this.lblFechaNac.Location = new System.Drawing.Point(9, 190);
            this.lblFechaNac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFechaNac.Name = "lblFechaNac";
            this.lblFechaNac.Size = new System.Drawing.Size(88, 18);
            this.lblFechaNac.TabIndex = 15;
            this.lblFechaNac.Text = "Fecha Nac.:";
            // 
            // gbModoCarga
            // 
            this.gbModoCarga.Controls.Add(this.rbCargaManual);
            this.gbModoCarga.Controls.Add(this.rbCargaLectorDNI);
            this.gbModoCarga.Location = new System.Drawing.Point(13, 7);
            this.gbModoCarga.Margin = new System.Windows.Forms.Padding(4);
            this.gbModoCarga.Name = "gbModoCarga";
            this.gbModoCarga.Padding = new System.Windows.Forms.Padding(4);
            this.gbModoCarga.Size = new System.Drawing.Size(521, 58);
            this.gbModoCarga.TabIndex = 10;
            this.gbModoCarga.TabStop = false;
            this.gbModoCarga.Text = "Modo Carga Datos";
            // 
            // rbCargaManual
            // 
            this.rbCargaManual.AutoSize = true;
            this.rbCargaManual.Location = new System.Drawing.Point(386, 26);
            this.rbCargaManual.Margin = new System.Windows.Forms.Padding(4);
            this.rbCargaManual.Name = "rbCargaManual";
            this.rbCargaManual.Size = new System.Drawing.Size(74, 22);
            this.rbCargaManual.TabIndex = 1;
            this.rbCargaManual.Text = "Manual";
            this.rbCargaManual.UseVisualStyleBackColor = true;
            this.rbCargaManual.CheckedChanged += new System.EventHandler(this.rbCargaManual_CheckedChanged);
            // 
            // rbCargaLectorDNI
            // 
            this.rbCargaLectorDNI.AutoSize = true;
            this.rbCargaLectorDNI.Checked = true;
            this.rbCargaLectorDNI.Location = new System.Drawing.Point(62, 26);
            this.rbCargaLectorDNI.Margin = new System.Windows.Forms.Padding(4);
            this.rbCargaLectorDNI.Name = "rbCargaLectorDNI";
            this.rbCargaLectorDNI.Size = new System.Drawing.Size(97, 22);
            this.rbCargaLectorDNI.TabIndex = 0;
            this.rbCargaLectorDNI.TabStop = true;
            this.rbCargaLectorDNI.Text = "Lector DNI";
            this.rbCargaLectorDNI.UseVisualStyleBackColor = true;
            this.rbCargaLectorDNI.CheckedChanged += new System.EventHandler(this.rbCargaLectorDNI_CheckedChanged);
            // 
            // cmbCategorias
            // 
            this.cmbCategorias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategorias.FormattingEnabled = true;
            this.cmbCategorias.Location = new System.Drawing.Point(111, 273);
            this.cmbCategorias.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCategorias.Name = "cmbCategorias";
            this.cmbCategorias.Size = new System.Drawing.Size(421, 26);
            this.cmbCategorias.TabIndex = 6;
            // 
            // lblCategoria
            // 
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Location = new System.Drawing.Point(3, 277);
            this.lblCategoria.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(76, 18);
            this.lblCategoria.TabIndex = 16;
            this.lblCategoria.Text = "Categoria:";
            // 
            // panelPpal
            // 
            this.panelPpal.Controls.Add(this.chkImprimirTicketAcceso);
            this.panelPpal.Controls.Add(this.txtNombre);
            this.panelPpal.Controls.Add(this.lblCategoria);
            this.panelPpal.Controls.Add(this.lblNombre);
            this.panelPpal.Controls.Add(this.cmbCategorias);
            this.panelPpal.Controls.Add(this.txtApellido);
            this.panelPpal.Controls.Add(this.gbModoCarga);
            this.panelPpal.Controls.Add(this.lblApellido);
            this.panelPpal.Controls.Add(this.txtDoc_Nro);
            this.panelPpal.Controls.Add(this.lblDoc_Nro);
            this.panelPpal.Controls.Add(this.lblFechaNac);
            this.panelPpal.Controls.Add(this.rbSexoMasc);
            this.panelPpal.Controls.Add(this.dtpFechaNac);
            this.panelPpal.Controls.Add(this.rbSexoFem);
            this.panelPpal.Location = new System.Drawing.Point(8, 10);
            this.panelPpal.Margin = new System.Windows.Forms.Padding(4);
            this.panelPpal.Name = "panelPpal";
            this.panelPpal.Size = new System.Drawing.Size(545, 331);
            this.panelPpal.TabIndex = 18;
            // 
            // lblSeleccionarCamara
            // 
            this.lblSeleccionarCamara.AutoSize = true;
            this.lblSeleccionarCamara.Location = new System.Drawing.Point(7, 9);
            this.lblSeleccionarCamara.Name = "lblSeleccionarCamara";
            this.lblSeleccionarCamara.Size = new System.Drawing.Size(69, 18);
            this.lblSeleccionarCamara.TabIndex = 23;
            this.lblSeleccionarCamara.Text = "Camara :";
            // 
            // lblEstadoCamara
            // 
            this.lblEstadoCamara.AutoSize = true;
            this.lblEstadoCamara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoCamara.Location = new System.Drawing.Point(14, 32);
            this.lblEstadoCamara.Name = "lblEstadoCamara";
            this.lblEstadoCamara.Size = new System.Drawing.Size(16, 13);
            this.lblEstadoCamara.TabIndex = 26;
            this.lblEstadoCamara.Text = "...";
            // 
            // cbSeleccionarCamara
            // 
            this.cbSeleccionarCamara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeleccionarCamara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSeleccionarCamara.FormattingEnabled = true;
            this.cbSeleccionarCamara.Location = new System.Drawing.Point(79, 6);
            this.cbSeleccionarCamara.Name = "cbSeleccionarCamara";
            this.cbSeleccionarCamara.Size = new System.Drawing.Size(203, 24);
            this.cbSeleccionarCamara.TabIndex = 27;
            // 
            // picCam
            // 
            this.picCam.Location = new System.Drawing.Point(12, 50);
            this.picCam.Name = "picCam";
            this.picCam.Size = new System.Drawing.Size(270, 270);
            this.picCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCam.TabIndex = 20;
            this.picCam.TabStop = false;
            // 
            // btnAsignarCredencial
            // 
            this.btnAsignarCredencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAsignarCredencial.Image = global::CleverControlManual.Properties.Resources.icono_credencial;
            this.btnAsignarCredencial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAsignarCredencial.Location = new System.Drawing.Point(288, 349);
            this.btnAsignarCredencial.Margin = new System.Windows.Forms.Padding(4);
            this.btnAsignarCredencial.Name = "btnAsignarCredencial";
            this.btnAsignarCredencial.Size = new System.Drawing.Size(270, 55);
            this.btnAsignarCredencial.TabIndex = 17;
            this.btnAsignarCredencial.Text = "[F&9] - Leer C&redencial";
            this.btnAsignarCredencial.UseVisualStyleBackColor = true;
            this.btnAsignarCredencial.Click += new System.EventHandler(this.btnAsignarCredencial_Click);
            // 
            // btnLimpiarForm
            // 
            this.btnLimpiarForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiarForm.Image = global::CleverControlManual.Properties.Resources.icono_limpiar;
            this.btnLimpiarForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarForm.Location = new System.Drawing.Point(8, 349);
            this.btnLimpiarForm.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimpiarForm.Name = "btnLimpiarForm";
            this.btnLimpiarForm.Size = new System.Drawing.Size(270, 55);
            this.btnLimpiarForm.TabIndex = 8;
            this.btnLimpiarForm.Text = "[F1&1] - Limpiar";
            this.btnLimpiarForm.UseVisualStyleBackColor = true;
            this.btnLimpiarForm.Click += new System.EventHandler(this.btnLimpiarForm_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new System.Drawing.Point(288, 412);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(4);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(270, 55);
            this.btnCerrar.TabIndex = 9;
            this.btnCerrar.Text = "[F1&2] - Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnRegistrarVisita
            // 
            this.btnRegistrarVisita.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegistrarVisita.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnRegistrarVisita.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistrarVisita.Location = new System.Drawing.Point(8, 412);
            this.btnRegistrarVisita.Margin = new System.Windows.Forms.Padding(4);
            this.btnRegistrarVisita.Name = "btnRegistrarVisita";
            this.btnRegistrarVisita.Size = new System.Drawing.Size(270, 55);
            this.btnRegistrarVisita.TabIndex = 7;
            this.btnRegistrarVisita.Text = "    [F1&0] - Confirmar Ingreso";
            this.btnRegistrarVisita.UseVisualStyleBackColor = true;
            this.btnRegistrarVisita.Click += new System.EventHandler(this.btnRegistrarVisita_Click);
            // 
            // btnIniciarCamara
            // 
            this.btnIniciarCamara.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIniciarCamara.Image = global::CleverControlManual.Properties.Resources.icono_tomar_foto;
            this.btnIniciarCamara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIniciarCamara.Location = new System.Drawing.Point(12, 328);
            this.btnIniciarCamara.Margin = new System.Windows.Forms.Padding(4);
            this.btnIniciarCamara.Name = "btnIniciarCamara";
            this.btnIniciarCamara.Size = new System.Drawing.Size(270, 55);
            this.btnIniciarCamara.TabIndex = 28;
            this.btnIniciarCamara.Text = "[F&8] - Iniciar Camara";
            this.btnIniciarCamara.UseVisualStyleBackColor = true;
            this.btnIniciarCamara.Click += new System.EventHandler(this.btnIniciarCamara_Click);
            // 
            // panelFoto
            // 
            this.panelFoto.Controls.Add(this.btnIniciarCamara);
            this.panelFoto.Controls.Add(this.picCam);
            this.panelFoto.Controls.Add(this.lblSeleccionarCamara);
            this.panelFoto.Controls.Add(this.cbSeleccionarCamara);
            this.panelFoto.Controls.Add(this.lblEstadoCamara);
            this.panelFoto.Location = new System.Drawing.Point(558, 10);
            this.panelFoto.Name = "panelFoto";
            this.panelFoto.Size = new System.Drawing.Size(292, 391);
            this.panelFoto.TabIndex = 29;
            // 
            // chkImprimirTicketAcceso
            // 
            this.chkImprimirTicketAcceso.AutoSize = true;
            this.chkImprimirTicketAcceso.Location = new System.Drawing.Point(6, 305);
            this.chkImprimirTicketAcceso.Name = "chkImprimirTicketAcceso";
            this.chkImprimirTicketAcceso.Size = new System.Drawing.Size(198, 22);
            this.chkImprimirTicketAcceso.TabIndex = 31;
            this.chkImprimirTicketAcceso.Text = "Imprimir Ticket de Acceso";
            this.chkImprimirTicketAcceso.UseVisualStyleBackColor = true;
            // 
            // frmRegistrarVisita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 471);
            this.ControlBox = false;
            this.Controls.Add(this.panelFoto);
            this.Controls.Add(this.btnRegistrarVisita);
            this.Controls.Add(this.btnAsignarCredencial);
            this.Controls.Add(this.panelPpal);
            this.Controls.Add(this.btnLimpiarForm);
            this.Controls.Add(this.txtDatoLeido);
            this.Controls.Add(this.btnCerrar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRegistrarVisita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrar Visita";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRegistrarVisita_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRegistrarVisita_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegistrarVisita_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRegistrarVisita_KeyPress);
            this.gbModoCarga.ResumeLayout(false);
            this.gbModoCarga.PerformLayout();
            this.panelPpal.ResumeLayout(false);
            this.panelPpal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCam)).EndInit();
            this.panelFoto.ResumeLayout(false);
            this.panelFoto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TextBox txtDatoLeido;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblApellido;
        private System.Windows.Forms.TextBox txtApellido;
        private System.Windows.Forms.Label lblDoc_Nro;
        private System.Windows.Forms.TextBox txtDoc_Nro;
        private System.Windows.Forms.RadioButton rbSexoMasc;
        private System.Windows.Forms.RadioButton rbSexoFem;
        private System.Windows.Forms.DateTimePicker dtpFechaNac;
        private System.Windows.Forms.Label lblFechaNac;
        private System.Windows.Forms.Button btnLimpiarForm;
        private System.Windows.Forms.GroupBox gbModoCarga;
        private System.Windows.Forms.RadioButton rbCargaManual;
        private System.Windows.Forms.RadioButton rbCargaLectorDNI;
        private System.Windows.Forms.ComboBox cmbCategorias;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.Button btnAsignarCredencial;
        private System.Windows.Forms.Panel panelPpal;
        private System.Windows.Forms.PictureBox picCam;
        private System.Windows.Forms.Label lblSeleccionarCamara;
        private System.Windows.Forms.Label lblEstadoCamara;
        private System.Windows.Forms.ComboBox cbSeleccionarCamara;
        private System.Windows.Forms.Button btnRegistrarVisita;
        private System.Windows.Forms.Button btnIniciarCamara;
        private System.Windows.Forms.Panel panelFoto;
        private System.Windows.Forms.CheckBox chkImprimirTicketAcceso;
    }
}
