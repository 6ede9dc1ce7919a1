namespace WelviVo.Formularios
{
    partial class formWelviVoEspera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWelviVoEspera));
            this.groupboxEspera = new System.Windows.Forms.GroupBox();
            this.pictureboxEspera = new System.Windows.Forms.PictureBox();
            this.buttonMinimizacion = new System.Windows.Forms.Button();
            this.groupboxEspera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).BeginInit();
            this.SuspendLayout();
            // 
            // groupboxEspera
            // 
            this.groupboxEspera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxEspera.Controls.Add(this.pictureboxEspera);
            this.groupboxEspera.Location = new System.Drawing.Point(7, 2);
            this.groupboxEspera.Name = "groupboxEspera";
            this.groupboxEspera.Size = new System.Drawing.Size(231, 239);
            this.groupboxEspera.TabIndex = 2;
            this.groupboxEspera.TabStop = false;
            // 
            // pictureboxEspera
            // 
            this.pictureboxEspera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureboxEspera.Image = ((System.Drawing.Image)(resources.GetObject("pictureboxEspera.Image")));
            this.pictureboxEspera.Location = new System.Drawing.Point(6, 12);
            this.pictureboxEspera.Name = "pictureboxEspera";
            this.pictureboxEspera.Size = new System.Drawing.Size(220, 220);
            this.pictureboxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureboxEspera.TabIndex = 0;
            this.pictureboxEspera.TabStop = false;
            // 
            // buttonMinimizacion
            // 
            this.buttonMinimizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMinimizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMinimizacion.Image = ((System.Drawing.Image)(resources.GetObject("buttonMinimizacion.Image")));
            this.buttonMinimizacion.Location = new System.Drawing.Point(7, 247);
            this.buttonMinimizacion.Name = "buttonMinimizacion";
            this.buttonMinimizacion.Size = new System.Drawing.Size(25, 23);
            this.buttonMinimizacion.TabIndex = 1;
            this.buttonMinimizacion.UseVisualStyleBackColor = true;
            this.buttonMinimizacion.Click += new System.EventHandler(this.buttonMinimizacion_Click);
            // 
            // formWelviVoEspera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(245, 274);
            this.ControlBox = false;
            this.Controls.Add(this.groupboxEspera);
            this.Controls.Add(this.buttonMinimizacion);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formWelviVoEspera";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelviVo...";
            this.Load += new System.EventHandler(this.formWelviVoEspera_Load);
            this.groupboxEspera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureboxEspera;
        private System.Windows.Forms.Button buttonMinimizacion;
        private System.Windows.Forms.GroupBox groupboxEspera;
    }
}
