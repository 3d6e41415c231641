namespace CleverLectorCredencialesSerialIntelektron
{
    partial class frmLecturaLectorSerialIntelektron
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLecturaLectorSerialIntelektron));
            this.lblApoyeCredencial = new System.Windows.Forms.Label();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.timerCierre = new System.Windows.Forms.Timer(this.components);
            this.lblUltCredencialLeida = new System.Windows.Forms.Label();
            this.notifyIconTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItemRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemCerrar = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblApoyeCredencial
            // 
            this.lblApoyeCredencial.AutoSize = true;
            this.lblApoyeCredencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApoyeCredencial.Location = new System.Drawing.Point(82, 34);
            this.lblApoyeCredencial.Name = "lblApoyeCredencial";
            this.lblApoyeCredencial.Size = new System.Drawing.Size(250, 31);
            this.lblApoyeCredencial.TabIndex = 3;
            this.lblApoyeCredencial.Text = "Apoye la credencial";
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(289, 95);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(104, 29);
            this.btnCerrar.TabIndex = 2;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // timerCierre
            // 
            this.timerCierre.Interval = 10000;
            this.timerCierre.Tick += new System.EventHandler(this.timerCierre_Tick);
            // 
            // lblUltCredencialLeida
            // 
            this.lblUltCredencialLeida.AutoSize = true;
            this.lblUltCredencialLeida.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUltCredencialLeida.Location = new System.Drawing.Point(12, 112);
            this.lblUltCredencialLeida.Name = "lblUltCredencialLeida";
            this.lblUltCredencialLeida.Size = new System.Drawing.Size(66, 12);
            this.lblUltCredencialLeida.TabIndex = 4;
            this.lblUltCredencialLeida.Text = "Ult. Credencial";
            // 
            // notifyIconTray
            // 
            this.notifyIconTray.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconTray.BalloonTipText = "CleverLectorCredenciales";
            this.notifyIconTray.BalloonTipTitle = "Lector Credenciales";
            this.notifyIconTray.ContextMenuStrip = this.contextMenuStripTray;
            this.notifyIconTray.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconTray.Icon")));
            this.notifyIconTray.Text = "Lector Credenciales";
            this.notifyIconTray.Visible = true;
            this.notifyIconTray.DoubleClick += new System.EventHandler(this.notifyIconTray_DoubleClick);
            // 
            // contextMenuStripTray
            // 
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItemRestaurar,
            this.tsmItemCerrar});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            this.contextMenuStripTray.Size = new System.Drawing.Size(124, 48);
            // 
            // tsmItemRestaurar
            // 
            this.tsmItemRestaurar.Name = "tsmItemRestaurar";
            this.tsmItemRestaurar.Size = new System.Drawing.Size(123, 22);
            this.tsmItemRestaurar.Text = "&Restaurar";
            // 
            // tsmItemCerrar
            // 
            this.tsmItemCerrar.Name = "tsmItemCerrar";
            this.tsmItemCerrar.Size = new System.Drawing.Size(123, 22);
            this.tsmItemCerrar.Text = "&Cerrar";
            this.tsmItemCerrar.Click += new System.EventHandler(this.tsmItemCerrar_Click);
            // 
            // frmLecturaLectorSerialIntelektron
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(405, 136);
            this.Controls.Add(this.lblUltCredencialLeida);
            this.Controls.Add(this.lblApoyeCredencial);
            this.Controls.Add(this.btnCerrar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLecturaLectorSerialIntelektron";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lectura del Lector Serial Intelektron";
            this.Load += new System.EventHandler(this.frmLecturaLectorSerialIntelektron_Load);
            this.Resize += new System.EventHandler(this.frmLecturaLectorSerialIntelektron_Resize);
            this.contextMenuStripTray.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblApoyeCredencial;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.Timer timerCierre;
        private System.Windows.Forms.Label lblUltCredencialLeida;
        private System.Windows.Forms.NotifyIcon notifyIconTray;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem tsmItemRestaurar;
        private System.Windows.Forms.ToolStripMenuItem tsmItemCerrar;
    }
}
