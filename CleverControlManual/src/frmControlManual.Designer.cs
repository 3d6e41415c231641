namespace CleverControlManual
{
	partial class frmControlManual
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlManual));
			this.lblApeNom = new System.Windows.Forms.Label();
			this.lblObservacionTag = new System.Windows.Forms.Label();
			this.lblApeNomTag = new System.Windows.Forms.Label();
			this.rtxtObservacion = new System.Windows.Forms.RichTextBox();
			this.lblDatoLeido = new System.Windows.Forms.Label();
			this.txtDatoLeido = new System.Windows.Forms.TextBox();
			this.timerVisualizarRta = new System.Windows.Forms.Timer(this.components);
			this.lblDatosAdicionales = new System.Windows.Forms.Label();
			this.rtxtDatosAdicionales = new System.Windows.Forms.RichTextBox();
			this.lblAdvertenciaProxEscaneo = new System.Windows.Forms.Label();
			this.dgvHistorial = new System.Windows.Forms.DataGridView();
			this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Id_Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Razon_Social = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FotoHist = new System.Windows.Forms.DataGridViewImageColumn();
			this.panelBotonera = new System.Windows.Forms.Panel();
			this.btnControlPorGF = new System.Windows.Forms.Button();
			this.btnActivarCredencial = new System.Windows.Forms.Button();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.btnIngresoMultiple = new System.Windows.Forms.Button();
			this.btnResetear = new System.Windows.Forms.Button();
			this.panelHistorial = new System.Windows.Forms.Panel();
			this.lblHistorialAclaracion = new System.Windows.Forms.Label();
			this.btnLeerCredencial = new System.Windows.Forms.Button();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tlpImagenes = new System.Windows.Forms.TableLayoutPanel();
			this.picSemaforo = new System.Windows.Forms.PictureBox();
			this.picFoto = new System.Windows.Forms.PictureBox();
			this.tblDatosClientes = new System.Windows.Forms.TableLayoutPanel();
			this.lblCliente_Id_Cliente_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Id_Cliente = new System.Windows.Forms.Label();
			this.lblCliente_Id_Cliente_Externo_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Id_Cliente_Externo = new System.Windows.Forms.Label();
			this.lblCliente_Apellido_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Apellido = new System.Windows.Forms.Label();
			this.lblCliente_Nombre_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Nombre = new System.Windows.Forms.Label();
			this.lblCliente_Doc_Nro_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Doc_Nro = new System.Windows.Forms.Label();
			this.lblCliente_Edad_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Edad = new System.Windows.Forms.Label();
			this.lblCliente_Ult_Cuota_Paga_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Ult_Cuota_Paga = new System.Windows.Forms.Label();
			this.lblCliente_Titular_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Titular = new System.Windows.Forms.Label();
			this.lblCliente_Categoria_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Fecha_Nac_Tag = new System.Windows.Forms.Label();
			this.lblCliente_Categoria = new System.Windows.Forms.Label();
			this.lblCliente_Fecha_Nac = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).BeginInit();
			this.panelBotonera.SuspendLayout();
			this.panelHistorial.SuspendLayout();
			this.tlpImagenes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSemaforo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFoto)).BeginInit();
			this.tblDatosClientes.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblApeNom
			// 
			this.lblApeNom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblApeNom.AutoSize = true;
			this.lblApeNom.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApeNom.Location = new System.Drawing.Point(176, 404);
			this.lblApeNom.Name = "lblApeNom";
			this.lblApeNom.Size = new System.Drawing.Size(0, 24);
			this.lblApeNom.TabIndex = 6;
			// 
			// lblObservacionTag
			// 
			this.lblObservacionTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblObservacionTag.AutoSize = true;
			this.lblObservacionTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacionTag.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblObservacionTag.Location = new System.Drawing.Point(8, 492);
			this.lblObservacionTag.Name = "lblObservacionTag";
			this.lblObservacionTag.Size = new System.Drawing.Size(146, 20);
			this.lblObservacionTag.TabIndex = 7;
			this.lblObservacionTag.Text = "Respuesta Control:";
			// 
			// lblApeNomTag
			// 
			this.lblApeNomTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblApeNomTag.AutoSize = true;
			this.lblApeNomTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApeNomTag.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblApeNomTag.Location = new System.Drawing.Point(14, 408);
			this.lblApeNomTag.Name = "lblApeNomTag";
			this.lblApeNomTag.Size = new System.Drawing.Size(140, 20);
			this.lblApeNomTag.TabIndex = 5;
			this.lblApeNomTag.Text = "Nombre y Apellido:";
			// 
			// rtxtObservacion
			// 
			this.rtxtObservacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rtxtObservacion.BackColor = System.Drawing.SystemColors.Control;
			this.rtxtObservacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtxtObservacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtxtObservacion.Location = new System.Drawing.Point(176, 492);
			this.rtxtObservacion.Name = "rtxtObservacion";
			this.rtxtObservacion.ReadOnly = true;
			this.rtxtObservacion.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.rtxtObservacion.Size = new System.Drawing.Size(545, 46);
			this.rtxtObservacion.TabIndex = 8;
			this.rtxtObservacion.Text = "";
			// 
			// lblDatoLeido
			// 
			this.lblDatoLeido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDatoLeido.AutoSize = true;
			this.lblDatoLeido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDatoLeido.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDatoLeido.Location = new System.Drawing.Point(23, 624);
			this.lblDatoLeido.Name = "lblDatoLeido";
			this.lblDatoLeido.Size = new System.Drawing.Size(131, 20);
			this.lblDatoLeido.TabIndex = 11;
			this.lblDatoLeido.Text = "Credencial Leída:";
			// 
			// txtDatoLeido
			// 
			this.txtDatoLeido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtDatoLeido.HideSelection = false;
			this.txtDatoLeido.Location = new System.Drawing.Point(176, 625);
			this.txtDatoLeido.Name = "txtDatoLeido";
			this.txtDatoLeido.Size = new System.Drawing.Size(450, 20);
			this.txtDatoLeido.TabIndex = 2;
			this.txtDatoLeido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDatoLeido_KeyPress);
			// 
			// timerVisualizarRta
			// 
			this.timerVisualizarRta.Enabled = true;
			this.timerVisualizarRta.Interval = 1000;
			this.timerVisualizarRta.Tick += new System.EventHandler(this.timerVisualizarRta_Tick);
			// 
			// lblDatosAdicionales
			// 
			this.lblDatosAdicionales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDatosAdicionales.AutoSize = true;
			this.lblDatosAdicionales.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDatosAdicionales.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDatosAdicionales.Location = new System.Drawing.Point(13, 547);
			this.lblDatosAdicionales.Name = "lblDatosAdicionales";
			this.lblDatosAdicionales.Size = new System.Drawing.Size(141, 20);
			this.lblDatosAdicionales.TabIndex = 9;
			this.lblDatosAdicionales.Text = "Datos Adicionales:";
			// 
			// rtxtDatosAdicionales
			// 
			this.rtxtDatosAdicionales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rtxtDatosAdicionales.BackColor = System.Drawing.SystemColors.Control;
			this.rtxtDatosAdicionales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtxtDatosAdicionales.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtxtDatosAdicionales.Location = new System.Drawing.Point(176, 547);
			this.rtxtDatosAdicionales.Name = "rtxtDatosAdicionales";
			this.rtxtDatosAdicionales.ReadOnly = true;
			this.rtxtDatosAdicionales.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.rtxtDatosAdicionales.Size = new System.Drawing.Size(545, 70);
			this.rtxtDatosAdicionales.TabIndex = 10;
			this.rtxtDatosAdicionales.Text = "";
			// 
			// lblAdvertenciaProxEscaneo
			// 
			this.lblAdvertenciaProxEscaneo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAdvertenciaProxEscaneo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdvertenciaProxEscaneo.ForeColor = System.Drawing.Color.DarkRed;
			this.lblAdvertenciaProxEscaneo.Location = new System.Drawing.Point(23, 670);
			this.lblAdvertenciaProxEscaneo.Name = "lblAdvertenciaProxEscaneo";
			this.lblAdvertenciaProxEscaneo.Size = new System.Drawing.Size(273, 57);
			this.lblAdvertenciaProxEscaneo.TabIndex = 0;
			this.lblAdvertenciaProxEscaneo.Text = "ESPERE PARA VOLVER A ESCANEAR";
			this.lblAdvertenciaProxEscaneo.Visible = false;
			// 
			// dgvHistorial
			// 
			this.dgvHistorial.AllowUserToAddRows = false;
			this.dgvHistorial.AllowUserToDeleteRows = false;
			this.dgvHistorial.AllowUserToResizeColumns = false;
			this.dgvHistorial.AllowUserToResizeRows = false;
			this.dgvHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvHistorial.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvHistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvHistorial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Hora,
			this.Id_Cliente,
			this.Razon_Social,
			this.Observacion,
			this.FotoHist});
			this.dgvHistorial.Location = new System.Drawing.Point(6, 3);
			this.dgvHistorial.MultiSelect = false;
			this.dgvHistorial.Name = "dgvHistorial";
			this.dgvHistorial.ReadOnly = true;
			this.dgvHistorial.RowHeadersVisible = false;
			this.dgvHistorial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvHistorial.Size = new System.Drawing.Size(514, 630);
			this.dgvHistorial.TabIndex = 12;
			this.dgvHistorial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorial_CellClick);
			// 
			// Hora
			// 
			this.Hora.FillWeight = 50F;
			this.Hora.HeaderText = "Hora";
			this.Hora.MaxInputLength = 9;
			this.Hora.Name = "Hora";
			this.Hora.ReadOnly = true;
			this.Hora.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Hora.Width = 50;
			// 
			// Id_Cliente
			// 
			this.Id_Cliente.FillWeight = 60F;
			this.Id_Cliente.HeaderText = "Cod_Socio";
			this.Id_Cliente.Name = "Id_Cliente";
			this.Id_Cliente.ReadOnly = true;
			this.Id_Cliente.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Id_Cliente.Width = 60;
			// 
			// Razon_Social
			// 
			this.Razon_Social.HeaderText = "Nombre";
			this.Razon_Social.MaxInputLength = 50;
			this.Razon_Social.Name = "Razon_Social";
			this.Razon_Social.ReadOnly = true;
			this.Razon_Social.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Razon_Social.Width = 150;
			// 
			// Observacion
			// 
			this.Observacion.HeaderText = "Observacion";
			this.Observacion.MaxInputLength = 50;
			this.Observacion.Name = "Observacion";
			this.Observacion.ReadOnly = true;
			this.Observacion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Observacion.Width = 160;
			// 
			// FotoHist
			// 
			this.FotoHist.HeaderText = "FotoHist";
			this.FotoHist.Image = global::CleverControlManual.Properties.Resources.cliente_sin_foto;
			this.FotoHist.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
			this.FotoHist.Name = "FotoHist";
			this.FotoHist.ReadOnly = true;
			// 
			// panelBotonera
			// 
			this.panelBotonera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.panelBotonera.Controls.Add(this.btnControlPorGF);
			this.panelBotonera.Controls.Add(this.btnActivarCredencial);
			this.panelBotonera.Controls.Add(this.btnCerrar);
			this.panelBotonera.Controls.Add(this.btnIngresoMultiple);
			this.panelBotonera.Controls.Add(this.btnResetear);
			this.panelBotonera.Location = new System.Drawing.Point(406, 677);
			this.panelBotonera.Name = "panelBotonera";
			this.panelBotonera.Size = new System.Drawing.Size(845, 58);
			this.panelBotonera.TabIndex = 15;
			// 
			// btnControlPorGF
			// 
			this.btnControlPorGF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnControlPorGF.Image = global::CleverControlManual.Properties.Resources.icono_grupo_familiar;
			this.btnControlPorGF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnControlPorGF.Location = new System.Drawing.Point(3, 11);
			this.btnControlPorGF.Name = "btnControlPorGF";
			this.btnControlPorGF.Size = new System.Drawing.Size(161, 40);
			this.btnControlPorGF.TabIndex = 16;
			this.btnControlPorGF.Text = "&Grupo Familiar";
			this.btnControlPorGF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnControlPorGF.UseVisualStyleBackColor = true;
			this.btnControlPorGF.Click += new System.EventHandler(this.btnControlPorGF_Click);
			// 
			// btnActivarCredencial
			// 
			this.btnActivarCredencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnActivarCredencial.Image = global::CleverControlManual.Properties.Resources.icono_credencial;
			this.btnActivarCredencial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnActivarCredencial.Location = new System.Drawing.Point(169, 11);
			this.btnActivarCredencial.Name = "btnActivarCredencial";
			this.btnActivarCredencial.Size = new System.Drawing.Size(161, 40);
			this.btnActivarCredencial.TabIndex = 15;
			this.btnActivarCredencial.Text = "&Activar Credencial";
			this.btnActivarCredencial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnActivarCredencial.UseVisualStyleBackColor = true;
			this.btnActivarCredencial.Visible = false;
			this.btnActivarCredencial.Click += new System.EventHandler(this.btnActivarCredencial_Click);
			// 
			// btnCerrar
			// 
			this.btnCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCerrar.Image = global::CleverControlManual.Properties.Resources.icono_cancelar;
			this.btnCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCerrar.Location = new System.Drawing.Point(670, 11);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(161, 40);
			this.btnCerrar.TabIndex = 0;
			this.btnCerrar.Text = "&Cerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			this.btnCerrar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCerrar_MouseClick);
			// 
			// btnIngresoMultiple
			// 
			this.btnIngresoMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnIngresoMultiple.Image = global::CleverControlManual.Properties.Resources.icono_multiple;
			this.btnIngresoMultiple.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIngresoMultiple.Location = new System.Drawing.Point(336, 11);
			this.btnIngresoMultiple.Name = "btnIngresoMultiple";
			this.btnIngresoMultiple.Size = new System.Drawing.Size(161, 40);
			this.btnIngresoMultiple.TabIndex = 14;
			this.btnIngresoMultiple.Text = "&Ingreso Multiple";
			this.btnIngresoMultiple.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIngresoMultiple.UseVisualStyleBackColor = true;
			this.btnIngresoMultiple.Click += new System.EventHandler(this.btnIngresoMultiple_Click);
			// 
			// btnResetear
			// 
			this.btnResetear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResetear.Image = global::CleverControlManual.Properties.Resources.icono_resetear1;
			this.btnResetear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnResetear.Location = new System.Drawing.Point(503, 11);
			this.btnResetear.Name = "btnResetear";
			this.btnResetear.Size = new System.Drawing.Size(161, 40);
			this.btnResetear.TabIndex = 1;
			this.btnResetear.Text = "&Resetear";
			this.btnResetear.UseVisualStyleBackColor = true;
			this.btnResetear.Click += new System.EventHandler(this.btnResetear_Click);
			// 
			// panelHistorial
			// 
			this.panelHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelHistorial.Controls.Add(this.lblHistorialAclaracion);
			this.panelHistorial.Controls.Add(this.dgvHistorial);
			this.panelHistorial.Location = new System.Drawing.Point(729, 12);
			this.panelHistorial.Name = "panelHistorial";
			this.panelHistorial.Size = new System.Drawing.Size(523, 659);
			this.panelHistorial.TabIndex = 16;
			// 
			// lblHistorialAclaracion
			// 
			this.lblHistorialAclaracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblHistorialAclaracion.AutoSize = true;
			this.lblHistorialAclaracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHistorialAclaracion.Location = new System.Drawing.Point(4, 636);
			this.lblHistorialAclaracion.Name = "lblHistorialAclaracion";
			this.lblHistorialAclaracion.Size = new System.Drawing.Size(299, 15);
			this.lblHistorialAclaracion.TabIndex = 14;
			this.lblHistorialAclaracion.Text = "*Para ver ingresos previos hacer clic sobre la persona";
			// 
			// btnLeerCredencial
			// 
			this.btnLeerCredencial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLeerCredencial.Location = new System.Drawing.Point(629, 624);
			this.btnLeerCredencial.Name = "btnLeerCredencial";
			this.btnLeerCredencial.Size = new System.Drawing.Size(92, 23);
			this.btnLeerCredencial.TabIndex = 17;
			this.btnLeerCredencial.Text = "Leer Credencial";
			this.btnLeerCredencial.UseVisualStyleBackColor = true;
			this.btnLeerCredencial.Visible = false;
			this.btnLeerCredencial.Click += new System.EventHandler(this.btnLeerCredencial_Click);
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.HeaderText = "FotoHist";
			this.dataGridViewImageColumn1.Image = global::CleverControlManual.Properties.Resources.cliente_sin_foto;
			this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			// 
			// tlpImagenes
			// 
			this.tlpImagenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpImagenes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpImagenes.BackgroundImage = global::CleverControlManual.Properties.Resources.talvivex_fondo_piedra;
			this.tlpImagenes.ColumnCount = 2;
			this.tlpImagenes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpImagenes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpImagenes.Controls.Add(this.picSemaforo, 0, 0);
			this.tlpImagenes.Controls.Add(this.picFoto, 1, 0);
			this.tlpImagenes.Location = new System.Drawing.Point(12, 12);
			this.tlpImagenes.Name = "tlpImagenes";
			this.tlpImagenes.RowCount = 1;
			this.tlpImagenes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpImagenes.Size = new System.Drawing.Size(709, 367);
			this.tlpImagenes.TabIndex = 4;
			// 
			// picSemaforo
			// 
			this.picSemaforo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.picSemaforo.BackColor = System.Drawing.Color.Transparent;
			this.picSemaforo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picSemaforo.ErrorImage = null;
			this.picSemaforo.Location = new System.Drawing.Point(3, 3);
			this.picSemaforo.Name = "picSemaforo";
			this.picSemaforo.Size = new System.Drawing.Size(348, 361);
			this.picSemaforo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSemaforo.TabIndex = 9;
			this.picSemaforo.TabStop = false;
			// 
			// picFoto
			// 
			this.picFoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.picFoto.BackColor = System.Drawing.Color.Transparent;
			this.picFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picFoto.Location = new System.Drawing.Point(357, 3);
			this.picFoto.Name = "picFoto";
			this.picFoto.Size = new System.Drawing.Size(349, 361);
			this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picFoto.TabIndex = 10;
			this.picFoto.TabStop = false;
			// 
			// tblDatosClientes
			// 
			this.tblDatosClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tblDatosClientes.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tblDatosClientes.ColumnCount = 4;
			this.tblDatosClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tblDatosClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tblDatosClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tblDatosClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tblDatosClientes.Controls.Add(this.lblCliente_Id_Cliente_Tag, 0, 0);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Id_Cliente, 1, 0);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Id_Cliente_Externo_Tag, 2, 0);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Id_Cliente_Externo, 3, 0);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Apellido_Tag, 0, 1);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Apellido, 1, 1);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Nombre_Tag, 2, 1);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Nombre, 3, 1);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Doc_Nro_Tag, 0, 2);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Doc_Nro, 1, 2);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Edad_Tag, 2, 3);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Edad, 3, 3);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Ult_Cuota_Paga_Tag, 0, 4);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Ult_Cuota_Paga, 1, 4);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Titular_Tag, 2, 4);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Titular, 3, 4);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Categoria_Tag, 2, 2);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Fecha_Nac_Tag, 0, 3);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Categoria, 3, 2);
			this.tblDatosClientes.Controls.Add(this.lblCliente_Fecha_Nac, 1, 3);
			this.tblDatosClientes.Location = new System.Drawing.Point(12, 385);
			this.tblDatosClientes.Name = "tblDatosClientes";
			this.tblDatosClientes.RowCount = 5;
			this.tblDatosClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblDatosClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblDatosClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblDatosClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblDatosClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblDatosClientes.Size = new System.Drawing.Size(709, 100);
			this.tblDatosClientes.TabIndex = 18;
			// 
			// lblCliente_Id_Cliente_Tag
			// 
			this.lblCliente_Id_Cliente_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Id_Cliente_Tag.AutoSize = true;
			this.lblCliente_Id_Cliente_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Id_Cliente_Tag.Location = new System.Drawing.Point(13, 2);
			this.lblCliente_Id_Cliente_Tag.Name = "lblCliente_Id_Cliente_Tag";
			this.lblCliente_Id_Cliente_Tag.Size = new System.Drawing.Size(55, 16);
			this.lblCliente_Id_Cliente_Tag.TabIndex = 0;
			this.lblCliente_Id_Cliente_Tag.Text = "Código:";
			// 
			// lblCliente_Id_Cliente
			// 
			this.lblCliente_Id_Cliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Id_Cliente.AutoSize = true;
			this.lblCliente_Id_Cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Id_Cliente.Location = new System.Drawing.Point(75, 2);
			this.lblCliente_Id_Cliente.Name = "lblCliente_Id_Cliente";
			this.lblCliente_Id_Cliente.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Id_Cliente.TabIndex = 1;
			// 
			// lblCliente_Id_Cliente_Externo_Tag
			// 
			this.lblCliente_Id_Cliente_Externo_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Id_Cliente_Externo_Tag.AutoSize = true;
			this.lblCliente_Id_Cliente_Externo_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Id_Cliente_Externo_Tag.Location = new System.Drawing.Point(361, 3);
			this.lblCliente_Id_Cliente_Externo_Tag.Name = "lblCliente_Id_Cliente_Externo_Tag";
			this.lblCliente_Id_Cliente_Externo_Tag.Size = new System.Drawing.Size(60, 13);
			this.lblCliente_Id_Cliente_Externo_Tag.TabIndex = 10;
			this.lblCliente_Id_Cliente_Externo_Tag.Text = "Nro. Socio:";
			// 
			// lblCliente_Id_Cliente_Externo
			// 
			this.lblCliente_Id_Cliente_Externo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Id_Cliente_Externo.AutoSize = true;
			this.lblCliente_Id_Cliente_Externo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Id_Cliente_Externo.Location = new System.Drawing.Point(428, 2);
			this.lblCliente_Id_Cliente_Externo.Name = "lblCliente_Id_Cliente_Externo";
			this.lblCliente_Id_Cliente_Externo.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Id_Cliente_Externo.TabIndex = 11;
			// 
			// lblCliente_Apellido_Tag
			// 
			this.lblCliente_Apellido_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Apellido_Tag.AutoSize = true;
			this.lblCliente_Apellido_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Apellido_Tag.Location = new System.Drawing.Point(7, 21);
			this.lblCliente_Apellido_Tag.Name = "lblCliente_Apellido_Tag";
			this.lblCliente_Apellido_Tag.Size = new System.Drawing.Size(61, 16);
			this.lblCliente_Apellido_Tag.TabIndex = 2;
			this.lblCliente_Apellido_Tag.Text = "Apellido:";
			// 
			// lblCliente_Apellido
			// 
			this.lblCliente_Apellido.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Apellido.AutoSize = true;
			this.lblCliente_Apellido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Apellido.Location = new System.Drawing.Point(75, 21);
			this.lblCliente_Apellido.Name = "lblCliente_Apellido";
			this.lblCliente_Apellido.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Apellido.TabIndex = 3;
			// 
			// lblCliente_Nombre_Tag
			// 
			this.lblCliente_Nombre_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Nombre_Tag.AutoSize = true;
			this.lblCliente_Nombre_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Nombre_Tag.Location = new System.Drawing.Point(361, 21);
			this.lblCliente_Nombre_Tag.Name = "lblCliente_Nombre_Tag";
			this.lblCliente_Nombre_Tag.Size = new System.Drawing.Size(60, 16);
			this.lblCliente_Nombre_Tag.TabIndex = 12;
			this.lblCliente_Nombre_Tag.Text = "Nombre:";
			// 
			// lblCliente_Nombre
			// 
			this.lblCliente_Nombre.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Nombre.AutoSize = true;
			this.lblCliente_Nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Nombre.Location = new System.Drawing.Point(428, 21);
			this.lblCliente_Nombre.Name = "lblCliente_Nombre";
			this.lblCliente_Nombre.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Nombre.TabIndex = 13;
			// 
			// lblCliente_Doc_Nro_Tag
			// 
			this.lblCliente_Doc_Nro_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Doc_Nro_Tag.AutoSize = true;
			this.lblCliente_Doc_Nro_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Doc_Nro_Tag.Location = new System.Drawing.Point(7, 40);
			this.lblCliente_Doc_Nro_Tag.Name = "lblCliente_Doc_Nro_Tag";
			this.lblCliente_Doc_Nro_Tag.Size = new System.Drawing.Size(61, 15);
			this.lblCliente_Doc_Nro_Tag.TabIndex = 4;
			this.lblCliente_Doc_Nro_Tag.Text = "Doc. Nro.:";
			// 
			// lblCliente_Doc_Nro
			// 
			this.lblCliente_Doc_Nro.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Doc_Nro.AutoSize = true;
			this.lblCliente_Doc_Nro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Doc_Nro.Location = new System.Drawing.Point(75, 40);
			this.lblCliente_Doc_Nro.Name = "lblCliente_Doc_Nro";
			this.lblCliente_Doc_Nro.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Doc_Nro.TabIndex = 5;
			// 
			// lblCliente_Edad_Tag
			// 
			this.lblCliente_Edad_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Edad_Tag.AutoSize = true;
			this.lblCliente_Edad_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Edad_Tag.Location = new System.Drawing.Point(377, 59);
			this.lblCliente_Edad_Tag.Name = "lblCliente_Edad_Tag";
			this.lblCliente_Edad_Tag.Size = new System.Drawing.Size(44, 16);
			this.lblCliente_Edad_Tag.TabIndex = 16;
			this.lblCliente_Edad_Tag.Text = "Edad:";
			// 
			// lblCliente_Edad
			// 
			this.lblCliente_Edad.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Edad.AutoSize = true;
			this.lblCliente_Edad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Edad.Location = new System.Drawing.Point(428, 59);
			this.lblCliente_Edad.Name = "lblCliente_Edad";
			this.lblCliente_Edad.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Edad.TabIndex = 17;
			// 
			// lblCliente_Ult_Cuota_Paga_Tag
			// 
			this.lblCliente_Ult_Cuota_Paga_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Ult_Cuota_Paga_Tag.AutoSize = true;
			this.lblCliente_Ult_Cuota_Paga_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Ult_Cuota_Paga_Tag.Location = new System.Drawing.Point(20, 80);
			this.lblCliente_Ult_Cuota_Paga_Tag.Name = "lblCliente_Ult_Cuota_Paga_Tag";
			this.lblCliente_Ult_Cuota_Paga_Tag.Size = new System.Drawing.Size(48, 16);
			this.lblCliente_Ult_Cuota_Paga_Tag.TabIndex = 8;
			this.lblCliente_Ult_Cuota_Paga_Tag.Text = "U.C.P.:";
			// 
			// lblCliente_Ult_Cuota_Paga
			// 
			this.lblCliente_Ult_Cuota_Paga.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Ult_Cuota_Paga.AutoSize = true;
			this.lblCliente_Ult_Cuota_Paga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Ult_Cuota_Paga.Location = new System.Drawing.Point(75, 80);
			this.lblCliente_Ult_Cuota_Paga.Name = "lblCliente_Ult_Cuota_Paga";
			this.lblCliente_Ult_Cuota_Paga.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Ult_Cuota_Paga.TabIndex = 9;
			// 
			// lblCliente_Titular_Tag
			// 
			this.lblCliente_Titular_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Titular_Tag.AutoSize = true;
			this.lblCliente_Titular_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Titular_Tag.Location = new System.Drawing.Point(373, 80);
			this.lblCliente_Titular_Tag.Name = "lblCliente_Titular_Tag";
			this.lblCliente_Titular_Tag.Size = new System.Drawing.Size(48, 16);
			this.lblCliente_Titular_Tag.TabIndex = 18;
			this.lblCliente_Titular_Tag.Text = "Titular:";
			// 
			// lblCliente_Titular
			// 
			this.lblCliente_Titular.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Titular.AutoSize = true;
			this.lblCliente_Titular.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Titular.Location = new System.Drawing.Point(428, 80);
			this.lblCliente_Titular.Name = "lblCliente_Titular";
			this.lblCliente_Titular.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Titular.TabIndex = 19;
			// 
			// lblCliente_Categoria_Tag
			// 
			this.lblCliente_Categoria_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Categoria_Tag.AutoSize = true;
			this.lblCliente_Categoria_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Categoria_Tag.Location = new System.Drawing.Point(358, 40);
			this.lblCliente_Categoria_Tag.Name = "lblCliente_Categoria_Tag";
			this.lblCliente_Categoria_Tag.Size = new System.Drawing.Size(63, 15);
			this.lblCliente_Categoria_Tag.TabIndex = 14;
			this.lblCliente_Categoria_Tag.Text = "Categoria:";
			// 
			// lblCliente_Fecha_Nac_Tag
			// 
			this.lblCliente_Fecha_Nac_Tag.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblCliente_Fecha_Nac_Tag.AutoSize = true;
			this.lblCliente_Fecha_Nac_Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Fecha_Nac_Tag.Location = new System.Drawing.Point(5, 60);
			this.lblCliente_Fecha_Nac_Tag.Name = "lblCliente_Fecha_Nac_Tag";
			this.lblCliente_Fecha_Nac_Tag.Size = new System.Drawing.Size(63, 13);
			this.lblCliente_Fecha_Nac_Tag.TabIndex = 6;
			this.lblCliente_Fecha_Nac_Tag.Text = "Fecha Nac:";
			// 
			// lblCliente_Categoria
			// 
			this.lblCliente_Categoria.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Categoria.AutoSize = true;
			this.lblCliente_Categoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Categoria.Location = new System.Drawing.Point(428, 40);
			this.lblCliente_Categoria.Name = "lblCliente_Categoria";
			this.lblCliente_Categoria.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Categoria.TabIndex = 15;
			// 
			// lblCliente_Fecha_Nac
			// 
			this.lblCliente_Fecha_Nac.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCliente_Fecha_Nac.AutoSize = true;
			this.lblCliente_Fecha_Nac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente_Fecha_Nac.Location = new System.Drawing.Point(75, 59);
			this.lblCliente_Fecha_Nac.Name = "lblCliente_Fecha_Nac";
			this.lblCliente_Fecha_Nac.Size = new System.Drawing.Size(0, 16);
			this.lblCliente_Fecha_Nac.TabIndex = 7;
			// 
			// frmControlManual
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1260, 741);
			this.Controls.Add(this.tblDatosClientes);
			this.Controls.Add(this.btnLeerCredencial);
			this.Controls.Add(this.panelHistorial);
			this.Controls.Add(this.panelBotonera);
			this.Controls.Add(this.lblAdvertenciaProxEscaneo);
			this.Controls.Add(this.lblDatosAdicionales);
			this.Controls.Add(this.rtxtDatosAdicionales);
			this.Controls.Add(this.tlpImagenes);
			this.Controls.Add(this.lblApeNom);
			this.Controls.Add(this.lblObservacionTag);
			this.Controls.Add(this.lblApeNomTag);
			this.Controls.Add(this.rtxtObservacion);
			this.Controls.Add(this.lblDatoLeido);
			this.Controls.Add(this.txtDatoLeido);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "frmControlManual";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Acceso Manual";
			this.Load += new System.EventHandler(this.frmControlManual_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmControlManual_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).EndInit();
			this.panelBotonera.ResumeLayout(false);
			this.panelHistorial.ResumeLayout(false);
			this.panelHistorial.PerformLayout();
			this.tlpImagenes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSemaforo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFoto)).EndInit();
			this.tblDatosClientes.ResumeLayout(false);
			this.tblDatosClientes.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.TableLayoutPanel tlpImagenes;
		private System.Windows.Forms.PictureBox picSemaforo;
		private System.Windows.Forms.PictureBox picFoto;
		private System.Windows.Forms.Label lblApeNom;
		private System.Windows.Forms.Label lblObservacionTag;
		private System.Windows.Forms.Label lblApeNomTag;
		private System.Windows.Forms.RichTextBox rtxtObservacion;
		private System.Windows.Forms.Label lblDatoLeido;
		private System.Windows.Forms.TextBox txtDatoLeido;
		private System.Windows.Forms.Button btnCerrar;
		private System.Windows.Forms.Timer timerVisualizarRta;
		private System.Windows.Forms.Label lblDatosAdicionales;
		private System.Windows.Forms.RichTextBox rtxtDatosAdicionales;
		private System.Windows.Forms.Label lblAdvertenciaProxEscaneo;
		private System.Windows.Forms.Button btnResetear;
		private System.Windows.Forms.DataGridView dgvHistorial;
		private System.Windows.Forms.Button btnIngresoMultiple;
		private System.Windows.Forms.Panel panelBotonera;
		private System.Windows.Forms.Panel panelHistorial;
		private System.Windows.Forms.Label lblHistorialAclaracion;
		private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
		private System.Windows.Forms.DataGridViewTextBoxColumn Id_Cliente;
		private System.Windows.Forms.DataGridViewTextBoxColumn Razon_Social;
		private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
		private System.Windows.Forms.DataGridViewImageColumn FotoHist;
		private System.Windows.Forms.Button btnLeerCredencial;
		private System.Windows.Forms.Button btnActivarCredencial;
		private System.Windows.Forms.Button btnControlPorGF;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.TableLayoutPanel tblDatosClientes;
		private System.Windows.Forms.Label lblCliente_Id_Cliente_Tag;
		private System.Windows.Forms.Label lblCliente_Id_Cliente;
		private System.Windows.Forms.Label lblCliente_Id_Cliente_Externo_Tag;
		private System.Windows.Forms.Label lblCliente_Id_Cliente_Externo;
		private System.Windows.Forms.Label lblCliente_Apellido_Tag;
		private System.Windows.Forms.Label lblCliente_Apellido;
		private System.Windows.Forms.Label lblCliente_Nombre_Tag;
		private System.Windows.Forms.Label lblCliente_Nombre;
		private System.Windows.Forms.Label lblCliente_Doc_Nro_Tag;
		private System.Windows.Forms.Label lblCliente_Doc_Nro;
		private System.Windows.Forms.Label lblCliente_Edad_Tag;
		private System.Windows.Forms.Label lblCliente_Edad;
		private System.Windows.Forms.Label lblCliente_Ult_Cuota_Paga_Tag;
		private System.Windows.Forms.Label lblCliente_Ult_Cuota_Paga;
		private System.Windows.Forms.Label lblCliente_Titular_Tag;
		private System.Windows.Forms.Label lblCliente_Titular;
		private System.Windows.Forms.Label lblCliente_Categoria_Tag;
		private System.Windows.Forms.Label lblCliente_Fecha_Nac_Tag;
		private System.Windows.Forms.Label lblCliente_Categoria;
		private System.Windows.Forms.Label lblCliente_Fecha_Nac;
	}
}
