using System.Windows.Forms;

namespace CleverControlManual
{
    partial class frmControlAccesoGF
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtDatoLeido;
        private DataGridView dgvIntegrantesGF;
        private Button btnCerrar;
        private Label lblGrupoFamiliarTag;
        private Label lblDatoLeidoTag;
        private Button btnBuscarGrupoFamiliar;
        private Button btnValidar;
        private Button btnDesmarcarTodos;
        private Button btnMarcarTodos;
        private Button btnLimpiarBusqueda;
        private RadioButton rbDoc_Nro;
        private RadioButton rbRazon_Social;
        private RadioButton rbId_Cliente_Externo;
        private GroupBox gbTipoBusqueda;
        private DataGridViewCheckBoxColumn chkVerificar;
        private DataGridViewImageColumn Foto;
        private DataGridViewTextBoxColumn Id_Cliente;
        private DataGridViewTextBoxColumn Id_Cliente_Externo;
        private DataGridViewTextBoxColumn NroDNI;
        private DataGridViewTextBoxColumn Apellido;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn FechaNac;
        private DataGridViewTextBoxColumn Categoria;
        private DataGridViewTextBoxColumn Ult_Cuota_Paga;
        private DataGridViewButtonColumn DatoAdicional;
        private DataGridViewTextBoxColumn RtaControlAcceso;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtDatoLeido = new System.Windows.Forms.TextBox();
            this.dgvIntegrantesGF = new System.Windows.Forms.DataGridView();
            this.lblGrupoFamiliarTag = new System.Windows.Forms.Label();
            this.lblDatoLeidoTag = new System.Windows.Forms.Label();
            this.btnBuscarGrupoFamiliar = new System.Windows.Forms.Button();
            this.btnMarcarTodos = new System.Windows.Forms.Button();
            this.btnDesmarcarTodos = new System.Windows.Forms.Button();
            this.btnValidar = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.btnLimpiarBusqueda = new System.Windows.Forms.Button();
            this.rbDoc_Nro = new System.Windows.Forms.RadioButton();
            this.rbRazon_Social = new System.Windows.Forms.RadioButton();
            this.rbId_Cliente_Externo = new System.Windows.Forms.RadioButton();
            this.gbTipoBusqueda = new System.Windows.Forms.GroupBox();
            this.chkVerificar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Foto = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id_Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id_Cliente_Externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NroDNI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaNac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ult_Cuota_Paga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatoAdicional = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RtaControlAcceso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntegrantesGF)).BeginInit();
            this.gbTipoBusqueda.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDatoLeido
            // 
            this.txtDatoLeido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDatoLeido.Location = new System.Drawing.Point(9, 37);
            this.txtDatoLeido.Name = "txtDatoLeido";
            this.txtDatoLeido.Size = new System.Drawing.Size(1045, 26);
            this.txtDatoLeido.TabIndex = 1;
            // 
            // dgvIntegrantesGF
            // 
            this.dgvIntegrantesGF.AllowUserToAddRows = false;
            this.dgvIntegrantesGF.AllowUserToDeleteRows = false;
            this.dgvIntegrantesGF.AllowUserToResizeColumns = false;
            this.dgvIntegrantesGF.AllowUserToResizeRows = false;
            this.dgvIntegrantesGF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntegrantesGF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIntegrantesGF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntegrantesGF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkVerificar,
            this.Foto,
            this.Id_Cliente,
            this.Id_Cliente_Externo,
            this.NroDNI,
            this.Apellido,
            this.Nombre,
            this.FechaNac,
            this.Categoria,
            this.Ult_Cuota_Paga,
            this.DatoAdicional,
            this.RtaControlAcceso});
            this.dgvIntegrantesGF.Location = new System.Drawing.Point(9, 118);
            this.dgvIntegrantesGF.MultiSelect = false;
            this.dgvIntegrantesGF.Name = "dgvIntegrantesGF";
            this.dgvIntegrantesGF.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntegrantesGF.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIntegrantesGF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvIntegrantesGF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIntegrantesGF.ShowEditingIcon = false;
            this.dgvIntegrantesGF.Size = new System.Drawing.Size(1448, 371);
            this.dgvIntegrantesGF.TabIndex = 4;
            this.dgvIntegrantesGF.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIntegrantesGF_CellClick);
            // 
            // lblGrupoFamiliarTag
            // 
            this.lblGrupoFamiliarTag.AutoSize = true;
            this.lblGrupoFamiliarTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblGrupoFamiliarTag.Location = new System.Drawing.Point(6, 90);
            this.lblGrupoFamiliarTag.Name = "lblGrupoFamiliarTag";
            this.lblGrupoFamiliarTag.Size = new System.Drawing.Size(283, 20);
            this.lblGrupoFamiliarTag.TabIndex = 3;
            this.lblGrupoFamiliarTag.Text = "Integrantes Activos del Grupo Familiar:";
            // 
            // lblDatoLeidoTag
            // 
            this.lblDatoLeidoTag.AutoSize = true;
            this.lblDatoLeidoTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDatoLeidoTag.Location = new System.Drawing.Point(6, 14);
            this.lblDatoLeidoTag.Name = "lblDatoLeidoTag";
            this.lblDatoLeidoTag.Size = new System.Drawing.Size(299, 20);
            this.lblDatoLeidoTag.TabIndex = 0;
            this.lblDatoLeidoTag.Text = "DNI Titular/Integrante del Grupo Familiar:";
            // 
            // btnBuscarGrupoFamiliar
            // 
            this.btnBuscarGrupoFamiliar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarGrupoFamiliar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarGrupoFamiliar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarGrupoFamiliar.Location = new System.Drawing.Point(1272, 23);
            this.btnBuscarGrupoFamiliar.Name = "btnBuscarGrupoFamiliar";
            this.btnBuscarGrupoFamiliar.Size = new System.Drawing.Size(185, 55);
            this.btnBuscarGrupoFamiliar.TabIndex = 2;
            this.btnBuscarGrupoFamiliar.Text = "&Buscar Grupo";
            this.btnBuscarGrupoFamiliar.UseVisualStyleBackColor = true;
            this.btnBuscarGrupoFamiliar.Click += new System.EventHandler(this.btnBuscarGrupoFamiliar_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarcarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMarcarTodos.Image = global::CleverControlManual.Properties.Resources.icono_marcar_todos;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(7, 497);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(185, 55);
            this.btnMarcarTodos.TabIndex = 5;
            this.btnMarcarTodos.Text = "&Marcar Todos";
            this.btnMarcarTodos.UseVisualStyleBackColor = true;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesmarcarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesmarcarTodos.Image = global::CleverControlManual.Properties.Resources.icono_desmarcar_todos;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(198, 497);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(185, 55);
            this.btnDesmarcarTodos.TabIndex = 6;
            this.btnDesmarcarTodos.Text = "&Desmarcar Todos";
            this.btnDesmarcarTodos.UseVisualStyleBackColor = true;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValidar.Image = global::CleverControlManual.Properties.Resources.icono_multiple;
            this.btnValidar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidar.Location = new System.Drawing.Point(1081, 497);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(185, 55);
            this.btnValidar.TabIndex = 7;
            this.btnValidar.Text = "&Validar Control";
            this.btnValidar.UseVisualStyleBackColor = true;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
            this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrar.Location = new System.Drawing.Point(1272, 497);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(185, 55);
            this.btnCerrar.TabIndex = 8;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnLimpiarBusqueda
            // 
            this.btnLimpiarBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimpiarBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiarBusqueda.Image = global::CleverControlManual.Properties.Resources.icono_limpiar;
            this.btnLimpiarBusqueda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarBusqueda.Location = new System.Drawing.Point(389, 497);
            this.btnLimpiarBusqueda.Name = "btnLimpiarBusqueda";
            this.btnLimpiarBusqueda.Size = new System.Drawing.Size(185, 55);
            this.btnLimpiarBusqueda.TabIndex = 9;
            this.btnLimpiarBusqueda.Text = "&   Limpiar Búsqueda";
            this.btnLimpiarBusqueda.UseVisualStyleBackColor = true;
            this.btnLimpiarBusqueda.Click += new System.EventHandler(this.btnLimpiarBusqueda_Click);
            // 
            // rbDoc_Nro
            // 
            this.rbDoc_Nro.AutoSize = true;
            this.rbDoc_Nro.Checked = true;
            this.rbDoc_Nro.Location = new System.Drawing.Point(6, 19);
            this.rbDoc_Nro.Name = "rbDoc_Nro";
            this.rbDoc_Nro.Size = new System.Drawing.Size(93, 24);
            this.rbDoc_Nro.TabIndex = 10;
            this.rbDoc_Nro.TabStop = true;
            this.rbDoc_Nro.Text = "Doc. Nro.";
            this.rbDoc_Nro.UseVisualStyleBackColor = true;
            // 
            // rbRazon_Social
            // 
            this.rbRazon_Social.AutoSize = true;
            this.rbRazon_Social.Location = new System.Drawing.Point(6, 49);
            this.rbRazon_Social.Name = "rbRazon_Social";
            this.rbRazon_Social.Size = new System.Drawing.Size(154, 24);
            this.rbRazon_Social.TabIndex = 11;
            this.rbRazon_Social.Text = "Apellido y Nombre";
            this.rbRazon_Social.UseVisualStyleBackColor = true;
            // 
            // rbId_Cliente_Externo
            // 
            this.rbId_Cliente_Externo.AutoSize = true;
            this.rbId_Cliente_Externo.Location = new System.Drawing.Point(6, 79);
            this.rbId_Cliente_Externo.Name = "rbId_Cliente_Externo";
            this.rbId_Cliente_Externo.Size = new System.Drawing.Size(100, 24);
            this.rbId_Cliente_Externo.TabIndex = 12;
            this.rbId_Cliente_Externo.Text = "Nro. Socio";
            this.rbId_Cliente_Externo.UseVisualStyleBackColor = true;
            // 
            // gbTipoBusqueda
            // 
            this.gbTipoBusqueda.Controls.Add(this.rbDoc_Nro);
            this.gbTipoBusqueda.Controls.Add(this.rbId_Cliente_Externo);
            this.gbTipoBusqueda.Controls.Add(this.rbRazon_Social);
            this.gbTipoBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gbTipoBusqueda.Location = new System.Drawing.Point(1060, 2);
            this.gbTipoBusqueda.Name = "gbTipoBusqueda";
            this.gbTipoBusqueda.Size = new System.Drawing.Size(172, 110);
            this.gbTipoBusqueda.TabIndex = 13;
            this.gbTipoBusqueda.TabStop = false;
            this.gbTipoBusqueda.Text = "Tipo de Búsqueda";
            // 
            // chkVerificar
            // 
            this.chkVerificar.FillWeight = 60F;
            this.chkVerificar.HeaderText = "Marcar";
            this.chkVerificar.Name = "chkVerificar";
            this.chkVerificar.ReadOnly = true;
            this.chkVerificar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chkVerificar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chkVerificar.Width = 60;
            // 
            // Foto
            // 
            this.Foto.HeaderText = "Foto";
            this.Foto.Image = global::CleverControlManual.Properties.Resources.cliente_sin_foto;
            this.Foto.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Foto.Name = "Foto";
            this.Foto.ReadOnly = true;
            // 
            // Id_Cliente
            // 
            this.Id_Cliente.HeaderText = "Cod. Socio";
            this.Id_Cliente.Name = "Id_Cliente";
            this.Id_Cliente.ReadOnly = true;
            this.Id_Cliente.Width = 70;
            // 
            // Id_Cliente_Externo
            // 
            this.Id_Cliente_Externo.HeaderText = "Nro. Socio";
            this.Id_Cliente_Externo.Name = "Id_Cliente_Externo";
            this.Id_Cliente_Externo.ReadOnly = true;
            this.Id_Cliente_Externo.Width = 80;
            // 
            // NroDNI
            // 
            this.NroDNI.HeaderText = "Nro. DNI";
            this.NroDNI.Name = "NroDNI";
            this.NroDNI.ReadOnly = true;
            this.NroDNI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NroDNI.Width = 90;
            // 
            // Apellido
            // 
            this.Apellido.HeaderText = "Apellido";
            this.Apellido.Name = "Apellido";
            this.Apellido.ReadOnly = true;
            this.Apellido.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Apellido.Width = 150;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nombre.Width = 150;
            // 
            // FechaNac
            // 
            this.FechaNac.FillWeight = 90F;
            this.FechaNac.HeaderText = "Fecha Nac.";
            this.FechaNac.Name = "FechaNac";
            this.FechaNac.ReadOnly = true;
            this.FechaNac.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Categoria
            // 
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.ReadOnly = true;
            // 
            // Ult_Cuota_Paga
            // 
            this.Ult_Cuota_Paga.HeaderText = "U.C.P.";
            this.Ult_Cuota_Paga.Name = "Ult_Cuota_Paga";
            this.Ult_Cuota_Paga.ReadOnly = true;
            this.Ult_Cuota_Paga.Width = 60;
            // 
            // DatoAdicional
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.DatoAdicional.DefaultCellStyle = dataGridViewCellStyle3;
            this.DatoAdicional.HeaderText = "Dato Adicionales";
            this.DatoAdicional.Name = "DatoAdicional";
            this.DatoAdicional.ReadOnly = true;
            this.DatoAdicional.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DatoAdicional.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DatoAdicional.Width = 220;
            // 
            // RtaControlAcceso
            // 
            this.RtaControlAcceso.HeaderText = "Respuesta Control Acceso";
            this.RtaControlAcceso.Name = "RtaControlAcceso";
            this.RtaControlAcceso.ReadOnly = true;
            this.RtaControlAcceso.Width = 240;
            // 
            // frmControlAccesoGF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1461, 560);
            this.ControlBox = false;
            this.Controls.Add(this.gbTipoBusqueda);
            this.Controls.Add(this.btnLimpiarBusqueda);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnValidar);
            this.Controls.Add(this.btnBuscarGrupoFamiliar);
            this.Controls.Add(this.lblDatoLeidoTag);
            this.Controls.Add(this.lblGrupoFamiliarTag);
            this.Controls.Add(this.txtDatoLeido);
            this.Controls.Add(this.dgvIntegrantesGF);
            this.Controls.Add(this.btnCerrar);
            this.Name = "frmControlAccesoGF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Control de Acceso de Grupo Familiar";
            this.TopMost = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmControlAccesoGF_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntegrantesGF)).EndInit();
            this.gbTipoBusqueda.ResumeLayout(false);
            this.gbTipoBusqueda.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
