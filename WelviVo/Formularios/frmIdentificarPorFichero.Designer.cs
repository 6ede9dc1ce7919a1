namespace WelviVo.Formularios
{
    partial class frmIdentificarPorFichero
    {
        /// <summary>
        /// Contenedor de componentes del formulario
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">Indica si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIdentificarPorFichero));
            this.labelArchivoEntrada = new System.Windows.Forms.Label();
            this.textboxArchivoEntrada = new System.Windows.Forms.TextBox();
            this.buttonArchivoEntrada = new System.Windows.Forms.Button();
            this.labelArchivoSalida = new System.Windows.Forms.Label();
            this.textboxArchivoSalida = new System.Windows.Forms.TextBox();
            this.buttonArchivoSalida = new System.Windows.Forms.Button();
            this.buttonIdentificar = new System.Windows.Forms.Button();
            this.listviewResultados = new System.Windows.Forms.ListView();
            this.columnheaderCodigo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderOrden = new System.Windows.Forms.ColumnHeader();
            this.columnheaderFamilia = new System.Windows.Forms.ColumnHeader();
            this.columnheaderGenero = new System.Windows.Forms.ColumnHeader();
            this.columnheaderEspecie = new System.Windows.Forms.ColumnHeader();
            this.columnheaderMensaje = new System.Windows.Forms.ColumnHeader();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.openfiledialogEntrada = new System.Windows.Forms.OpenFileDialog();
            this.savefiledialogSalida = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelArchivoEntrada
            // 
            resources.ApplyResources(this.labelArchivoEntrada, "labelArchivoEntrada");
            this.labelArchivoEntrada.Name = "labelArchivoEntrada";
            // 
            // textboxArchivoEntrada
            // 
            resources.ApplyResources(this.textboxArchivoEntrada, "textboxArchivoEntrada");
            this.textboxArchivoEntrada.Name = "textboxArchivoEntrada";
            // 
            // buttonArchivoEntrada
            // 
            resources.ApplyResources(this.buttonArchivoEntrada, "buttonArchivoEntrada");
            this.buttonArchivoEntrada.Name = "buttonArchivoEntrada";
            this.buttonArchivoEntrada.UseVisualStyleBackColor = true;
            this.buttonArchivoEntrada.Click += new System.EventHandler(this.buttonArchivoEntrada_Click);
            // 
            // labelArchivoSalida
            // 
            resources.ApplyResources(this.labelArchivoSalida, "labelArchivoSalida");
            this.labelArchivoSalida.Name = "labelArchivoSalida";
            // 
            // textboxArchivoSalida
            // 
            resources.ApplyResources(this.textboxArchivoSalida, "textboxArchivoSalida");
            this.textboxArchivoSalida.Name = "textboxArchivoSalida";
            // 
            // buttonArchivoSalida
            // 
            resources.ApplyResources(this.buttonArchivoSalida, "buttonArchivoSalida");
            this.buttonArchivoSalida.Name = "buttonArchivoSalida";
            this.buttonArchivoSalida.UseVisualStyleBackColor = true;
            this.buttonArchivoSalida.Click += new System.EventHandler(this.buttonArchivoSalida_Click);
            // 
            // buttonIdentificar
            // 
            resources.ApplyResources(this.buttonIdentificar, "buttonIdentificar");
            this.buttonIdentificar.Name = "buttonIdentificar";
            this.buttonIdentificar.UseVisualStyleBackColor = true;
            this.buttonIdentificar.Click += new System.EventHandler(this.buttonIdentificar_Click);
            // 
            // listviewResultados
            // 
            resources.ApplyResources(this.listviewResultados, "listviewResultados");
            this.listviewResultados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderCodigo,
            this.columnheaderOrden,
            this.columnheaderFamilia,
            this.columnheaderGenero,
            this.columnheaderEspecie,
            this.columnheaderMensaje});
            this.listviewResultados.FullRowSelect = true;
            this.listviewResultados.MultiSelect = false;
            this.listviewResultados.Name = "listviewResultados";
            this.listviewResultados.View = System.Windows.Forms.View.Details;
            this.listviewResultados.DoubleClick += new System.EventHandler(this.listviewResultados_DoubleClick);
            // 
            // columnheaderCodigo .. columnheaderMensaje
            // 
            resources.ApplyResources(this.columnheaderCodigo, "columnheaderCodigo");
            resources.ApplyResources(this.columnheaderOrden, "columnheaderOrden");
            resources.ApplyResources(this.columnheaderFamilia, "columnheaderFamilia");
            resources.ApplyResources(this.columnheaderGenero, "columnheaderGenero");
            resources.ApplyResources(this.columnheaderEspecie, "columnheaderEspecie");
            resources.ApplyResources(this.columnheaderMensaje, "columnheaderMensaje");
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // savefiledialogSalida
            // 
            resources.ApplyResources(this.savefiledialogSalida, "savefiledialogSalida");
            // 
            // frmIdentificarPorFichero
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.listviewResultados);
            this.Controls.Add(this.buttonIdentificar);
            this.Controls.Add(this.buttonArchivoSalida);
            this.Controls.Add(this.textboxArchivoSalida);
            this.Controls.Add(this.labelArchivoSalida);
            this.Controls.Add(this.buttonArchivoEntrada);
            this.Controls.Add(this.textboxArchivoEntrada);
            this.Controls.Add(this.labelArchivoEntrada);
            this.Name = "frmIdentificarPorFichero";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelArchivoEntrada;
        private System.Windows.Forms.TextBox textboxArchivoEntrada;
        private System.Windows.Forms.Button buttonArchivoEntrada;
        private System.Windows.Forms.Label labelArchivoSalida;
        private System.Windows.Forms.TextBox textboxArchivoSalida;
        private System.Windows.Forms.Button buttonArchivoSalida;
        private System.Windows.Forms.Button buttonIdentificar;
        private System.Windows.Forms.ListView listviewResultados;
        private System.Windows.Forms.ColumnHeader columnheaderCodigo;
        private System.Windows.Forms.ColumnHeader columnheaderOrden;
        private System.Windows.Forms.ColumnHeader columnheaderFamilia;
        private System.Windows.Forms.ColumnHeader columnheaderGenero;
        private System.Windows.Forms.ColumnHeader columnheaderEspecie;
        private System.Windows.Forms.ColumnHeader columnheaderMensaje;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.OpenFileDialog openfiledialogEntrada;
        private System.Windows.Forms.SaveFileDialog savefiledialogSalida;
    }
}
