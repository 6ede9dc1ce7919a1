namespace WelviVo.Formularios
{
    partial class formAutoActualizadorRemoto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAutoActualizadorRemoto));
            this.splitcontainerActualizador = new System.Windows.Forms.SplitContainer();
            this.groupboxWelviVoRemote = new System.Windows.Forms.GroupBox();
            this.pictureboxWelviVo = new System.Windows.Forms.PictureBox();
            this.groupboxActualizacion = new System.Windows.Forms.GroupBox();
            this.labelEstatusServidor = new System.Windows.Forms.Label();
            this.labelServidor = new System.Windows.Forms.Label();
            this.imagelistActualizador = new System.Windows.Forms.ImageList(this.components);
            this.labelDescripcionServidor = new System.Windows.Forms.Label();
            this.checkboxMinimizarActualizador = new System.Windows.Forms.CheckBox();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.panelImagenesIdentificacion = new System.Windows.Forms.Panel();
            this.labelImagenesIdentificacion = new System.Windows.Forms.Label();
            this.checkboxImagenesIdentificacion = new System.Windows.Forms.CheckBox();
            this.panelBibliografia = new System.Windows.Forms.Panel();
            this.labelBibliografia = new System.Windows.Forms.Label();
            this.checkboxBibliografia = new System.Windows.Forms.CheckBox();
            this.panelAyuda = new System.Windows.Forms.Panel();
            this.labelAyuda = new System.Windows.Forms.Label();
            this.checkboxAyuda = new System.Windows.Forms.CheckBox();
            this.panelPlantillas = new System.Windows.Forms.Panel();
            this.labelPlantillas = new System.Windows.Forms.Label();
            this.numericUDPlantillas = new System.Windows.Forms.NumericUpDown();
            this.radiobuttonPlantillasPrimero = new System.Windows.Forms.RadioButton();
            this.radiobuttonPlantillasTodo = new System.Windows.Forms.RadioButton();
            this.checkboxPlantillas = new System.Windows.Forms.CheckBox();
            this.panelMapas = new System.Windows.Forms.Panel();
            this.labelMapas = new System.Windows.Forms.Label();
            this.numericUDMapas = new System.Windows.Forms.NumericUpDown();
            this.radiobuttonMapasPrimero = new System.Windows.Forms.RadioButton();
            this.radiobuttonMapasTodo = new System.Windows.Forms.RadioButton();
            this.checkboxMapas = new System.Windows.Forms.CheckBox();
            this.panelCatalogo = new System.Windows.Forms.Panel();
            this.labelCatalogo = new System.Windows.Forms.Label();
            this.checkboxCatalogo = new System.Windows.Forms.CheckBox();
            this.panelBD = new System.Windows.Forms.Panel();
            this.labelBD = new System.Windows.Forms.Label();
            this.checkboxBD = new System.Windows.Forms.CheckBox();
            this.panelImagenes = new System.Windows.Forms.Panel();
            this.labelImagenes = new System.Windows.Forms.Label();
            this.numericUDImagenes = new System.Windows.Forms.NumericUpDown();
            this.radiobuttonImagenesPrimero = new System.Windows.Forms.RadioButton();
            this.radiobuttonImagenesTodo = new System.Windows.Forms.RadioButton();
            this.checkboxImagenes = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.notifyActualizador = new System.Windows.Forms.NotifyIcon(this.components);
            this.splitcontainerActualizador.Panel1.SuspendLayout();
            this.splitcontainerActualizador.Panel2.SuspendLayout();
            this.splitcontainerActualizador.SuspendLayout();
            this.groupboxWelviVoRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxWelviVo)).BeginInit();
            this.groupboxActualizacion.SuspendLayout();
            this.panelImagenesIdentificacion.SuspendLayout();
            this.panelBibliografia.SuspendLayout();
            this.panelAyuda.SuspendLayout();
            this.panelPlantillas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDPlantillas)).BeginInit();
            this.panelMapas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDMapas)).BeginInit();
            this.panelCatalogo.SuspendLayout();
            this.panelBD.SuspendLayout();
            this.panelImagenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDImagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // splitcontainerActualizador
            // 
            resources.ApplyResources(this.splitcontainerActualizador, "splitcontainerActualizador");
            this.splitcontainerActualizador.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitcontainerActualizador.Name = "splitcontainerActualizador";
            this.splitcontainerActualizador.Panel1.Controls.Add(this.groupboxWelviVoRemote);
            this.splitcontainerActualizador.Panel2.Controls.Add(this.groupboxActualizacion);
            // 
            // groupboxWelviVoRemote
            // 
            this.groupboxWelviVoRemote.Controls.Add(this.pictureboxWelviVo);
            resources.ApplyResources(this.groupboxWelviVoRemote, "groupboxWelviVoRemote");
            this.groupboxWelviVoRemote.Name = "groupboxWelviVoRemote";
            this.groupboxWelviVoRemote.TabStop = false;
            // 
            // pictureboxWelviVo
            // 
            this.pictureboxWelviVo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxWelviVo, "pictureboxWelviVo");
            this.pictureboxWelviVo.Name = "pictureboxWelviVo";
            this.pictureboxWelviVo.TabStop = false;
            // 
            // groupboxActualizacion
            // 
            this.groupboxActualizacion.Controls.Add(this.labelEstatusServidor);
            this.groupboxActualizacion.Controls.Add(this.labelServidor);
            this.groupboxActualizacion.Controls.Add(this.labelDescripcionServidor);
            this.groupboxActualizacion.Controls.Add(this.checkboxMinimizarActualizador);
            this.groupboxActualizacion.Controls.Add(this.buttonCerrar);
            this.groupboxActualizacion.Controls.Add(this.panelImagenesIdentificacion);
            this.groupboxActualizacion.Controls.Add(this.panelBibliografia);
            this.groupboxActualizacion.Controls.Add(this.panelAyuda);
            this.groupboxActualizacion.Controls.Add(this.panelPlantillas);
            this.groupboxActualizacion.Controls.Add(this.panelMapas);
            this.groupboxActualizacion.Controls.Add(this.panelCatalogo);
            this.groupboxActualizacion.Controls.Add(this.panelBD);
            this.groupboxActualizacion.Controls.Add(this.panelImagenes);
            this.groupboxActualizacion.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.groupboxActualizacion, "groupboxActualizacion");
            this.groupboxActualizacion.Name = "groupboxActualizacion";
            this.groupboxActualizacion.TabStop = false;
            // 
            // labelEstatusServidor
            // 
            resources.ApplyResources(this.labelEstatusServidor, "labelEstatusServidor");
            this.labelEstatusServidor.ForeColor = System.Drawing.Color.Red;
            this.labelEstatusServidor.Name = "labelEstatusServidor";
            // 
            // labelServidor
            // 
            resources.ApplyResources(this.labelServidor, "labelServidor");
            this.labelServidor.ForeColor = System.Drawing.Color.Crimson;
            this.labelServidor.ImageList = this.imagelistActualizador;
            this.labelServidor.Name = "labelServidor";
            // 
            // imagelistActualizador
            // 
            this.imagelistActualizador.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelistActualizador.ImageStream")));
            this.imagelistActualizador.TransparentColor = System.Drawing.Color.Transparent;
            this.imagelistActualizador.Images.SetKeyName(0, "Mensaje009.ico");
            this.imagelistActualizador.Images.SetKeyName(1, "Mensaje011.ico");
            this.imagelistActualizador.Images.SetKeyName(2, "BaseDatos001.ico");
            this.imagelistActualizador.Images.SetKeyName(3, "Estado044.ico");
            this.imagelistActualizador.Images.SetKeyName(4, "Mensaje032.ico");
            // 
            // labelDescripcionServidor
            // 
            resources.ApplyResources(this.labelDescripcionServidor, "labelDescripcionServidor");
            this.labelDescripcionServidor.Name = "labelDescripcionServidor";
            // 
            // checkboxMinimizarActualizador
            // 
            resources.ApplyResources(this.checkboxMinimizarActualizador, "checkboxMinimizarActualizador");
            this.checkboxMinimizarActualizador.Checked = true;
            this.checkboxMinimizarActualizador.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxMinimizarActualizador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxMinimizarActualizador.Name = "checkboxMinimizarActualizador";
            this.checkboxMinimizarActualizador.UseVisualStyleBackColor = true;
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // panelImagenesIdentificacion
            // 
            resources.ApplyResources(this.panelImagenesIdentificacion, "panelImagenesIdentificacion");
            this.panelImagenesIdentificacion.Controls.Add(this.labelImagenesIdentificacion);
            this.panelImagenesIdentificacion.Controls.Add(this.checkboxImagenesIdentificacion);
            this.panelImagenesIdentificacion.Name = "panelImagenesIdentificacion";
            // 
            // labelImagenesIdentificacion
            // 
            resources.ApplyResources(this.labelImagenesIdentificacion, "labelImagenesIdentificacion");
            this.labelImagenesIdentificacion.ForeColor = System.Drawing.Color.Crimson;
            this.labelImagenesIdentificacion.ImageList = this.imagelistActualizador;
            this.labelImagenesIdentificacion.Name = "labelImagenesIdentificacion";
            // 
            // checkboxImagenesIdentificacion
            // 
            resources.ApplyResources(this.checkboxImagenesIdentificacion, "checkboxImagenesIdentificacion");
            this.checkboxImagenesIdentificacion.Checked = true;
            this.checkboxImagenesIdentificacion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxImagenesIdentificacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxImagenesIdentificacion.Name = "checkboxImagenesIdentificacion";
            this.checkboxImagenesIdentificacion.UseVisualStyleBackColor = true;
            // 
            // panelBibliografia
            // 
            resources.ApplyResources(this.panelBibliografia, "panelBibliografia");
            this.panelBibliografia.Controls.Add(this.labelBibliografia);
            this.panelBibliografia.Controls.Add(this.checkboxBibliografia);
            this.panelBibliografia.Name = "panelBibliografia";
            // 
            // labelBibliografia
            // 
            resources.ApplyResources(this.labelBibliografia, "labelBibliografia");
            this.labelBibliografia.ForeColor = System.Drawing.Color.Crimson;
            this.labelBibliografia.ImageList = this.imagelistActualizador;
            this.labelBibliografia.Name = "labelBibliografia";
            // 
            // checkboxBibliografia
            // 
            resources.ApplyResources(this.checkboxBibliografia, "checkboxBibliografia");
            this.checkboxBibliografia.Checked = true;
            this.checkboxBibliografia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxBibliografia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxBibliografia.Name = "checkboxBibliografia";
            this.checkboxBibliografia.UseVisualStyleBackColor = true;
            // 
            // panelAyuda
            // 
            resources.ApplyResources(this.panelAyuda, "panelAyuda");
            this.panelAyuda.Controls.Add(this.labelAyuda);
            this.panelAyuda.Controls.Add(this.checkboxAyuda);
            this.panelAyuda.Name = "panelAyuda";
            // 
            // labelAyuda
            // 
            resources.ApplyResources(this.labelAyuda, "labelAyuda");
            this.labelAyuda.ForeColor = System.Drawing.Color.Crimson;
            this.labelAyuda.ImageList = this.imagelistActualizador;
            this.labelAyuda.Name = "labelAyuda";
            // 
            // checkboxAyuda
            // 
            resources.ApplyResources(this.checkboxAyuda, "checkboxAyuda");
            this.checkboxAyuda.Checked = true;
            this.checkboxAyuda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxAyuda.Name = "checkboxAyuda";
            this.checkboxAyuda.UseVisualStyleBackColor = true;
            // 
            // panelPlantillas
            // 
            resources.ApplyResources(this.panelPlantillas, "panelPlantillas");
            this.panelPlantillas.Controls.Add(this.labelPlantillas);
            this.panelPlantillas.Controls.Add(this.numericUDPlantillas);
            this.panelPlantillas.Controls.Add(this.radiobuttonPlantillasPrimero);
            this.panelPlantillas.Controls.Add(this.radiobuttonPlantillasTodo);
            this.panelPlantillas.Controls.Add(this.checkboxPlantillas);
            this.panelPlantillas.Name = "panelPlantillas";
            // 
            // labelPlantillas
            // 
            resources.ApplyResources(this.labelPlantillas, "labelPlantillas");
            this.labelPlantillas.ForeColor = System.Drawing.Color.Crimson;
            this.labelPlantillas.ImageList = this.imagelistActualizador;
            this.labelPlantillas.Name = "labelPlantillas";
            // 
            // numericUDPlantillas
            // 
            this.numericUDPlantillas.BackColor = System.Drawing.Color.Lavender;
            this.numericUDPlantillas.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.numericUDPlantillas, "numericUDPlantillas");
            this.numericUDPlantillas.ForeColor = System.Drawing.Color.Purple;
            this.numericUDPlantillas.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUDPlantillas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUDPlantillas.Name = "numericUDPlantillas";
            this.numericUDPlantillas.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // radiobuttonPlantillasPrimero
            // 
            resources.ApplyResources(this.radiobuttonPlantillasPrimero, "radiobuttonPlantillasPrimero");
            this.radiobuttonPlantillasPrimero.Checked = true;
            this.radiobuttonPlantillasPrimero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonPlantillasPrimero.Name = "radiobuttonPlantillasPrimero";
            this.radiobuttonPlantillasPrimero.TabStop = true;
            this.radiobuttonPlantillasPrimero.UseVisualStyleBackColor = true;
            this.radiobuttonPlantillasPrimero.CheckedChanged += new System.EventHandler(this.radiobuttonPlantillasPrimero_CheckedChanged);
            // 
            // radiobuttonPlantillasTodo
            // 
            resources.ApplyResources(this.radiobuttonPlantillasTodo, "radiobuttonPlantillasTodo");
            this.radiobuttonPlantillasTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonPlantillasTodo.Name = "radiobuttonPlantillasTodo";
            this.radiobuttonPlantillasTodo.UseVisualStyleBackColor = true;
            this.radiobuttonPlantillasTodo.CheckedChanged += new System.EventHandler(this.radiobuttonPlantillasTodo_CheckedChanged);
            // 
            // checkboxPlantillas
            // 
            resources.ApplyResources(this.checkboxPlantillas, "checkboxPlantillas");
            this.checkboxPlantillas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxPlantillas.Name = "checkboxPlantillas";
            this.checkboxPlantillas.UseVisualStyleBackColor = true;
            this.checkboxPlantillas.CheckedChanged += new System.EventHandler(this.checkboxPlantillas_CheckedChanged);
            // 
            // panelMapas
            // 
            resources.ApplyResources(this.panelMapas, "panelMapas");
            this.panelMapas.Controls.Add(this.labelMapas);
            this.panelMapas.Controls.Add(this.numericUDMapas);
            this.panelMapas.Controls.Add(this.radiobuttonMapasPrimero);
            this.panelMapas.Controls.Add(this.radiobuttonMapasTodo);
            this.panelMapas.Controls.Add(this.checkboxMapas);
            this.panelMapas.Name = "panelMapas";
            // 
            // labelMapas
            // 
            resources.ApplyResources(this.labelMapas, "labelMapas");
            this.labelMapas.ForeColor = System.Drawing.Color.Crimson;
            this.labelMapas.ImageList = this.imagelistActualizador;
            this.labelMapas.Name = "labelMapas";
            // 
            // numericUDMapas
            // 
            this.numericUDMapas.BackColor = System.Drawing.Color.Lavender;
            this.numericUDMapas.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.numericUDMapas, "numericUDMapas");
            this.numericUDMapas.ForeColor = System.Drawing.Color.Purple;
            this.numericUDMapas.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUDMapas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUDMapas.Name = "numericUDMapas";
            this.numericUDMapas.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // radiobuttonMapasPrimero
            // 
            resources.ApplyResources(this.radiobuttonMapasPrimero, "radiobuttonMapasPrimero");
            this.radiobuttonMapasPrimero.Checked = true;
            this.radiobuttonMapasPrimero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonMapasPrimero.Name = "radiobuttonMapasPrimero";
            this.radiobuttonMapasPrimero.TabStop = true;
            this.radiobuttonMapasPrimero.UseVisualStyleBackColor = true;
            this.radiobuttonMapasPrimero.CheckedChanged += new System.EventHandler(this.radiobuttonMapasPrimero_CheckedChanged);
            // 
            // radiobuttonMapasTodo
            // 
            resources.ApplyResources(this.radiobuttonMapasTodo, "radiobuttonMapasTodo");
            this.radiobuttonMapasTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonMapasTodo.Name = "radiobuttonMapasTodo";
            this.radiobuttonMapasTodo.UseVisualStyleBackColor = true;
            this.radiobuttonMapasTodo.CheckedChanged += new System.EventHandler(this.radiobuttonMapasTodo_CheckedChanged);
            // 
            // checkboxMapas
            // 
            resources.ApplyResources(this.checkboxMapas, "checkboxMapas");
            this.checkboxMapas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxMapas.Name = "checkboxMapas";
            this.checkboxMapas.UseVisualStyleBackColor = true;
            this.checkboxMapas.CheckedChanged += new System.EventHandler(this.checkboxMapas_CheckedChanged);
            // 
            // panelCatalogo
            // 
            resources.ApplyResources(this.panelCatalogo, "panelCatalogo");
            this.panelCatalogo.Controls.Add(this.labelCatalogo);
            this.panelCatalogo.Controls.Add(this.checkboxCatalogo);
            this.panelCatalogo.Name = "panelCatalogo";
            // 
            // labelCatalogo
            // 
            resources.ApplyResources(this.labelCatalogo, "labelCatalogo");
            this.labelCatalogo.ForeColor = System.Drawing.Color.Crimson;
            this.labelCatalogo.ImageList = this.imagelistActualizador;
            this.labelCatalogo.Name = "labelCatalogo";
            // 
            // checkboxCatalogo
            // 
            resources.ApplyResources(this.checkboxCatalogo, "checkboxCatalogo");
            this.checkboxCatalogo.Checked = true;
            this.checkboxCatalogo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxCatalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxCatalogo.Name = "checkboxCatalogo";
            this.checkboxCatalogo.UseVisualStyleBackColor = true;
            // 
            // panelBD
            // 
            resources.ApplyResources(this.panelBD, "panelBD");
            this.panelBD.Controls.Add(this.labelBD);
            this.panelBD.Controls.Add(this.checkboxBD);
            this.panelBD.Name = "panelBD";
            // 
            // labelBD
            // 
            resources.ApplyResources(this.labelBD, "labelBD");
            this.labelBD.ForeColor = System.Drawing.Color.Crimson;
            this.labelBD.ImageList = this.imagelistActualizador;
            this.labelBD.Name = "labelBD";
            // 
            // checkboxBD
            // 
            resources.ApplyResources(this.checkboxBD, "checkboxBD");
            this.checkboxBD.Checked = true;
            this.checkboxBD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxBD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxBD.Name = "checkboxBD";
            this.checkboxBD.UseVisualStyleBackColor = true;
            // 
            // panelImagenes
            // 
            resources.ApplyResources(this.panelImagenes, "panelImagenes");
            this.panelImagenes.Controls.Add(this.labelImagenes);
            this.panelImagenes.Controls.Add(this.numericUDImagenes);
            this.panelImagenes.Controls.Add(this.radiobuttonImagenesPrimero);
            this.panelImagenes.Controls.Add(this.radiobuttonImagenesTodo);
            this.panelImagenes.Controls.Add(this.checkboxImagenes);
            this.panelImagenes.Name = "panelImagenes";
            // 
            // labelImagenes
            // 
            resources.ApplyResources(this.labelImagenes, "labelImagenes");
            this.labelImagenes.ForeColor = System.Drawing.Color.Crimson;
            this.labelImagenes.ImageList = this.imagelistActualizador;
            this.labelImagenes.Name = "labelImagenes";
            // 
            // numericUDImagenes
            // 
            this.numericUDImagenes.BackColor = System.Drawing.Color.Lavender;
            this.numericUDImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.numericUDImagenes, "numericUDImagenes");
            this.numericUDImagenes.ForeColor = System.Drawing.Color.Purple;
            this.numericUDImagenes.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUDImagenes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUDImagenes.Name = "numericUDImagenes";
            this.numericUDImagenes.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // radiobuttonImagenesPrimero
            // 
            resources.ApplyResources(this.radiobuttonImagenesPrimero, "radiobuttonImagenesPrimero");
            this.radiobuttonImagenesPrimero.Checked = true;
            this.radiobuttonImagenesPrimero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonImagenesPrimero.Name = "radiobuttonImagenesPrimero";
            this.radiobuttonImagenesPrimero.TabStop = true;
            this.radiobuttonImagenesPrimero.UseVisualStyleBackColor = true;
            this.radiobuttonImagenesPrimero.CheckedChanged += new System.EventHandler(this.radiobuttonImagenesPrimero_CheckedChanged);
            // 
            // radiobuttonImagenesTodo
            // 
            resources.ApplyResources(this.radiobuttonImagenesTodo, "radiobuttonImagenesTodo");
            this.radiobuttonImagenesTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonImagenesTodo.Name = "radiobuttonImagenesTodo";
            this.radiobuttonImagenesTodo.UseVisualStyleBackColor = true;
            this.radiobuttonImagenesTodo.CheckedChanged += new System.EventHandler(this.radiobuttonImagenesTodo_CheckedChanged);
            // 
            // checkboxImagenes
            // 
            resources.ApplyResources(this.checkboxImagenes, "checkboxImagenes");
            this.checkboxImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxImagenes.Name = "checkboxImagenes";
            this.checkboxImagenes.UseVisualStyleBackColor = true;
            this.checkboxImagenes.CheckedChanged += new System.EventHandler(this.checkboxImagenes_CheckedChanged);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // notifyActualizador
            // 
            this.notifyActualizador.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.notifyActualizador, "notifyActualizador");
            this.notifyActualizador.BalloonTipClicked += new System.EventHandler(this.notifyActualizador_BalloonTipClicked);
            this.notifyActualizador.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyActualizador_MouseDoubleClick);
            // 
            // formAutoActualizadorRemoto
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ControlBox = false;
            this.Controls.Add(this.splitcontainerActualizador);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formAutoActualizadorRemoto";
            this.Load += new System.EventHandler(this.formAutoActualizadorRemoto_Load);
            this.splitcontainerActualizador.Panel1.ResumeLayout(false);
            this.splitcontainerActualizador.Panel2.ResumeLayout(false);
            this.splitcontainerActualizador.ResumeLayout(false);
            this.groupboxWelviVoRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxWelviVo)).EndInit();
            this.groupboxActualizacion.ResumeLayout(false);
            this.groupboxActualizacion.PerformLayout();
            this.panelImagenesIdentificacion.ResumeLayout(false);
            this.panelImagenesIdentificacion.PerformLayout();
            this.panelBibliografia.ResumeLayout(false);
            this.panelBibliografia.PerformLayout();
            this.panelAyuda.ResumeLayout(false);
            this.panelAyuda.PerformLayout();
            this.panelPlantillas.ResumeLayout(false);
            this.panelPlantillas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDPlantillas)).EndInit();
            this.panelMapas.ResumeLayout(false);
            this.panelMapas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDMapas)).EndInit();
            this.panelCatalogo.ResumeLayout(false);
            this.panelCatalogo.PerformLayout();
            this.panelBD.ResumeLayout(false);
            this.panelBD.PerformLayout();
            this.panelImagenes.ResumeLayout(false);
            this.panelImagenes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDImagenes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NotifyIcon notifyActualizador;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.SplitContainer splitcontainerActualizador;
        private System.Windows.Forms.GroupBox groupboxActualizacion;
        private System.Windows.Forms.PictureBox pictureboxWelviVo;
        private System.Windows.Forms.CheckBox checkboxBD;
        private System.Windows.Forms.CheckBox checkboxCatalogo;
        private System.Windows.Forms.Panel panelImagenes;
        private System.Windows.Forms.NumericUpDown numericUDImagenes;
        private System.Windows.Forms.RadioButton radiobuttonImagenesPrimero;
        private System.Windows.Forms.RadioButton radiobuttonImagenesTodo;
        private System.Windows.Forms.CheckBox checkboxImagenes;
        private System.Windows.Forms.Panel panelCatalogo;
        private System.Windows.Forms.Label labelCatalogo;
        private System.Windows.Forms.Panel panelBD;
        private System.Windows.Forms.Label labelBD;
        private System.Windows.Forms.Label labelImagenes;
        private System.Windows.Forms.Panel panelAyuda;
        private System.Windows.Forms.Label labelAyuda;
        private System.Windows.Forms.CheckBox checkboxAyuda;
        private System.Windows.Forms.Panel panelPlantillas;
        private System.Windows.Forms.Label labelPlantillas;
        private System.Windows.Forms.NumericUpDown numericUDPlantillas;
        private System.Windows.Forms.RadioButton radiobuttonPlantillasPrimero;
        private System.Windows.Forms.RadioButton radiobuttonPlantillasTodo;
        private System.Windows.Forms.CheckBox checkboxPlantillas;
        private System.Windows.Forms.Panel panelMapas;
        private System.Windows.Forms.Label labelMapas;
        private System.Windows.Forms.NumericUpDown numericUDMapas;
        private System.Windows.Forms.RadioButton radiobuttonMapasPrimero;
        private System.Windows.Forms.RadioButton radiobuttonMapasTodo;
        private System.Windows.Forms.CheckBox checkboxMapas;
        private System.Windows.Forms.Panel panelBibliografia;
        private System.Windows.Forms.Label labelBibliografia;
        private System.Windows.Forms.CheckBox checkboxBibliografia;
        private System.Windows.Forms.Panel panelImagenesIdentificacion;
        private System.Windows.Forms.Label labelImagenesIdentificacion;
        private System.Windows.Forms.CheckBox checkboxImagenesIdentificacion;
        private System.Windows.Forms.ImageList imagelistActualizador;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.CheckBox checkboxMinimizarActualizador;
        private System.Windows.Forms.GroupBox groupboxWelviVoRemote;
        private System.Windows.Forms.Label labelDescripcionServidor;
        private System.Windows.Forms.Label labelServidor;
        private System.Windows.Forms.Label labelEstatusServidor;
    }
}
