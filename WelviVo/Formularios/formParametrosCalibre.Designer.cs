using WelviVo.Formularios;

namespace WelviVo.Formularios
{
    partial class formParametrosCalibre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formParametrosCalibre));
            this.splitcontainerPuertoSerie = new System.Windows.Forms.SplitContainer();
            this.groupboxPuertoSerie = new System.Windows.Forms.GroupBox();
            this.listboxPuerto = new System.Windows.Forms.ListBox();
            this.groupboxPropiedadesConexion = new System.Windows.Forms.GroupBox();
            this.panelBitsParada = new System.Windows.Forms.Panel();
            this.radiobuttonBitsParadaCero = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaDos = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaUnoConCinco = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaUno = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panelParidad = new System.Windows.Forms.Panel();
            this.radiobuttonParidadNo = new System.Windows.Forms.RadioButton();
            this.radiobuttonParidadImpar = new System.Windows.Forms.RadioButton();
            this.radiobuttonParidadPar = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.numericupdownBitsDatos = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.textboxBaudios = new System.Windows.Forms.TextBox();
            this.labelDescripcionBnaudios = new System.Windows.Forms.Label();
            this.errorparametros = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.checkboxFijarValoresDefecto = new System.Windows.Forms.CheckBox();
            this.splitcontainerPuertoSerie.Panel1.SuspendLayout();
            this.splitcontainerPuertoSerie.Panel2.SuspendLayout();
            this.splitcontainerPuertoSerie.SuspendLayout();
            this.groupboxPuertoSerie.SuspendLayout();
            this.groupboxPropiedadesConexion.SuspendLayout();
            this.panelBitsParada.SuspendLayout();
            this.panelParidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericupdownBitsDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorparametros)).BeginInit();
            this.SuspendLayout();
            // 
            // splitcontainerPuertoSerie
            // 
            resources.ApplyResources(this.splitcontainerPuertoSerie, "splitcontainerPuertoSerie");
            this.splitcontainerPuertoSerie.Name = "splitcontainerPuertoSerie";
            // 
            // splitcontainerPuertoSerie.Panel1
            // 
            this.splitcontainerPuertoSerie.Panel1.Controls.Add(this.groupboxPuertoSerie);
            // 
            // splitcontainerPuertoSerie.Panel2
            // 
            this.splitcontainerPuertoSerie.Panel2.Controls.Add(this.groupboxPropiedadesConexion);
            // 
            // groupboxPuertoSerie
            // 
            this.groupboxPuertoSerie.Controls.Add(this.listboxPuerto);
            resources.ApplyResources(this.groupboxPuertoSerie, "groupboxPuertoSerie");
            this.groupboxPuertoSerie.Name = "groupboxPuertoSerie";
            this.groupboxPuertoSerie.TabStop = false;
            // 
            // listboxPuerto
            // 
            this.listboxPuerto.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.listboxPuerto, "listboxPuerto");
            this.listboxPuerto.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listboxPuerto.FormattingEnabled = true;
            this.listboxPuerto.Name = "listboxPuerto";
            // 
            // groupboxPropiedadesConexion
            // 
            this.groupboxPropiedadesConexion.Controls.Add(this.panelBitsParada);
            this.groupboxPropiedadesConexion.Controls.Add(this.label3);
            this.groupboxPropiedadesConexion.Controls.Add(this.panelParidad);
            this.groupboxPropiedadesConexion.Controls.Add(this.label2);
            this.groupboxPropiedadesConexion.Controls.Add(this.numericupdownBitsDatos);
            this.groupboxPropiedadesConexion.Controls.Add(this.label1);
            this.groupboxPropiedadesConexion.Controls.Add(this.textboxBaudios);
            this.groupboxPropiedadesConexion.Controls.Add(this.labelDescripcionBnaudios);
            resources.ApplyResources(this.groupboxPropiedadesConexion, "groupboxPropiedadesConexion");
            this.groupboxPropiedadesConexion.Name = "groupboxPropiedadesConexion";
            this.groupboxPropiedadesConexion.TabStop = false;
            // 
            // panelBitsParada
            // 
            resources.ApplyResources(this.panelBitsParada, "panelBitsParada");
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaCero);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaDos);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaUnoConCinco);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaUno);
            this.panelBitsParada.ForeColor = System.Drawing.Color.MidnightBlue;
            this.panelBitsParada.Name = "panelBitsParada";
            // 
            // radiobuttonBitsParadaCero
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaCero, "radiobuttonBitsParadaCero");
            this.radiobuttonBitsParadaCero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaCero.Name = "radiobuttonBitsParadaCero";
            this.radiobuttonBitsParadaCero.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaDos
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaDos, "radiobuttonBitsParadaDos");
            this.radiobuttonBitsParadaDos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaDos.Name = "radiobuttonBitsParadaDos";
            this.radiobuttonBitsParadaDos.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaUnoConCinco
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaUnoConCinco, "radiobuttonBitsParadaUnoConCinco");
            this.radiobuttonBitsParadaUnoConCinco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaUnoConCinco.Name = "radiobuttonBitsParadaUnoConCinco";
            this.radiobuttonBitsParadaUnoConCinco.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaUno
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaUno, "radiobuttonBitsParadaUno");
            this.radiobuttonBitsParadaUno.Checked = true;
            this.radiobuttonBitsParadaUno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaUno.Name = "radiobuttonBitsParadaUno";
            this.radiobuttonBitsParadaUno.TabStop = true;
            this.radiobuttonBitsParadaUno.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelParidad
            // 
            resources.ApplyResources(this.panelParidad, "panelParidad");
            this.panelParidad.Controls.Add(this.radiobuttonParidadNo);
            this.panelParidad.Controls.Add(this.radiobuttonParidadImpar);
            this.panelParidad.Controls.Add(this.radiobuttonParidadPar);
            this.panelParidad.ForeColor = System.Drawing.Color.MidnightBlue;
            this.panelParidad.Name = "panelParidad";
            // 
            // radiobuttonParidadNo
            // 
            resources.ApplyResources(this.radiobuttonParidadNo, "radiobuttonParidadNo");
            this.radiobuttonParidadNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadNo.Name = "radiobuttonParidadNo";
            this.radiobuttonParidadNo.UseVisualStyleBackColor = true;
            // 
            // radiobuttonParidadImpar
            // 
            resources.ApplyResources(this.radiobuttonParidadImpar, "radiobuttonParidadImpar");
            this.radiobuttonParidadImpar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadImpar.Name = "radiobuttonParidadImpar";
            this.radiobuttonParidadImpar.UseVisualStyleBackColor = true;
            // 
            // radiobuttonParidadPar
            // 
            resources.ApplyResources(this.radiobuttonParidadPar, "radiobuttonParidadPar");
            this.radiobuttonParidadPar.Checked = true;
            this.radiobuttonParidadPar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadPar.Name = "radiobuttonParidadPar";
            this.radiobuttonParidadPar.TabStop = true;
            this.radiobuttonParidadPar.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericupdownBitsDatos
            // 
            resources.ApplyResources(this.numericupdownBitsDatos, "numericupdownBitsDatos");
            this.numericupdownBitsDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericupdownBitsDatos.ForeColor = System.Drawing.Color.Crimson;
            this.numericupdownBitsDatos.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericupdownBitsDatos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericupdownBitsDatos.Name = "numericupdownBitsDatos";
            this.numericupdownBitsDatos.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textboxBaudios
            // 
            resources.ApplyResources(this.textboxBaudios, "textboxBaudios");
            this.textboxBaudios.ForeColor = System.Drawing.Color.Crimson;
            this.textboxBaudios.Name = "textboxBaudios";
            // 
            // labelDescripcionBnaudios
            // 
            this.labelDescripcionBnaudios.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.labelDescripcionBnaudios, "labelDescripcionBnaudios");
            this.labelDescripcionBnaudios.Name = "labelDescripcionBnaudios";
            // 
            // errorparametros
            // 
            this.errorparametros.ContainerControl = this;
            // 
            // buttonAceptar
            // 
            resources.ApplyResources(this.buttonAceptar, "buttonAceptar");
            this.buttonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAceptar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            resources.ApplyResources(this.buttonCancelar, "buttonCancelar");
            this.buttonCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // checkboxFijarValoresDefecto
            // 
            resources.ApplyResources(this.checkboxFijarValoresDefecto, "checkboxFijarValoresDefecto");
            this.checkboxFijarValoresDefecto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxFijarValoresDefecto.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxFijarValoresDefecto.Name = "checkboxFijarValoresDefecto";
            // 
            // formParametrosCalibre
            // 
            this.AcceptButton = this.buttonAceptar;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelar;
            this.Controls.Add(this.checkboxFijarValoresDefecto);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.splitcontainerPuertoSerie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formParametrosCalibre";
            this.Load += new System.EventHandler(this.formParametrosCalibre_Load);
            this.splitcontainerPuertoSerie.Panel1.ResumeLayout(false);
            this.splitcontainerPuertoSerie.Panel2.ResumeLayout(false);
            this.splitcontainerPuertoSerie.ResumeLayout(false);
            this.groupboxPuertoSerie.ResumeLayout(false);
            this.groupboxPropiedadesConexion.ResumeLayout(false);
            this.groupboxPropiedadesConexion.PerformLayout();
            this.panelBitsParada.ResumeLayout(false);
            this.panelBitsParada.PerformLayout();
            this.panelParidad.ResumeLayout(false);
            this.panelParidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericupdownBitsDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorparametros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupboxPuertoSerie;
        private System.Windows.Forms.ListBox listboxPuerto;
        private System.Windows.Forms.GroupBox groupboxPropiedadesConexion;
        private System.Windows.Forms.SplitContainer splitcontainerPuertoSerie;
        private System.Windows.Forms.TextBox textboxBaudios;
        private System.Windows.Forms.Label labelDescripcionBnaudios;
        private System.Windows.Forms.ErrorProvider errorparametros;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.CheckBox checkboxFijarValoresDefecto;
		private System.Windows.Forms.NumericUpDown numericupdownBitsDatos;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelParidad;
		private System.Windows.Forms.RadioButton radiobuttonParidadNo;
		private System.Windows.Forms.RadioButton radiobuttonParidadImpar;
		private System.Windows.Forms.RadioButton radiobuttonParidadPar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelBitsParada;
		private System.Windows.Forms.RadioButton radiobuttonBitsParadaCero;
		private System.Windows.Forms.RadioButton radiobuttonBitsParadaDos;
		private System.Windows.Forms.RadioButton radiobuttonBitsParadaUnoConCinco;
		private System.Windows.Forms.RadioButton radiobuttonBitsParadaUno;
    }
}
