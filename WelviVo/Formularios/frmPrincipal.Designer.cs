namespace WelviVo.Formularios
{
    partial class frmPrincipal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.splitcontainerPrincipal = new System.Windows.Forms.SplitContainer();
            this.picPez = new System.Windows.Forms.PictureBox();
            this.contextmenustripImagen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemMultiIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemConsultarNombresComunes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemMapa = new System.Windows.Forms.ToolStripMenuItem();
            this.groupboxActualizacionRemota = new System.Windows.Forms.GroupBox();
            this.labelProcesoActualizacionEstatus = new System.Windows.Forms.Label();
            this.pictureboxProcesoActualizacion = new System.Windows.Forms.PictureBox();
            this.labelProcesoActualizacion = new System.Windows.Forms.Label();
            this.buttonCancelarActualizacionAutomatica = new System.Windows.Forms.Button();
            this.progressbarActualizacionRemota = new System.Windows.Forms.ProgressBar();
            this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArchivoNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArchivoAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuArchivoGestionarPlantillas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuArchivoSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMediciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMedicionesIdentificarPorPantalla = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMedicionesIdentificarPorFichero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEspecies = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMedicionesListadoDeEspecies = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTaxonomiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unstructuredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.structuredCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMedicionesBibliografia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstadistica = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemConfiguracionIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemConfiguracionPuertoSerie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemConfiguracionActualizaciónRemota = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemActualizaciónAutomática = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuItemGestorDeActualizacion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuItemActualizacionIndependiente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVentanas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemMosaico = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAyuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAyudaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAyudaVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAyudaAcercade = new System.Windows.Forms.ToolStripMenuItem();
            this.imlPrincipal = new System.Windows.Forms.ImageList(this.components);
            this.tooltipPrncipal = new System.Windows.Forms.ToolTip(this.components);
            this.pictureboxActualizacionRemota = new System.Windows.Forms.PictureBox();
            this.splitcontainerPrincipal.Panel1.SuspendLayout();
            this.splitcontainerPrincipal.Panel2.SuspendLayout();
            this.splitcontainerPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPez)).BeginInit();
            this.contextmenustripImagen.SuspendLayout();
            this.groupboxActualizacionRemota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxProcesoActualizacion)).BeginInit();
            this.mnuPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxActualizacionRemota)).BeginInit();
            this.SuspendLayout();
            // 
            // splitcontainerPrincipal
            // 
            this.splitcontainerPrincipal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.splitcontainerPrincipal, "splitcontainerPrincipal");
            this.splitcontainerPrincipal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerPrincipal.Name = "splitcontainerPrincipal";
            // 
            // splitcontainerPrincipal.Panel1
            // 
            this.splitcontainerPrincipal.Panel1.Controls.Add(this.picPez);
            resources.ApplyResources(this.splitcontainerPrincipal.Panel1, "splitcontainerPrincipal.Panel1");
            // 
            // splitcontainerPrincipal.Panel2
            // 
            this.splitcontainerPrincipal.Panel2.Controls.Add(this.groupboxActualizacionRemota);
            resources.ApplyResources(this.splitcontainerPrincipal.Panel2, "splitcontainerPrincipal.Panel2");
            this.splitcontainerPrincipal.TabStop = false;
            // 
            // picPez
            // 
            this.picPez.BackColor = System.Drawing.Color.White;
            this.picPez.ContextMenuStrip = this.contextmenustripImagen;
            resources.ApplyResources(this.picPez, "picPez");
            this.picPez.Name = "picPez";
            this.picPez.TabStop = false;
            // 
            // contextmenustripImagen
            // 
            this.contextmenustripImagen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemMultiIdioma,
            this.toolstripmenuitemConsultarNombresComunes,
            this.toolstripmenuitemMapa});
            this.contextmenustripImagen.Name = "contextmenustripImagen";
            resources.ApplyResources(this.contextmenustripImagen, "contextmenustripImagen");
            // 
            // toolstripmenuitemMultiIdioma
            // 
            this.toolstripmenuitemMultiIdioma.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemMultiIdioma, "toolstripmenuitemMultiIdioma");
            this.toolstripmenuitemMultiIdioma.Name = "toolstripmenuitemMultiIdioma";
            this.toolstripmenuitemMultiIdioma.Click += new System.EventHandler(this.toolstripmenuitemMultiIdioma_Click);
            // 
            // toolstripmenuitemConsultarNombresComunes
            // 
            resources.ApplyResources(this.toolstripmenuitemConsultarNombresComunes, "toolstripmenuitemConsultarNombresComunes");
            this.toolstripmenuitemConsultarNombresComunes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemConsultarNombresComunes.Name = "toolstripmenuitemConsultarNombresComunes";
            this.toolstripmenuitemConsultarNombresComunes.Click += new System.EventHandler(this.toolstripmenuitemConsultarNombresComunes_Click);
            // 
            // toolstripmenuitemMapa
            // 
            resources.ApplyResources(this.toolstripmenuitemMapa, "toolstripmenuitemMapa");
            this.toolstripmenuitemMapa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemMapa.Name = "toolstripmenuitemMapa";
            this.toolstripmenuitemMapa.Click += new System.EventHandler(this.toolstripmenuitemMapa_Click);
            // 
            // groupboxActualizacionRemota
            // 
            this.groupboxActualizacionRemota.Controls.Add(this.labelProcesoActualizacionEstatus);
            this.groupboxActualizacionRemota.Controls.Add(this.pictureboxProcesoActualizacion);
            this.groupboxActualizacionRemota.Controls.Add(this.labelProcesoActualizacion);
            this.groupboxActualizacionRemota.Controls.Add(this.buttonCancelarActualizacionAutomatica);
            this.groupboxActualizacionRemota.Controls.Add(this.progressbarActualizacionRemota);
            resources.ApplyResources(this.groupboxActualizacionRemota, "groupboxActualizacionRemota");
            this.groupboxActualizacionRemota.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupboxActualizacionRemota.Name = "groupboxActualizacionRemota";
            this.groupboxActualizacionRemota.TabStop = false;
            // 
            // labelProcesoActualizacionEstatus
            // 
            resources.ApplyResources(this.labelProcesoActualizacionEstatus, "labelProcesoActualizacionEstatus");
            this.labelProcesoActualizacionEstatus.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelProcesoActualizacionEstatus.Name = "labelProcesoActualizacionEstatus";
            // 
            // pictureboxProcesoActualizacion
            // 
            resources.ApplyResources(this.pictureboxProcesoActualizacion, "pictureboxProcesoActualizacion");
            this.pictureboxProcesoActualizacion.Name = "pictureboxProcesoActualizacion";
            this.pictureboxProcesoActualizacion.TabStop = false;
            // 
            // labelProcesoActualizacion
            // 
            resources.ApplyResources(this.labelProcesoActualizacion, "labelProcesoActualizacion");
            this.labelProcesoActualizacion.ForeColor = System.Drawing.Color.Crimson;
            this.labelProcesoActualizacion.Name = "labelProcesoActualizacion";
            // 
            // buttonCancelarActualizacionAutomatica
            // 
            resources.ApplyResources(this.buttonCancelarActualizacionAutomatica, "buttonCancelarActualizacionAutomatica");
            this.buttonCancelarActualizacionAutomatica.Name = "buttonCancelarActualizacionAutomatica";
            this.buttonCancelarActualizacionAutomatica.UseVisualStyleBackColor = true;
            this.buttonCancelarActualizacionAutomatica.Click += new System.EventHandler(this.buttonCancelarActualizacionAutomatica_Click);
            // 
            // progressbarActualizacionRemota
            // 
            resources.ApplyResources(this.progressbarActualizacionRemota, "progressbarActualizacionRemota");
            this.progressbarActualizacionRemota.Name = "progressbarActualizacionRemota";
            this.progressbarActualizacionRemota.Step = 1;
            // 
            // mnuPrincipal
            // 
            resources.ApplyResources(this.mnuPrincipal, "mnuPrincipal");
            this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArchivo,
            this.mnuMediciones,
            this.mnuEspecies,
            this.mnuEstadistica,
            this.mnuConfiguracion,
            this.mnuVentanas,
            this.mnuAyuda});
            this.mnuPrincipal.Name = "mnuPrincipal";
            // 
            // mnuArchivo
            // 
            this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArchivoNuevo,
            this.mnuArchivoAbrir,
            this.toolStripMenuItem6,
            this.mnuArchivoGestionarPlantillas,
            this.toolStripMenuItem1,
            this.mnuArchivoSalir});
            resources.ApplyResources(this.mnuArchivo, "mnuArchivo");
            this.mnuArchivo.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuArchivo.Name = "mnuArchivo";
            // 
            // mnuArchivoNuevo
            // 
            this.mnuArchivoNuevo.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuArchivoNuevo, "mnuArchivoNuevo");
            this.mnuArchivoNuevo.Name = "mnuArchivoNuevo";
            this.mnuArchivoNuevo.Click += new System.EventHandler(this.mnuArchivoNuevo_Click);
            // 
            // mnuArchivoAbrir
            // 
            this.mnuArchivoAbrir.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuArchivoAbrir, "mnuArchivoAbrir");
            this.mnuArchivoAbrir.Name = "mnuArchivoAbrir";
            this.mnuArchivoAbrir.Click += new System.EventHandler(this.mnuArchivoAbrir_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // mnuArchivoGestionarPlantillas
            // 
            this.mnuArchivoGestionarPlantillas.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuArchivoGestionarPlantillas, "mnuArchivoGestionarPlantillas");
            this.mnuArchivoGestionarPlantillas.Name = "mnuArchivoGestionarPlantillas";
            this.mnuArchivoGestionarPlantillas.Click += new System.EventHandler(this.mnuArchivoGestionarPlantillas_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mnuArchivoSalir
            // 
            this.mnuArchivoSalir.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuArchivoSalir, "mnuArchivoSalir");
            this.mnuArchivoSalir.Name = "mnuArchivoSalir";
            this.mnuArchivoSalir.Click += new System.EventHandler(this.mnuArchivoSalir_Click);
            // 
            // mnuMediciones
            // 
            this.mnuMediciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMedicionesIdentificarPorPantalla,
            this.mnuMedicionesIdentificarPorFichero});
            resources.ApplyResources(this.mnuMediciones, "mnuMediciones");
            this.mnuMediciones.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuMediciones.Name = "mnuMediciones";
            // 
            // mnuMedicionesIdentificarPorPantalla
            // 
            this.mnuMedicionesIdentificarPorPantalla.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuMedicionesIdentificarPorPantalla, "mnuMedicionesIdentificarPorPantalla");
            this.mnuMedicionesIdentificarPorPantalla.Name = "mnuMedicionesIdentificarPorPantalla";
            this.mnuMedicionesIdentificarPorPantalla.Click += new System.EventHandler(this.mnuMedicionesIdentificarPorPantalla_Click);
            // 
            // mnuMedicionesIdentificarPorFichero
            // 
            this.mnuMedicionesIdentificarPorFichero.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuMedicionesIdentificarPorFichero, "mnuMedicionesIdentificarPorFichero");
            this.mnuMedicionesIdentificarPorFichero.Name = "mnuMedicionesIdentificarPorFichero";
            this.mnuMedicionesIdentificarPorFichero.Click += new System.EventHandler(this.mnuMedicionesIdentificarPorFichero_Click);
            // 
            // mnuEspecies
            // 
            this.mnuEspecies.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMedicionesListadoDeEspecies,
            this.exportTaxonomiaToolStripMenuItem,
            this.mnuMedicionesBibliografia});
            resources.ApplyResources(this.mnuEspecies, "mnuEspecies");
            this.mnuEspecies.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuEspecies.Name = "mnuEspecies";
            // 
            // mnuMedicionesListadoDeEspecies
            // 
            this.mnuMedicionesListadoDeEspecies.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuMedicionesListadoDeEspecies, "mnuMedicionesListadoDeEspecies");
            this.mnuMedicionesListadoDeEspecies.Name = "mnuMedicionesListadoDeEspecies";
            this.mnuMedicionesListadoDeEspecies.Click += new System.EventHandler(this.mnuMedicionesListadoDeEspecies_Click);
            // 
            // exportTaxonomiaToolStripMenuItem
            // 
            this.exportTaxonomiaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unstructuredToolStripMenuItem,
            this.structuredCSVToolStripMenuItem});
            this.exportTaxonomiaToolStripMenuItem.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.exportTaxonomiaToolStripMenuItem, "exportTaxonomiaToolStripMenuItem");
            this.exportTaxonomiaToolStripMenuItem.Name = "exportTaxonomiaToolStripMenuItem";
            this.exportTaxonomiaToolStripMenuItem.Click += new System.EventHandler(this.exportTaxonomiaToolStripMenuItem_Click);
            // 
            // unstructuredToolStripMenuItem
            // 
            resources.ApplyResources(this.unstructuredToolStripMenuItem, "unstructuredToolStripMenuItem");
            this.unstructuredToolStripMenuItem.Name = "unstructuredToolStripMenuItem";
            this.unstructuredToolStripMenuItem.Click += new System.EventHandler(this.unstructuredToolStripMenuItem_Click);
            // 
            // structuredCSVToolStripMenuItem
            // 
            resources.ApplyResources(this.structuredCSVToolStripMenuItem, "structuredCSVToolStripMenuItem");
            this.structuredCSVToolStripMenuItem.Name = "structuredCSVToolStripMenuItem";
            this.structuredCSVToolStripMenuItem.Click += new System.EventHandler(this.structuredCSVToolStripMenuItem_Click);
            // 
            // mnuMedicionesBibliografia
            // 
            this.mnuMedicionesBibliografia.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuMedicionesBibliografia, "mnuMedicionesBibliografia");
            this.mnuMedicionesBibliografia.Name = "mnuMedicionesBibliografia";
            this.mnuMedicionesBibliografia.Click += new System.EventHandler(this.mnuMedicionesBibliografia_Click);
            // 
            // mnuEstadistica
            // 
            resources.ApplyResources(this.mnuEstadistica, "mnuEstadistica");
            this.mnuEstadistica.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuEstadistica.Name = "mnuEstadistica";
            // 
            // mnuConfiguracion
            // 
            this.mnuConfiguracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemConfiguracionIdioma,
            this.toolstripmenuitemConfiguracionPuertoSerie,
            this.toolstripmenuitemConfiguracionActualizaciónRemota});
            resources.ApplyResources(this.mnuConfiguracion, "mnuConfiguracion");
            this.mnuConfiguracion.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuConfiguracion.Name = "mnuConfiguracion";
            // 
            // toolstripmenuitemConfiguracionIdioma
            // 
            this.toolstripmenuitemConfiguracionIdioma.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemConfiguracionIdioma, "toolstripmenuitemConfiguracionIdioma");
            this.toolstripmenuitemConfiguracionIdioma.Name = "toolstripmenuitemConfiguracionIdioma";
            this.toolstripmenuitemConfiguracionIdioma.Click += new System.EventHandler(this.toolstripmenuitemConfiguracionIdioma_Click);
            // 
            // toolstripmenuitemConfiguracionPuertoSerie
            // 
            this.toolstripmenuitemConfiguracionPuertoSerie.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemConfiguracionPuertoSerie, "toolstripmenuitemConfiguracionPuertoSerie");
            this.toolstripmenuitemConfiguracionPuertoSerie.Name = "toolstripmenuitemConfiguracionPuertoSerie";
            this.toolstripmenuitemConfiguracionPuertoSerie.Click += new System.EventHandler(this.toolstripmenuitemConfiguracionPuertoSerie_Click);
            // 
            // toolstripmenuitemConfiguracionActualizaciónRemota
            // 
            this.toolstripmenuitemConfiguracionActualizaciónRemota.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemActualizaciónAutomática,
            this.toolstripmenuItemGestorDeActualizacion,
            this.toolstripmenuItemActualizacionIndependiente});
            this.toolstripmenuitemConfiguracionActualizaciónRemota.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemConfiguracionActualizaciónRemota, "toolstripmenuitemConfiguracionActualizaciónRemota");
            this.toolstripmenuitemConfiguracionActualizaciónRemota.Name = "toolstripmenuitemConfiguracionActualizaciónRemota";
            // 
            // toolstripmenuitemActualizaciónAutomática
            // 
            this.toolstripmenuitemActualizaciónAutomática.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemActualizaciónAutomática, "toolstripmenuitemActualizaciónAutomática");
            this.toolstripmenuitemActualizaciónAutomática.Name = "toolstripmenuitemActualizaciónAutomática";
            this.toolstripmenuitemActualizaciónAutomática.Click += new System.EventHandler(this.toolstripmenuitemActualizaciónAutomática_Click);
            // 
            // toolstripmenuItemGestorDeActualizacion
            // 
            this.toolstripmenuItemGestorDeActualizacion.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuItemGestorDeActualizacion, "toolstripmenuItemGestorDeActualizacion");
            this.toolstripmenuItemGestorDeActualizacion.Name = "toolstripmenuItemGestorDeActualizacion";
            this.toolstripmenuItemGestorDeActualizacion.Click += new System.EventHandler(this.toolstripmenuItemGestorDeActualizacion_Click);
            // 
            // toolstripmenuItemActualizacionIndependiente
            // 
            resources.ApplyResources(this.toolstripmenuItemActualizacionIndependiente, "toolstripmenuItemActualizacionIndependiente");
            this.toolstripmenuItemActualizacionIndependiente.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuItemActualizacionIndependiente.Name = "toolstripmenuItemActualizacionIndependiente";
            this.toolstripmenuItemActualizacionIndependiente.Click += new System.EventHandler(this.toolstripmenuItemActualizacionIndependiente_Click);
            // 
            // mnuVentanas
            // 
            this.mnuVentanas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemMosaico});
            resources.ApplyResources(this.mnuVentanas, "mnuVentanas");
            this.mnuVentanas.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuVentanas.Name = "mnuVentanas";
            // 
            // toolstripmenuitemMosaico
            // 
            this.toolstripmenuitemMosaico.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolstripmenuitemMosaico.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemMosaico.Name = "toolstripmenuitemMosaico";
            resources.ApplyResources(this.toolstripmenuitemMosaico, "toolstripmenuitemMosaico");
            this.toolstripmenuitemMosaico.Click += new System.EventHandler(this.toolstripmenuitemMosaico_Click);
            // 
            // mnuAyuda
            // 
            this.mnuAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAyudaPdf,
            this.mnuAyudaVideo,
            this.toolStripMenuItem2,
            this.mnuAyudaAcercade});
            resources.ApplyResources(this.mnuAyuda, "mnuAyuda");
            this.mnuAyuda.ForeColor = System.Drawing.Color.DarkBlue;
            this.mnuAyuda.Name = "mnuAyuda";
            // 
            // mnuAyudaPdf
            // 
            this.mnuAyudaPdf.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuAyudaPdf, "mnuAyudaPdf");
            this.mnuAyudaPdf.Name = "mnuAyudaPdf";
            this.mnuAyudaPdf.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // mnuAyudaVideo
            // 
            this.mnuAyudaVideo.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuAyudaVideo, "mnuAyudaVideo");
            this.mnuAyudaVideo.Name = "mnuAyudaVideo";
            this.mnuAyudaVideo.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mnuAyudaAcercade
            // 
            this.mnuAyudaAcercade.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.mnuAyudaAcercade, "mnuAyudaAcercade");
            this.mnuAyudaAcercade.Name = "mnuAyudaAcercade";
            this.mnuAyudaAcercade.Click += new System.EventHandler(this.mnuAyudaAcercade_Click);
            // 
            // imlPrincipal
            // 
            this.imlPrincipal.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPrincipal.ImageStream")));
            this.imlPrincipal.TransparentColor = System.Drawing.Color.Transparent;
            this.imlPrincipal.Images.SetKeyName(0, "BaseDatos001.ico");
            this.imlPrincipal.Images.SetKeyName(1, "Mensaje001.ico");
            this.imlPrincipal.Images.SetKeyName(2, "WelviVo.ico");
            this.imlPrincipal.Images.SetKeyName(3, "WelviVo Remote.ico");
            // 
            // pictureboxActualizacionRemota
            // 
            resources.ApplyResources(this.pictureboxActualizacionRemota, "pictureboxActualizacionRemota");
            this.pictureboxActualizacionRemota.BackColor = System.Drawing.Color.LightBlue;
            this.pictureboxActualizacionRemota.Name = "pictureboxActualizacionRemota";
            this.pictureboxActualizacionRemota.TabStop = false;
            // 
            // frmPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureboxActualizacionRemota);
            this.Controls.Add(this.splitcontainerPrincipal);
            this.Controls.Add(this.mnuPrincipal);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.MainMenuStrip = this.mnuPrincipal;
            this.Name = "frmPrincipal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.splitcontainerPrincipal.Panel1.ResumeLayout(false);
            this.splitcontainerPrincipal.Panel2.ResumeLayout(false);
            this.splitcontainerPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPez)).EndInit();
            this.contextmenustripImagen.ResumeLayout(false);
            this.groupboxActualizacionRemota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxProcesoActualizacion)).EndInit();
            this.mnuPrincipal.ResumeLayout(false);
            this.mnuPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxActualizacionRemota)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivoSalir;
        private System.Windows.Forms.ToolStripMenuItem mnuAyuda;
        private System.Windows.Forms.ToolStripMenuItem mnuAyudaAcercade;
        private System.Windows.Forms.ToolStripMenuItem mnuMediciones;
        private System.Windows.Forms.ToolStripMenuItem mnuMedicionesIdentificarPorPantalla;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivoGestionarPlantillas;
        private System.Windows.Forms.ToolStripMenuItem mnuMedicionesIdentificarPorFichero;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivoNuevo;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivoAbrir;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.PictureBox picPez;
        private System.Windows.Forms.ToolStripMenuItem mnuAyudaPdf;
        private System.Windows.Forms.ToolStripMenuItem mnuAyudaVideo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuVentanas;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMosaico;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracion;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemConfiguracionIdioma;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemConfiguracionPuertoSerie;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemConfiguracionActualizaciónRemota;
        private System.Windows.Forms.ContextMenuStrip contextmenustripImagen;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMultiIdioma;
        private System.Windows.Forms.SplitContainer splitcontainerPrincipal;
        private System.Windows.Forms.GroupBox groupboxActualizacionRemota;
        private System.Windows.Forms.ProgressBar progressbarActualizacionRemota;
        private System.Windows.Forms.Button buttonCancelarActualizacionAutomatica;
        private System.Windows.Forms.PictureBox pictureboxProcesoActualizacion;
        private System.Windows.Forms.Label labelProcesoActualizacion;
        private System.Windows.Forms.Label labelProcesoActualizacionEstatus;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemActualizaciónAutomática;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuItemGestorDeActualizacion;
        private System.Windows.Forms.ImageList imlPrincipal;
        private System.Windows.Forms.ToolTip tooltipPrncipal;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemConsultarNombresComunes;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMapa;
        private System.Windows.Forms.ToolStripMenuItem mnuEspecies;
        private System.Windows.Forms.ToolStripMenuItem mnuEstadistica;
        private System.Windows.Forms.ToolStripMenuItem mnuMedicionesListadoDeEspecies;
        private System.Windows.Forms.ToolStripMenuItem mnuMedicionesBibliografia;
        private System.Windows.Forms.PictureBox pictureboxActualizacionRemota;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuItemActualizacionIndependiente;
        private System.Windows.Forms.ToolStripMenuItem exportTaxonomiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unstructuredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem structuredCSVToolStripMenuItem;
    }
}
