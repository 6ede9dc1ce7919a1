namespace WelviVo.Formularios
{
    partial class formGestorImagen
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formGestorImagen));
            this.splitcontainerImagen = new System.Windows.Forms.SplitContainer();
            this.groupboxIdiomas = new System.Windows.Forms.GroupBox();
            this.linklabelCargarDesdeServidor = new System.Windows.Forms.LinkLabel();
            this.listviewIdiomaAplicacion = new System.Windows.Forms.ListView();
            this.columnheaderIdioma = new System.Windows.Forms.ColumnHeader();
            this.columnheaderNombre = new System.Windows.Forms.ColumnHeader();
            this.columnheaderDisponibilidad = new System.Windows.Forms.ColumnHeader();
            this.imlSelector = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitcontainerVersionDisponible = new System.Windows.Forms.SplitContainer();
            this.pictureboxImagen = new System.Windows.Forms.PictureBox();
            this.pictureboxEspera = new System.Windows.Forms.PictureBox();
            this.buttonSeleccionarImagen = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.groupboxImagen = new System.Windows.Forms.GroupBox();
            this.labelImagen = new System.Windows.Forms.Label();
            this.checkboxDescargasTemporales = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainerImagen)).BeginInit();
            this.splitcontainerImagen.Panel1.SuspendLayout();
            this.splitcontainerImagen.Panel2.SuspendLayout();
            this.splitcontainerImagen.SuspendLayout();
            this.groupboxIdiomas.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainerVersionDisponible)).BeginInit();
            this.splitcontainerVersionDisponible.Panel1.SuspendLayout();
            this.splitcontainerVersionDisponible.Panel2.SuspendLayout();
            this.splitcontainerVersionDisponible.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).BeginInit();
            this.groupboxImagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerImagen
            // 
            resources.ApplyResources(this.splitcontainerImagen, "splitcontainerImagen");
            this.splitcontainerImagen.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitcontainerImagen.Name = "splitcontainerImagen";
            // 
            // splitcontainerImagen.Panel1
            // 
            this.splitcontainerImagen.Panel1.Controls.Add(this.groupboxIdiomas);
            // 
            // splitcontainerImagen.Panel2
            // 
            this.splitcontainerImagen.Panel2.Controls.Add(this.groupBox1);
            // 
            // groupboxIdiomas
            // 
            this.groupboxIdiomas.Controls.Add(this.linklabelCargarDesdeServidor);
            this.groupboxIdiomas.Controls.Add(this.listviewIdiomaAplicacion);
            resources.ApplyResources(this.groupboxIdiomas, "groupboxIdiomas");
            this.groupboxIdiomas.Name = "groupboxIdiomas";
            this.groupboxIdiomas.TabStop = false;
            // 
            // linklabelCargarDesdeServidor
            // 
            resources.ApplyResources(this.linklabelCargarDesdeServidor, "linklabelCargarDesdeServidor");
            this.linklabelCargarDesdeServidor.LinkColor = System.Drawing.Color.Indigo;
            this.linklabelCargarDesdeServidor.Name = "linklabelCargarDesdeServidor";
            this.linklabelCargarDesdeServidor.TabStop = true;
            this.linklabelCargarDesdeServidor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabelCargarDesdeServidor_LinkClicked);
            // 
            // listviewIdiomaAplicacion
            // 
            resources.ApplyResources(this.listviewIdiomaAplicacion, "listviewIdiomaAplicacion");
            this.listviewIdiomaAplicacion.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewIdiomaAplicacion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderIdioma,
            this.columnheaderNombre,
            this.columnheaderDisponibilidad});
            this.listviewIdiomaAplicacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewIdiomaAplicacion.FullRowSelect = true;
            this.listviewIdiomaAplicacion.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewIdiomaAplicacion.HideSelection = false;
            this.listviewIdiomaAplicacion.MultiSelect = false;
            this.listviewIdiomaAplicacion.Name = "listviewIdiomaAplicacion";
            this.listviewIdiomaAplicacion.SmallImageList = this.imlSelector;
            this.listviewIdiomaAplicacion.UseCompatibleStateImageBehavior = false;
            this.listviewIdiomaAplicacion.View = System.Windows.Forms.View.Details;
            this.listviewIdiomaAplicacion.SelectedIndexChanged += new System.EventHandler(this.listviewIdiomaAplicacion_SelectedIndexChanged);
            // 
            // columnheaderIdioma
            // 
            resources.ApplyResources(this.columnheaderIdioma, "columnheaderIdioma");
            // 
            // columnheaderNombre
            // 
            resources.ApplyResources(this.columnheaderNombre, "columnheaderNombre");
            // 
            // columnheaderDisponibilidad
            // 
            resources.ApplyResources(this.columnheaderDisponibilidad, "columnheaderDisponibilidad");
            // 
            // imlSelector
            // 
            this.imlSelector.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlSelector.ImageStream")));
            this.imlSelector.TransparentColor = System.Drawing.Color.Transparent;
            this.imlSelector.Images.SetKeyName(0, "Edición034.ico");
            this.imlSelector.Images.SetKeyName(1, "BaseDatos001.ico");
            this.imlSelector.Images.SetKeyName(2, "Edición051.ico");
            this.imlSelector.Images.SetKeyName(3, "Edición154.ico");
            this.imlSelector.Images.SetKeyName(4, "Comunicación025.ico");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitcontainerVersionDisponible);
            this.groupBox1.Controls.Add(this.buttonSeleccionarImagen);
            this.groupBox1.Controls.Add(this.buttonCerrar);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // splitcontainerVersionDisponible
            // 
            resources.ApplyResources(this.splitcontainerVersionDisponible, "splitcontainerVersionDisponible");
            this.splitcontainerVersionDisponible.Name = "splitcontainerVersionDisponible";
            // 
            // splitcontainerVersionDisponible.Panel1
            // 
            this.splitcontainerVersionDisponible.Panel1.Controls.Add(this.pictureboxImagen);
            // 
            // splitcontainerVersionDisponible.Panel2
            // 
            this.splitcontainerVersionDisponible.Panel2.Controls.Add(this.pictureboxEspera);
            this.splitcontainerVersionDisponible.Panel2Collapsed = true;
            // 
            // pictureboxImagen
            // 
            this.pictureboxImagen.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxImagen, "pictureboxImagen");
            this.pictureboxImagen.Name = "pictureboxImagen";
            this.pictureboxImagen.TabStop = false;
            // 
            // pictureboxEspera
            // 
            this.pictureboxEspera.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxEspera, "pictureboxEspera");
            this.pictureboxEspera.Name = "pictureboxEspera";
            this.pictureboxEspera.TabStop = false;
            // 
            // buttonSeleccionarImagen
            // 
            resources.ApplyResources(this.buttonSeleccionarImagen, "buttonSeleccionarImagen");
            this.buttonSeleccionarImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSeleccionarImagen.Name = "buttonSeleccionarImagen";
            this.buttonSeleccionarImagen.UseVisualStyleBackColor = true;
            this.buttonSeleccionarImagen.Click += new System.EventHandler(this.buttonSeleccionarImagen_Click);
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // groupboxImagen
            // 
            resources.ApplyResources(this.groupboxImagen, "groupboxImagen");
            this.groupboxImagen.Controls.Add(this.labelImagen);
            this.groupboxImagen.Name = "groupboxImagen";
            this.groupboxImagen.TabStop = false;
            // 
            // labelImagen
            // 
            resources.ApplyResources(this.labelImagen, "labelImagen");
            this.labelImagen.ForeColor = System.Drawing.Color.Crimson;
            this.labelImagen.Name = "labelImagen";
            // 
            // checkboxDescargasTemporales
            // 
            resources.ApplyResources(this.checkboxDescargasTemporales, "checkboxDescargasTemporales");
            this.checkboxDescargasTemporales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxDescargasTemporales.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxDescargasTemporales.Name = "checkboxDescargasTemporales";
            this.checkboxDescargasTemporales.UseVisualStyleBackColor = true;
            this.checkboxDescargasTemporales.CheckedChanged += new System.EventHandler(this.checkboxDescargasTemporales_CheckedChanged);
            // 
            // formGestorImagen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.checkboxDescargasTemporales);
            this.Controls.Add(this.splitcontainerImagen);
            this.Controls.Add(this.groupboxImagen);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Name = "formGestorImagen";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formGestorImagen_FormClosing);
            this.Load += new System.EventHandler(this.formGestorImagen_Load);
            this.splitcontainerImagen.Panel1.ResumeLayout(false);
            this.splitcontainerImagen.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainerImagen)).EndInit();
            this.splitcontainerImagen.ResumeLayout(false);
            this.groupboxIdiomas.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.splitcontainerVersionDisponible.Panel1.ResumeLayout(false);
            this.splitcontainerVersionDisponible.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitcontainerVersionDisponible)).EndInit();
            this.splitcontainerVersionDisponible.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).EndInit();
            this.groupboxImagen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox   groupboxImagen;
        private System.Windows.Forms.Label      labelImagen;
        private System.Windows.Forms.SplitContainer splitcontainerImagen;
        private System.Windows.Forms.GroupBox   groupboxIdiomas;
        private System.Windows.Forms.GroupBox   groupBox1;
        private System.Windows.Forms.ListView   listviewIdiomaAplicacion;
        private System.Windows.Forms.ColumnHeader columnheaderIdioma;
        private System.Windows.Forms.ColumnHeader columnheaderNombre;
        private System.Windows.Forms.LinkLabel  linklabelCargarDesdeServidor;
        private System.Windows.Forms.PictureBox pictureboxImagen;
        private System.Windows.Forms.Button     buttonSeleccionarImagen;
        private System.Windows.Forms.Button     buttonCerrar;
        private System.Windows.Forms.ImageList  imlSelector;
        private System.Windows.Forms.ColumnHeader columnheaderDisponibilidad;
        private System.Windows.Forms.CheckBox   checkboxDescargasTemporales;
        private System.Windows.Forms.SplitContainer splitcontainerVersionDisponible;
        private System.Windows.Forms.PictureBox pictureboxEspera;
    }
}
