namespace CleverControlManual
{
    partial class frmPermitirAccesoMultiple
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPermitirAccesoMultiple));
            this.dgvDNILeidos = new System.Windows.Forms.DataGridView();
            this.NroDNI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaNac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.cmbCategorias = new System.Windows.Forms.ComboBox();
            this.cmbMotivosAcceso = new System.Windows.Forms.ComboBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtDatoLeido = new System.Windows.Forms.TextBox();
            this.tabBuscador = new System.Windows.Forms.TabControl();
            this.tabLeerDNI = new System.Windows.Forms.TabPage();
            this.lblEscanear = new System.Windows.Forms.Label();
            this.tabImportarCSV = new System.Windows.Forms.TabPage();
            this.lblLeyendaFormato = new System.Windows.Forms.Label();
            this.lblArchivoCSV = new System.Windows.Forms.Label();
            this.cbxCabecera = new System.Windows.Forms.CheckBox();
            this.btnAbrirCSV = new System.Windows.Forms.Button();
            this.btnBuscarCSV = new System.Windows.Forms.Button();
            this.txtRutaCSV = new System.Windows.Forms.TextBox();
            this.ofdArchivoCSV = new System.Windows.Forms.OpenFileDialog();
            this.btnRegistrarVisita = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDNILeidos)).BeginInit();
            this.tabBuscador.SuspendLayout();
            this.tabLeerDNI.SuspendLayout();
            this.tabImportarCSV.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDNILeidos
            // 
            this.dgvDNILeidos.AllowUserToAddRows = false;
            this.dgvDNILeidos.AllowUserToDeleteRows = false;
            this.dgvDNILeidos.AllowUserToResizeColumns = false;
            this.dgvDNILeidos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDNILeidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDNILeidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDNILeidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NroDNI,
            this.Apellido,
            this.Nombre,
            this.FechaNac,
            this.Sexo});
            this.dgvDNILeidos.Location = new System.Drawing.Point(12, 91);
            this.dgvDNILeidos.MultiSelect = false;
            this.dgvDNILeidos.Name = "dgvDNILeidos";
            this.dgvDNILeidos.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDNILeidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDNILeidos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDNILeidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDNILeidos.ShowEditingIcon = false;
            this.dgvDNILeidos.Size = new System.Drawing.Size(763, 359);
            this.dgvDNILeidos.TabIndex = 5;
            // 
            // NroDNI
            // 
            this.NroDNI.HeaderText = "Nro. DNI";
            this.NroDNI.Name = "NroDNI";
            this.NroDNI.ReadOnly = true;
            this.NroDNI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NroDNI.Width = 110;
            // 
            // Apellido
            // 
            this.Apellido.HeaderText = "Apellido";
            this.Apellido.Name = "Apellido";
            this.Apellido.ReadOnly = true;
            this.Apellido.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Apellido.Width = 180;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nombre.Width = 180;
            // 
            // FechaNac
            // 
            this.FechaNac.HeaderText = "Fecha Nac.";
            this.FechaNac.Name = "FechaNac";
            this.FechaNac.ReadOnly = true;
            this.FechaNac.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FechaNac.Width = 120;
            // 
            // Sexo
            // 
            this.Sexo.HeaderText = "Sexo";
            this.Sexo.Name = "Sexo";
            this.Sexo.ReadOnly = true;
            this.Sexo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Sexo.Width = 50;
            // 
            // lblCategoria
            // 
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoria.Location = new System.Drawing.Point(12, 470);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(76, 18);
            this.lblCategoria.TabIndex = 6;
            this.lblCategoria.Text = "C&ategoria:";
            // 
            // cmbCategorias
            // 
            this.cmbCategorias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategorias.FormattingEnabled = true;
            this.cmbCategorias.Location = new System.Drawing.Point(103, 467);
            this.cmbCategorias.Name = "cmbCategorias";
            this.cmbCategorias.Size = new System.Drawing.Size(282, 26);
            this.cmbCategorias.TabIndex = 1;
            // 
            // cmbMotivosAcceso
            // 
            this.cmbMotivosAcceso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivosAcceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMotivosAcceso.FormattingEnabled = true;
            this.cmbMotivosAcceso.Location = new System.Drawing.Point(103, 499);
            this.cmbMotivosAcceso.Name = "cmbMotivosAcceso";
            this.cmbMotivosAcceso.Size = new System.Drawing.Size(282, 26);
            this.cmbMotivosAcceso.TabIndex = 2;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivo.Location = new System.Drawing.Point(31, 502);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(57, 18);
            this.lblMotivo.TabIndex = 7;
            this.lblMotivo.Text = "&Motivo:";
            // 
            // txtDatoLeido
            // 
            this.txtDatoLeido.Location = new System.Drawing.Point(143, 10);
            this.txtDatoLeido.Name = "txtDatoLeido";
            this.txtDatoLeido.Size = new System.Drawing.Size(626, 20);
            this.txtDatoLeido.TabIndex = 0;
            this.txtDatoLeido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDatoLeido_KeyPress);
            // 
            // tabBuscador
            // 
            this.tabBuscador.Controls.Add(this.tabLeerDNI);
            this.tabBuscador.Controls.Add(this.tabImportarCSV);
            this.tabBuscador.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabBuscador.Location = new System.Drawing.Point(2, -2);
            this.tabBuscador.Name = "tabBuscador";
            this.tabBuscador.SelectedIndex = 0;
            this.tabBuscador.Size = new System.Drawing.Size(786, 87);
            this.tabBuscador.TabIndex = 8;
            // 
            // tabLeerDNI
            // 
            this.tabLeerDNI.Controls.Add(this.lblEscanear);
            this.tabLeerDNI.Controls.Add(this.txtDatoLeido);
            this.tabLeerDNI.Location = new System.Drawing.Point(4, 22);
            this.tabLeerDNI.Name = "tabLeerDNI";
            this.tabLeerDNI.Padding = new System.Windows.Forms.Padding(3);
            this.tabLeerDNI.Size = new System.Drawing.Size(778, 61);
            this.tabLeerDNI.TabIndex = 0;
            this.tabLeerDNI.Text = "Lector";
            this.tabLeerDNI.UseVisualStyleBackColor = true;
            // 
            // lblEscanear
            // 
            this.lblEscanear.AutoSize = true;
            this.lblEscanear.Location = new System.Drawing.Point(6, 13);
            this.lblEscanear.Name = "lblEscanear";
            this.lblEscanear.Size = new System.Drawing.Size(131, 13);
            this.lblEscanear.TabIndex = 9;
            this.lblEscanear.Text = "[F2] Escanear Documento";
            // 
            // tabImportarCSV
            // 
            this.tabImportarCSV.Controls.Add(this.lblLeyendaFormato);
            this.tabImportarCSV.Controls.Add(this.lblArchivoCSV);
            this.tabImportarCSV.Controls.Add(this.cbxCabecera);
            this.tabImportarCSV.Controls.Add(this.btnAbrirCSV);
            this.tabImportarCSV.Controls.Add(this.btnBuscarCSV);
            this.tabImportarCSV.Controls.Add(this.txtRutaCSV);
            this.tabImportarCSV.Location = new System.Drawing.Point(4, 22);
            this.tabImportarCSV.Name = "tabImportarCSV";
            this.tabImportarCSV.Padding = new System.Windows.Forms.Padding(3);
            this.tabImportarCSV.Size = new System.Drawing.Size(778, 61);
            this.tabImportarCSV.TabIndex = 1;
            this.tabImportarCSV.Text = "Importar Archivo";
            this.tabImportarCSV.UseVisualStyleBackColor = true;
            // 
            // lblLeyendaFormato
            // 
            this.lblLeyendaFormato.AutoSize = true;
            this.lblLeyendaFormato.Location = new System.Drawing.Point(6, 45);
            this.lblLeyendaFormato.Name = "lblLeyendaFormato";
            this.lblLeyendaFormato.Size = new System.Drawing.Size(386, 13);
            this.lblLeyendaFormato.TabIndex = 9;
            this.lblLeyendaFormato.Text = "El archivo debe estar en formato plano, cada campo separado por punto y coma";
            // 
            // lblArchivoCSV
            // 
            this.lblArchivoCSV.AutoSize = true;
            this.lblArchivoCSV.Location = new System.Drawing.Point(6, 13);
            this.lblArchivoCSV.Name = "lblArchivoCSV";
            this.lblArchivoCSV.Size = new System.Drawing.Size(64, 13);
            this.lblArchivoCSV.TabIndex = 8;
            this.lblArchivoCSV.Text = "[F3] Archivo";
            // 
            // cbxCabecera
            // 
            this.cbxCabecera.AutoSize = true;
            this.cbxCabecera.Location = new System.Drawing.Point(508, 43);
            this.cbxCabecera.Name = "cbxCabecera";
            this.cbxCabecera.Size = new System.Drawing.Size(117, 17);
            this.cbxCabecera.TabIndex = 7;
            this.cbxCabecera.Text = "Contiene Cabecera";
            this.cbxCabecera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxCabecera.UseVisualStyleBackColor = true;
            // 
            // btnAbrirCSV
            // 
            this.btnAbrirCSV.Image = global::CleverControlManual.Properties.Resources.listas_asoc;
            this.btnAbrirCSV.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAbrirCSV.Location = new System.Drawing.Point(639, 3);
            this.btnAbrirCSV.Name = "btnAbrirCSV";
            this.btnAbrirCSV.Size = new System.Drawing.Size(125, 39);
            this.btnAbrirCSV.TabIndex = 6;
            this.btnAbrirCSV.Text = "       [F9] Procesar";
            this.btnAbrirCSV.UseVisualStyleBackColor = true;
            this.btnAbrirCSV.Click += new System.EventHandler(this.btnAbrirCSV_Click);
            // 
            // btnBuscarCSV
            // 
            this.btnBuscarCSV.Image = global::CleverControlManual.Properties.Resources.Menu_Ver;
            this.btnBuscarCSV.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBuscarCSV.Location = new System.Drawing.Point(508, 3);
            this.btnBuscarCSV.Name = "btnBuscarCSV";
            this.btnBuscarCSV.Size = new System.Drawing.Size(125, 39);
            this.btnBuscarCSV.TabIndex = 5;
            this.btnBuscarCSV.Text = "[F8] Buscar";
            this.btnBuscarCSV.UseVisualStyleBackColor = true;
            this.btnBuscarCSV.Click += new System.EventHandler(this.btnBuscarCSV_Click);
            // 
            // txtRutaCSV
            // 
            this.txtRutaCSV.Location = new System.Drawing.Point(76, 10);
            this.txtRutaCSV.Name = "txtRutaCSV";
            this.txtRutaCSV.Size = new System.Drawing.Size(429, 20);
            this.txtRutaCSV.TabIndex = 4;
            // 
            // ofdArchivoCSV
            // 
            this.ofdArchivoCSV.FileName = "ofdArchivoCSV";
            // 
            // btnRegistrarVisita
            // 
            this.btnRegistrarVisita.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegistrarVisita.Image = global::CleverControlManual.Properties.Resources.icono_ok;
            this.btnRegistrarVisita.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistrarVisita.Location = new System.Drawing.Point(405, 470);
            this.btnRegistrarVisita.Name = "btnRegistrarVisita";
            this.btnRegistrarVisita.Size = new System.Drawing.Size(182, 55);
            this.btnRegistrarVisita.TabIndex = 3;
            this.btnRegistrarVisita.Text = "  [F10] Confirmar Ingreso";
            this.btnRegistrarVisita.UseVisualStyleBackColor = true;
            this.btnRegistrarVisita.Click += new System.EventHandler(this.btnRegistrarVisita_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new System.Drawing.Point(593, 470);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(182, 55);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "[ESC] Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmPermitirAccesoMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 536);
            this.Controls.Add(this.tabBuscador);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.cmbMotivosAcceso);
            this.Controls.Add(this.lblCategoria);
            this.Controls.Add(this.cmbCategorias);
            this.Controls.Add(this.dgvDNILeidos);
            this.Controls.Add(this.btnRegistrarVisita);
            this.Controls.Add(this.btnCerrar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPermitirAccesoMultiple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Permitir Acceso Multiple";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPermitirAccesoMultiple_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPermitirAccesoMultiple_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDNILeidos)).EndInit();
            this.tabBuscador.ResumeLayout(false);
            this.tabLeerDNI.ResumeLayout(false);
            this.tabLeerDNI.PerformLayout();
            this.tabImportarCSV.ResumeLayout(false);
            this.tabImportarCSV.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnRegistrarVisita;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.DataGridView dgvDNILeidos;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.ComboBox cmbCategorias;
        private System.Windows.Forms.ComboBox cmbMotivosAcceso;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtDatoLeido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroDNI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apellido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaNac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sexo;
        private System.Windows.Forms.TabControl tabBuscador;
        private System.Windows.Forms.TabPage tabLeerDNI;
        private System.Windows.Forms.TabPage tabImportarCSV;
        private System.Windows.Forms.TextBox txtRutaCSV;
        private System.Windows.Forms.Button btnBuscarCSV;
        private System.Windows.Forms.Button btnAbrirCSV;
        private System.Windows.Forms.OpenFileDialog ofdArchivoCSV;
        private System.Windows.Forms.CheckBox cbxCabecera;
        private System.Windows.Forms.Label lblEscanear;
        private System.Windows.Forms.Label lblArchivoCSV;
        private System.Windows.Forms.Label lblLeyendaFormato;
    }
}
