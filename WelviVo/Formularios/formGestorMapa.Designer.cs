namespace WelviVo.Formularios
{
    partial class formGestorMapa
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formGestorMapa));
            this.splitcontainerMapa = new System.Windows.Forms.SplitContainer();
            this.groupboxEspecie = new System.Windows.Forms.GroupBox();
            this.labelEspecie = new System.Windows.Forms.Label();
            this.groupboxMapa = new System.Windows.Forms.GroupBox();
            this.splitcontainerImagenMapa = new System.Windows.Forms.SplitContainer();
            this.pictureboxMapa = new System.Windows.Forms.PictureBox();
            this.pictureboxEspera = new System.Windows.Forms.PictureBox();
            this.groupboxDisponibilidad = new System.Windows.Forms.GroupBox();
            this.checkboxDescargasTemporales = new System.Windows.Forms.CheckBox();
            this.labelDisponibilidad = new System.Windows.Forms.Label();
            this.linklabelCargarDesdeServidor = new System.Windows.Forms.LinkLabel();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.splitcontainerMapa.Panel1.SuspendLayout();
            this.splitcontainerMapa.Panel2.SuspendLayout();
            this.splitcontainerMapa.SuspendLayout();
            this.groupboxEspecie.SuspendLayout();
            this.groupboxMapa.SuspendLayout();
            this.splitcontainerImagenMapa.Panel1.SuspendLayout();
            this.splitcontainerImagenMapa.Panel2.SuspendLayout();
            this.splitcontainerImagenMapa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxMapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).BeginInit();
            this.groupboxDisponibilidad.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerMapa
            // 
            resources.ApplyResources(this.splitcontainerMapa, "splitcontainerMapa");
            this.splitcontainerMapa.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitcontainerMapa.Name = "splitcontainerMapa";
            // 
            // splitcontainerMapa.Panel1
            // 
            this.splitcontainerMapa.Panel1.Controls.Add(this.groupboxEspecie);
            // 
            // splitcontainerMapa.Panel2
            // 
            this.splitcontainerMapa.Panel2.Controls.Add(this.groupboxMapa);
            // 
            // groupboxEspecie
            // 
            this.groupboxEspecie.Controls.Add(this.labelEspecie);
            resources.ApplyResources(this.groupboxEspecie, "groupboxEspecie");
            this.groupboxEspecie.Name = "groupboxEspecie";
            this.groupboxEspecie.TabStop = false;
            // 
            // labelEspecie
            // 
            resources.ApplyResources(this.labelEspecie, "labelEspecie");
            this.labelEspecie.ForeColor = System.Drawing.Color.Crimson;
            this.labelEspecie.Name = "labelEspecie";
            // 
            // groupboxMapa
            // 
            this.groupboxMapa.Controls.Add(this.splitcontainerImagenMapa);
            resources.ApplyResources(this.groupboxMapa, "groupboxMapa");
            this.groupboxMapa.Name = "groupboxMapa";
            this.groupboxMapa.TabStop = false;
            // 
            // splitcontainerImagenMapa
            // 
            resources.ApplyResources(this.splitcontainerImagenMapa, "splitcontainerImagenMapa");
            this.splitcontainerImagenMapa.Name = "splitcontainerImagenMapa";
            // 
            // splitcontainerImagenMapa.Panel1
            // 
            this.splitcontainerImagenMapa.Panel1.Controls.Add(this.pictureboxMapa);
            // 
            // splitcontainerImagenMapa.Panel2
            // 
            this.splitcontainerImagenMapa.Panel2.Controls.Add(this.pictureboxEspera);
            this.splitcontainerImagenMapa.Panel2Collapsed = true;
            // 
            // pictureboxMapa
            // 
            this.pictureboxMapa.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.pictureboxMapa, "pictureboxMapa");
            this.pictureboxMapa.Name = "pictureboxMapa";
            this.pictureboxMapa.TabStop = false;
            // 
            // pictureboxEspera
            // 
            this.pictureboxEspera.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxEspera, "pictureboxEspera");
            this.pictureboxEspera.Name = "pictureboxEspera";
            this.pictureboxEspera.TabStop = false;
            // 
            // groupboxDisponibilidad
            // 
            resources.ApplyResources(this.groupboxDisponibilidad, "groupboxDisponibilidad");
            this.groupboxDisponibilidad.Controls.Add(this.checkboxDescargasTemporales);
            this.groupboxDisponibilidad.Controls.Add(this.labelDisponibilidad);
            this.groupboxDisponibilidad.Controls.Add(this.linklabelCargarDesdeServidor);
            this.groupboxDisponibilidad.Name = "groupboxDisponibilidad";
            this.groupboxDisponibilidad.TabStop = false;
            // 
            // checkboxDescargasTemporales
            // 
            resources.ApplyResources(this.checkboxDescargasTemporales, "checkboxDescargasTemporales");
            this.checkboxDescargasTemporales.Checked = true;
            this.checkboxDescargasTemporales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxDescargasTemporales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxDescargasTemporales.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxDescargasTemporales.Name = "checkboxDescargasTemporales";
            this.checkboxDescargasTemporales.UseVisualStyleBackColor = true;
            // 
            // labelDisponibilidad
            // 
            this.labelDisponibilidad.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.labelDisponibilidad, "labelDisponibilidad");
            this.labelDisponibilidad.Name = "labelDisponibilidad";
            // 
            // linklabelCargarDesdeServidor
            // 
            resources.ApplyResources(this.linklabelCargarDesdeServidor, "linklabelCargarDesdeServidor");
            this.linklabelCargarDesdeServidor.LinkColor = System.Drawing.Color.Indigo;
            this.linklabelCargarDesdeServidor.Name = "linklabelCargarDesdeServidor";
            this.linklabelCargarDesdeServidor.TabStop = true;
            this.linklabelCargarDesdeServidor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabelCargarDesdeServidor_LinkClicked);
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // formGestorMapa
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.splitcontainerMapa);
            this.Controls.Add(this.groupboxDisponibilidad);
            this.Name = "formGestorMapa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formGestorMapa_FormClosing);
            this.Load += new System.EventHandler(this.formGestorMapa_Load);
            this.splitcontainerMapa.Panel1.ResumeLayout(false);
            this.splitcontainerMapa.Panel2.ResumeLayout(false);
            this.splitcontainerMapa.ResumeLayout(false);
            this.groupboxEspecie.ResumeLayout(false);
            this.groupboxMapa.ResumeLayout(false);
            this.splitcontainerImagenMapa.Panel1.ResumeLayout(false);
            this.splitcontainerImagenMapa.Panel2.ResumeLayout(false);
            this.splitcontainerImagenMapa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxMapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).EndInit();
            this.groupboxDisponibilidad.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupboxDisponibilidad;
        private System.Windows.Forms.SplitContainer splitcontainerMapa;
        private System.Windows.Forms.GroupBox groupboxEspecie;
        private System.Windows.Forms.GroupBox groupboxMapa;
        private System.Windows.Forms.LinkLabel linklabelCargarDesdeServidor;
        private System.Windows.Forms.Label labelDisponibilidad;
        private System.Windows.Forms.Label labelEspecie;
        private System.Windows.Forms.PictureBox pictureboxMapa;
        private System.Windows.Forms.CheckBox checkboxDescargasTemporales;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.SplitContainer splitcontainerImagenMapa;
        private System.Windows.Forms.PictureBox pictureboxEspera;
    }
}
