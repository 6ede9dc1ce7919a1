namespace WelviVo.Formularios
{
    partial class formWelviVoUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWelviVoUpdate));
            this.labelWelviVoVersion = new System.Windows.Forms.Label();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.groupboxInformacion = new System.Windows.Forms.GroupBox();
            this.labelMensajeActualizacion = new System.Windows.Forms.Label();
            this.radiobuttonZH = new System.Windows.Forms.RadioButton();
            this.radiobuttonRU = new System.Windows.Forms.RadioButton();
            this.radiobuttonPT = new System.Windows.Forms.RadioButton();
            this.radiobuttonJA = new System.Windows.Forms.RadioButton();
            this.radiobuttonIT = new System.Windows.Forms.RadioButton();
            this.radiobuttonFR = new System.Windows.Forms.RadioButton();
            this.radiobuttonES = new System.Windows.Forms.RadioButton();
            this.radiobuttonEN = new System.Windows.Forms.RadioButton();
            this.radiobuttonEL = new System.Windows.Forms.RadioButton();
            this.radiobuttonDE = new System.Windows.Forms.RadioButton();
            this.radiobuttonAR = new System.Windows.Forms.RadioButton();
            this.groupboxInformacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWelviVoVersion
            // 
            this.labelWelviVoVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWelviVoVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWelviVoVersion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelWelviVoVersion.Location = new System.Drawing.Point(130, 129);
            this.labelWelviVoVersion.Name = "labelWelviVoVersion";
            this.labelWelviVoVersion.Size = new System.Drawing.Size(160, 43);
            this.labelWelviVoVersion.TabIndex = 0;
            this.labelWelviVoVersion.Text = "Versión: WelviVo 1.4";
            this.labelWelviVoVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAceptar.Font = new System.Drawing.Font("Wingdings", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonAceptar.Image = ((System.Drawing.Image)(resources.GetObject("buttonAceptar.Image")));
            this.buttonAceptar.Location = new System.Drawing.Point(404, 213);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(32, 26);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // groupboxInformacion
            // 
            this.groupboxInformacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxInformacion.Controls.Add(this.labelMensajeActualizacion);
            this.groupboxInformacion.Controls.Add(this.radiobuttonZH);
            this.groupboxInformacion.Controls.Add(this.labelWelviVoVersion);
            this.groupboxInformacion.Controls.Add(this.radiobuttonRU);
            this.groupboxInformacion.Controls.Add(this.radiobuttonPT);
            this.groupboxInformacion.Controls.Add(this.radiobuttonJA);
            this.groupboxInformacion.Controls.Add(this.radiobuttonIT);
            this.groupboxInformacion.Controls.Add(this.radiobuttonFR);
            this.groupboxInformacion.Controls.Add(this.radiobuttonES);
            this.groupboxInformacion.Controls.Add(this.radiobuttonEN);
            this.groupboxInformacion.Controls.Add(this.radiobuttonEL);
            this.groupboxInformacion.Controls.Add(this.radiobuttonDE);
            this.groupboxInformacion.Controls.Add(this.radiobuttonAR);
            this.groupboxInformacion.Location = new System.Drawing.Point(14, 3);
            this.groupboxInformacion.Name = "groupboxInformacion";
            this.groupboxInformacion.Size = new System.Drawing.Size(421, 204);
            this.groupboxInformacion.TabIndex = 2;
            this.groupboxInformacion.TabStop = false;
            // 
            // labelMensajeActualizacion
            // 
            this.labelMensajeActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMensajeActualizacion.BackColor = System.Drawing.Color.White;
            this.labelMensajeActualizacion.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensajeActualizacion.ForeColor = System.Drawing.Color.Crimson;
            this.labelMensajeActualizacion.Image = ((System.Drawing.Image)(resources.GetObject("labelMensajeActualizacion.Image")));
            this.labelMensajeActualizacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMensajeActualizacion.Location = new System.Drawing.Point(7, 18);
            this.labelMensajeActualizacion.Name = "labelMensajeActualizacion";
            this.labelMensajeActualizacion.Size = new System.Drawing.Size(407, 102);
            this.labelMensajeActualizacion.TabIndex = 11;
            this.labelMensajeActualizacion.Text = "Actualizado";
            this.labelMensajeActualizacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radiobuttonZH
            // 
            this.radiobuttonZH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonZH.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonZH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonZH.Location = new System.Drawing.Point(355, 174);
            this.radiobuttonZH.Name = "radiobuttonZH";
            this.radiobuttonZH.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonZH.TabIndex = 10;
            this.radiobuttonZH.Text = "ZH";
            this.radiobuttonZH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonZH.UseVisualStyleBackColor = true;
            this.radiobuttonZH.CheckedChanged += new System.EventHandler(this.radiobuttonZH_CheckedChanged);
            // 
            // radiobuttonRU
            // 
            this.radiobuttonRU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonRU.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonRU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonRU.Location = new System.Drawing.Point(323, 174);
            this.radiobuttonRU.Name = "radiobuttonRU";
            this.radiobuttonRU.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonRU.TabIndex = 9;
            this.radiobuttonRU.Text = "RU";
            this.radiobuttonRU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonRU.UseVisualStyleBackColor = true;
            this.radiobuttonRU.CheckedChanged += new System.EventHandler(this.radiobuttonRU_CheckedChanged);
            // 
            // radiobuttonPT
            // 
            this.radiobuttonPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonPT.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonPT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonPT.Location = new System.Drawing.Point(291, 174);
            this.radiobuttonPT.Name = "radiobuttonPT";
            this.radiobuttonPT.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonPT.TabIndex = 8;
            this.radiobuttonPT.Text = "PT";
            this.radiobuttonPT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonPT.UseVisualStyleBackColor = true;
            this.radiobuttonPT.CheckedChanged += new System.EventHandler(this.radiobuttonPT_CheckedChanged);
            // 
            // radiobuttonJA
            // 
            this.radiobuttonJA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonJA.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonJA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonJA.Location = new System.Drawing.Point(259, 174);
            this.radiobuttonJA.Name = "radiobuttonJA";
            this.radiobuttonJA.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonJA.TabIndex = 7;
            this.radiobuttonJA.Text = "JA";
            this.radiobuttonJA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonJA.UseVisualStyleBackColor = true;
            this.radiobuttonJA.CheckedChanged += new System.EventHandler(this.radiobuttonJA_CheckedChanged);
            // 
            // radiobuttonIT
            // 
            this.radiobuttonIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonIT.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonIT.Location = new System.Drawing.Point(227, 174);
            this.radiobuttonIT.Name = "radiobuttonIT";
            this.radiobuttonIT.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonIT.TabIndex = 6;
            this.radiobuttonIT.Text = "IT";
            this.radiobuttonIT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonIT.UseVisualStyleBackColor = true;
            this.radiobuttonIT.CheckedChanged += new System.EventHandler(this.radiobuttonIT_CheckedChanged);
            // 
            // radiobuttonFR
            // 
            this.radiobuttonFR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonFR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonFR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonFR.Location = new System.Drawing.Point(195, 174);
            this.radiobuttonFR.Name = "radiobuttonFR";
            this.radiobuttonFR.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonFR.TabIndex = 5;
            this.radiobuttonFR.Text = "FR";
            this.radiobuttonFR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonFR.UseVisualStyleBackColor = true;
            this.radiobuttonFR.CheckedChanged += new System.EventHandler(this.radiobuttonFR_CheckedChanged);
            // 
            // radiobuttonES
            // 
            this.radiobuttonES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonES.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonES.Checked = true;
            this.radiobuttonES.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonES.ForeColor = System.Drawing.Color.Crimson;
            this.radiobuttonES.Location = new System.Drawing.Point(163, 174);
            this.radiobuttonES.Name = "radiobuttonES";
            this.radiobuttonES.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonES.TabIndex = 4;
            this.radiobuttonES.TabStop = true;
            this.radiobuttonES.Text = "ES";
            this.radiobuttonES.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonES.UseVisualStyleBackColor = true;
            this.radiobuttonES.CheckedChanged += new System.EventHandler(this.radiobuttonES_CheckedChanged);
            // 
            // radiobuttonEN
            // 
            this.radiobuttonEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonEN.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonEN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonEN.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonEN.Location = new System.Drawing.Point(131, 174);
            this.radiobuttonEN.Name = "radiobuttonEN";
            this.radiobuttonEN.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonEN.TabIndex = 3;
            this.radiobuttonEN.Text = "EN";
            this.radiobuttonEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonEN.UseVisualStyleBackColor = true;
            this.radiobuttonEN.CheckedChanged += new System.EventHandler(this.radiobuttonEN_CheckedChanged);
            // 
            // radiobuttonEL
            // 
            this.radiobuttonEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonEL.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonEL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonEL.Location = new System.Drawing.Point(99, 174);
            this.radiobuttonEL.Name = "radiobuttonEL";
            this.radiobuttonEL.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonEL.TabIndex = 2;
            this.radiobuttonEL.Text = "EL";
            this.radiobuttonEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonEL.UseVisualStyleBackColor = true;
            this.radiobuttonEL.CheckedChanged += new System.EventHandler(this.radiobuttonEL_CheckedChanged);
            // 
            // radiobuttonDE
            // 
            this.radiobuttonDE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonDE.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonDE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonDE.Location = new System.Drawing.Point(67, 174);
            this.radiobuttonDE.Name = "radiobuttonDE";
            this.radiobuttonDE.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonDE.TabIndex = 1;
            this.radiobuttonDE.Text = "DE";
            this.radiobuttonDE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonDE.UseVisualStyleBackColor = true;
            this.radiobuttonDE.CheckedChanged += new System.EventHandler(this.radiobuttonDE_CheckedChanged);
            // 
            // radiobuttonAR
            // 
            this.radiobuttonAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radiobuttonAR.Appearance = System.Windows.Forms.Appearance.Button;
            this.radiobuttonAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonAR.Location = new System.Drawing.Point(35, 174);
            this.radiobuttonAR.Name = "radiobuttonAR";
            this.radiobuttonAR.Size = new System.Drawing.Size(32, 25);
            this.radiobuttonAR.TabIndex = 0;
            this.radiobuttonAR.Text = "AR";
            this.radiobuttonAR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiobuttonAR.UseVisualStyleBackColor = true;
            this.radiobuttonAR.CheckedChanged += new System.EventHandler(this.radiobuttonAR_CheckedChanged);
            // 
            // formWelviVoUpdate
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(449, 244);
            this.ControlBox = false;
            this.Controls.Add(this.groupboxInformacion);
            this.Controls.Add(this.buttonAceptar);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formWelviVoUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelviVo";
            this.groupboxInformacion.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelWelviVoVersion;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.GroupBox groupboxInformacion;
        private System.Windows.Forms.RadioButton radiobuttonAR;
        private System.Windows.Forms.RadioButton radiobuttonZH;
        private System.Windows.Forms.RadioButton radiobuttonRU;
        private System.Windows.Forms.RadioButton radiobuttonPT;
        private System.Windows.Forms.RadioButton radiobuttonJA;
        private System.Windows.Forms.RadioButton radiobuttonIT;
        private System.Windows.Forms.RadioButton radiobuttonFR;
        private System.Windows.Forms.RadioButton radiobuttonES;
        private System.Windows.Forms.RadioButton radiobuttonEN;
        private System.Windows.Forms.RadioButton radiobuttonEL;
        private System.Windows.Forms.RadioButton radiobuttonDE;
        private System.Windows.Forms.Label labelMensajeActualizacion;
    }
}
