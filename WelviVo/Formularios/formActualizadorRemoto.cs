#region Espacios de nombres
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Web.Services.Protocols;
#endregion

namespace WelviVo.Formularios
{
    /// <summary>
    /// Formulario para presentar información del gestor de descargas automáticas de aplicación
    /// </summary>
    public partial class formActualizadorRemoto : Form
    {
        #region Atributos privados de la clase

        /// <summary>
        /// <para>Almacena la lista de archivos remotos disponibles para actualización</para>
        /// </summary>
        private DataTable m_dttArchivosActualizacion = null;

        /// <summary>
        /// <para>Almacena el número de archivos pendientes de descarga.</para>
        /// </summary>
        private int m_intArchivosDescarga = 0;

        /// <summary>
        /// <para>Almacena el número de bytes pendientes de descarga</para>
        /// </summary>
        private long m_lngBytesDescarga = 0;

        /// <summary>
        /// <para>Almacena el número de archivos ya descargados.</para>
        /// </summary>
        private int m_intArchivosDescargados = 0;

        /// <summary>
        /// <para>Almacena el número de bytes ya descargados</para>
        /// </summary>
        private long m_lngBytesDescargados = 0;

        /// <summary>
        /// <para>Almacena el número de segundos pendientes de descarga.</para>
        /// </summary>
        private long m_lngSegundosDescargaPendienteEstimada = 0;

        /// <summary>
        /// <para>Almacena un testigo para indicar que se ha cancelado la operativa de actualización actual</para>
        /// </summary>
        private bool m_bolOperacionActualizacionCancelada = false;

        /// <summary>
        /// <para>Almacena una referencia al formulario de espera externa.</para>
        /// </summary>
        private formWelviVoEspera m_formGestorEspera = null;

        /// <summary>
        /// <para>Almacena el testigo de actualización remota para poder acceder a la gestión de operativas en segundo plano</para>
        /// </summary>
        private Utilidades.Remoto.TestigoActualizacionRemota m_testigoActualizacionRemota = null;

        /// <summary>
        /// <para>Almacena un indicador de si la gestión se realiza atendiendo al catálogo de archivos remotos
        /// o a la consulta de archivos en tipos específicos. Esta prevención se realiza puesto que puede ser interesante el forzar
        /// la operativa existente con el servidor remoto de WelviVo si se produjera incorrección en la precarga en segundo plano del 
        /// catálogo de archivos.</para>
        /// </summary>
        private bool m_bolGestionBasadaEnCatalogo = false;

        /// <summary>
        /// <para>Almacena un testigo para indicar que la pantalla de gestión de actualizaciones ha sido inicializada.</para> 
        /// </summary>
        private bool m_bolInicializacionFinalizada = false;

        #endregion

        #region Constructores
        /// <summary>
        /// <para>Construye una nueva instancia de la clase WelviVo.Formularios.formActualizadorRemoto</para>
        /// </summary>
        public formActualizadorRemoto() : base()
        {
            InitializeComponent();
            // The setting is read once at construction; later changes to it do not affect an open
            // form.
            m_bolGestionBasadaEnCatalogo = WelviVo.Properties.Settings.Default.GestionActualizacionesPorCatalogo;

        }

        /// <summary>
        /// <para>Construye una nueva instancia de la clase WelviVo.Formularios.formActualizadorRemoto</para>
        /// </summary>
        /// <param name="testigoActualizacionRemota">Testigo de actualización remota en segundo plano al que se adscribe el formulario.</param>
        public formActualizadorRemoto(Utilidades.Remoto.TestigoActualizacionRemota testigoActualizacionRemota): base()
        {
            InitializeComponent();
            m_bolGestionBasadaEnCatalogo = WelviVo.Properties.Settings.Default.GestionActualizacionesPorCatalogo;
            // May be null; then no background catalog wait is done.
            m_testigoActualizacionRemota = testigoActualizacionRemota;
        }
        #endregion

        #region Procedimientos y funciones privadas
        /// <summary>
        /// <para>Inicializa el gestor de descargas automáticas de actualización.</para>
        /// </summary>
        private void InicializaGestor()
        {
            // The flag is cleared first so that setting the combos below does not filter a table
            // that is not loaded yet. It is set again only after the catalog load and the wait
            // window have finished.
            m_bolInicializacionFinalizada = false;
            InicializaEsperaExterna();
            // Index 0 on both combos means all types and the default language, which is the
            // starting view.
            comboboxTipoArchivo.SelectedIndex = 0;
            comboboxIdioma.SelectedIndex = 0;
            ActualizaEstadisticasDescarga();
            InicializaGestionCatalogo();
            FinalizaEsperaExterna();
            m_bolInicializacionFinalizada = true;
        }

        /// <summary>
        /// <para>Inicializa la gestión de datos de catálogo si así se tiene configurado la aplicación</para>
        /// </summary>
        private void InicializaGestionCatalogo()
        {
            if (m_bolGestionBasadaEnCatalogo)
            {
                // false reuses the catalog already available without asking for a newer version.
                CargaDatosCatalogoRemoto(false);
            }
            else
            { }
        }
 
        /// <summary>
        /// <para>Obtiene la lista de archivos remotos - descarga por tipo de archivo.</para>
        /// </summary>
        private void CargaDatosRemotos()
        {
            Utilidades.Remoto.GestorSoporteRemoto gsrServicio = new WelviVo.Utilidades.Remoto.GestorSoporteRemoto();
            InicializaEsperaLocal();

            // Types 5 to 7 ignore the language combo when querying the server; PresentaDatos still
            // applies the language clause when it filters.
            switch (comboboxTipoArchivo.SelectedIndex)
            {
                case 0:
                    switch (comboboxIdioma.SelectedIndex)
                    {
                        case 0:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotos();
                            break;
                        case 1:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotos(Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccion());
                            break;
                    }
                    break;

                case 1:
                    switch (comboboxIdioma.SelectedIndex)
                    {
                        case 0:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.BaseDatos);
                            break;
                        case 1:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.BaseDatos, Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccion());
                            break;
                    }
                    break;

                case 2:
                    switch (comboboxIdioma.SelectedIndex)
                    {
                        case 0:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Plantilla);
                            break;
                        case 1:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Plantilla, Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccion());
                            break;
                    }
                    break;

                case 3:
                    switch (comboboxIdioma.SelectedIndex)
                    {
                        case 0:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Imagen);
                            break;
                        case 1:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Imagen, Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccion());
                            break;
                    }
                    break;

                case 4:
                    switch (comboboxIdioma.SelectedIndex)
                    {
                        case 0:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Ayuda);
                            break;
                        case 1:
                            m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Ayuda, Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccion());
                            break;
                    }
                    break;

                case 5:
                    m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Mapa);
                    break;

                case 6:
                    m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.Bibliografia);
                    break;

                case 7:
                    m_dttArchivosActualizacion = gsrServicio.ListaArchivosRemotosTipo(SoporteRemoto.isrTipoArchivo.ImagenIdentificacion);
                    break;
            }

            PresentaDatos();
        }

        /// <summary>
        /// <para>Carga los datos de catálogo de archivos remotos.</para>
        /// </summary>
        /// <param name="bolChequearActualizacion">Indica si se quiere forzar la comprobación de actualizaciones o no.</param>
        private void CargaDatosCatalogoRemoto(bool bolChequearActualizacion)
        {
            Utilidades.Remoto.GestorSoporteRemoto gsrServicio = new WelviVo.Utilidades.Remoto.GestorSoporteRemoto();
            InicializaEsperaLocal();

            if (bolChequearActualizacion)
            {
                // The catalog is refreshed on the server side before it is read, so the list below
                // reflects it.
                gsrServicio.ActualizacionCatalogoRemoto();
            }
            m_dttArchivosActualizacion = gsrServicio.ListaArchivosCatalogoRemoto();
            PresentaDatos();
        }

        /// <summary>
        /// <para>Presenta los datos de los archivos remotos disponibles en la interfaz de usuario.</para>
        /// </summary>
        private void PresentaDatos()
        {           
            // Comprobamos si se dispone de datos
            if(m_dttArchivosActualizacion != null && m_dttArchivosActualizacion.Rows.Count > 0)
            {
                // Se disponen datos
                InicializaEsperaLocal();
                // The results label is emptied while filtering so old counts are not shown next to
                // a list being rebuilt.
                labelEstadisticaResultados.Text = string.Empty;

                // Inicializa Tamaño total de archivos de actualización
                long lngTamañoTotal = 0;

                // Inicializa la selección y filtrado del DataTable
                string strFiltro = string.Empty;
                string strOrden = string.Empty;

                // Inicializa la presentación
                listviewActualizacionRemota.BeginUpdate();
                // BeginUpdate above suppresses redraws until EndUpdate, so the list is not
                // repainted for each added row.
                listviewActualizacionRemota.Items.Clear();
                // After Clear there is no selection, so this disables the selection dependent
                // buttons while the list is rebuilt.
                InicializaSeleccionArchivos();

                // Evaluamos el tipo de filtro empleado
                switch (comboboxTipoArchivo.SelectedIndex)
                {
                    case 0: // Todos los valores
                        // No es menester la selección
                        break;
                    case 1: // Archivos de base de datos
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.BaseDatos).ToString();
                        break;
                    case 2: // Plantillas IPL
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.Plantilla).ToString();
                        break;
                    case 3: // Imágenes
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.Imagen).ToString();
                        break;
                    case 4: // Ayudas IPL
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.Ayuda).ToString();
                        break;
                    case 5: // Mapas IPL Punto de Muestreo
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.Mapa).ToString();
                        break;
                    case 6: // Bibliografía IPL Punto de Muestreo
                        strFiltro = "TipoArchivo=" + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.Bibliografia).ToString();
                        break;
                    case 7: // Imágenes de identificación por tipos
                        // This range relies on the identification image types being numbered
                        // contiguously from TipoA to TipoY in the enumeration; a type numbered
                        // outside that range would not be shown by this filter.
                        strFiltro = "TipoArchivo >= " + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoA).ToString() + " AND TipoArchivo <= " + Convert.ToInt32(SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoY).ToString();
                        break;
                }

                // Evaluamos si procede el uso del operdor AND para concatenar condiciones de selección
                if (strFiltro.Length > 0)
                {
                    // AND is only added when a type condition exists; the language clause that
                    // follows is then appended in every case.
                    strFiltro += " AND ";
                }

                // Evaluamos el idioma
                switch (comboboxIdioma.SelectedIndex)
                {
                    case 0: // Idioma por defecto
                        // An empty Idioma marks a language independent file, so it is always
                        // included alongside the chosen language or languages.
                        strFiltro += "(Idioma='' OR Idioma='" + WelviVo.Properties.Settings.Default.IdiomaDefecto + "')";
                        break;
                    case 1: // Múltiples idiomas
                        strFiltro += "(Idioma='' OR Idioma IN (" + Utilidades.Recursos.GestorRecursos.IdiomasMultiseleccionClausulaIN() + "))";
                        break;
                }

                // Evaluamos el tipo de ordenación a realizar.
                strOrden = "TipoArchivo";

                // Generamos la presentación 
                DataRow[] drwArchivosActualizacion = m_dttArchivosActualizacion.Select(strFiltro, strOrden);

                for (int intPosRegistro = 0; intPosRegistro < drwArchivosActualizacion.Length; intPosRegistro++)
                {
                    // Obtenemos el registro
                    DataRow dtrArchivoActualizacion = drwArchivosActualizacion[intPosRegistro];

                    // Inicializa la marca de necesidad de actualización
                    bool bolActualizar = false;

                    // Inicializa la ruta del archivo local asociada
                    string strRutaLocal = string.Empty;

                    // Comprobamos el tipo de archivo
                    switch ((WelviVo.SoporteRemoto.isrTipoArchivo)(int.Parse(dtrArchivoActualizacion["TipoArchivo"].ToString())))
                    {
                        case SoporteRemoto.isrTipoArchivo.BaseDatos:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.Plantilla:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(dtrArchivoActualizacion["Idioma"].ToString()) + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.Ayuda:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaAyudaIdioma(dtrArchivoActualizacion["Idioma"].ToString()) + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.Imagen:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(dtrArchivoActualizacion["Idioma"].ToString()) + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.Bibliografia:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.Mapa:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoA:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoC:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoH:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoL:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoM:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoN:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPD:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPI:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoR:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoS:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoT:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                        case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoY:
                            strRutaLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + dtrArchivoActualizacion["NombreArchivo"].ToString();
                            break;
                    }

                    // Comprobamos si la ruta local tiene información válida
                    if (strRutaLocal.Length > 0)
                    { 
                        // Comprobamos si existe el fichero
                        if (File.Exists(strRutaLocal))
                        {
                            // Comprobamos la fecha de modificación
                            FileInfo fifActualizacion = new FileInfo(strRutaLocal);
                            // Both sides are compared in UTC so local time zone differences do not
                            // matter. A local copy is listed when its last write is strictly older
                            // than the remote modification date; an equal file is left alone, and a
                            // newer one too while local modifications are respected.
                            DateTime datFechaRemota = DateTime.Parse(dtrArchivoActualizacion["FechaModificacionArchivo"].ToString()).ToUniversalTime();
                            if ((fifActualizacion.LastWriteTimeUtc < datFechaRemota)
                                || (!checkboxRespetarModificacionesLocales.Checked && (fifActualizacion.LastWriteTimeUtc > datFechaRemota)))
                            {
                                // El fichero es más antiguo que el indicado en la actualización, o más nuevo sin respetar las modificaciones locales
                                bolActualizar = true;
                            }
                        }
                        else
                        {
                            bolActualizar = true;
                        }
                    }

                    // Comprobamos si hay que actualizar
                    if (bolActualizar)
                    {
                        NuevoArchivoActualizacion(dtrArchivoActualizacion);
                        // The size is added only for listed rows, so the total matches what Update
                        // all would download.
                        lngTamañoTotal += long.Parse(dtrArchivoActualizacion["TamañoArchivo"].ToString());
                    }                
                }

                listviewActualizacionRemota.EndUpdate();
                FinalizaEsperaLocal();
                // The first number is every row in the table, not only the filtered ones; the
                // second is the rows listed as missing or outdated; the third is their total
                // bytes.
                labelEstadisticaResultados.Text = string.Format(Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasArchivosRemotos"), m_dttArchivosActualizacion.Rows.Count, listviewActualizacionRemota.Items.Count, lngTamañoTotal);
                
                // Called again after filling because the list content changed and the button
                // states depend on it.
                InicializaSeleccionArchivos();
            }
            else
            {
                // No hay datos: se vacía la presentación y se finaliza la espera
                listviewActualizacionRemota.Items.Clear();
                labelEstadisticaResultados.Text = string.Empty;
                InicializaSeleccionArchivos();
                FinalizaEsperaLocal();
            }
        }

        /// <summary>
        /// <para>Añade un nuevo archivo a la listview de archivos de actualización.</para>
        /// </summary>
        /// <param name="dtrArchivo">Datos del registro del datatable de archivos de actualización.</param>
        private void NuevoArchivoActualizacion(DataRow dtrArchivo)
        {
            // Comprobamos si tenemos referencia al registro

            if (dtrArchivo != null)
            {
                ListViewItem lviArchivo = new ListViewItem(new string[] { "", dtrArchivo["NombreArchivo"].ToString(), dtrArchivo["Idioma"].ToString(), DateTime.Parse(dtrArchivo["FechaModificacionArchivo"].ToString()).ToString(), string.Format("{0:#,##0} Bytes", long.Parse(dtrArchivo["TamañoArchivo"].ToString())), string.Empty });
                // The raw byte count is kept in the Tag because the visible text carries group
                // separators and the word Bytes. All statistics read this Tag, not the text.
                lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag = dtrArchivo["TamañoArchivo"].ToString();

                // Evaluamos el tipo
                switch ((WelviVo.SoporteRemoto.isrTipoArchivo)(int.Parse(dtrArchivo["TipoArchivo"].ToString())))
                {
                    case SoporteRemoto.isrTipoArchivo.BaseDatos:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoBD");
                        lviArchivo.ImageIndex = 0;
                        break;
                    case SoporteRemoto.isrTipoArchivo.Plantilla:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIPL");
                        lviArchivo.ImageIndex = 1;
                        break;
                    case SoporteRemoto.isrTipoArchivo.Ayuda:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoDOCHELP");
                        lviArchivo.ImageIndex = 2;
                        break;
                    case SoporteRemoto.isrTipoArchivo.Imagen:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIMG");
                        lviArchivo.ImageIndex = 3;
                        break;
                    case SoporteRemoto.isrTipoArchivo.Bibliografia:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoDOCBIBLIO");
                        lviArchivo.ImageIndex = 6;
                        break;
                    case SoporteRemoto.isrTipoArchivo.Mapa:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoMAPA");
                        lviArchivo.ImageIndex = 7;
                        break;
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoA:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoC:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoH:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoL:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoM:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoN:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPD:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPI:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoR:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoS:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoT:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoY:
                        lviArchivo.SubItems[columnheaderTipoArchivo.Index].Text = Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIPLIMG");
                        lviArchivo.ImageIndex = 8;
                        break;

                }

                // Almacenamos en el ListViewItem el tipo de archivo remoto
                lviArchivo.Tag = int.Parse(dtrArchivo["TipoArchivo"].ToString());

                // Añadimos elemento a la ListView
                listviewActualizacionRemota.Items.Add(lviArchivo);
            }  
        }

        /// <summary>
        /// <para>Controla la inicialización de inclusión de archivos en la actualización.</para>
        /// </summary>
        private void InicializaSeleccionArchivos()
        {
            buttonActualizarArchivosSeleccionados.Enabled = listviewActualizacionRemota.SelectedItems.Count > 0;
            buttonActualizarTodo.Enabled = listviewActualizacionRemota.Items.Count > 0;
            // The View message entry needs exactly one selected row that already has a comment
            // from a completed download.
            toolstripmenuitemVerMensajeActualizacion.Enabled = listviewActualizacionRemota.SelectedItems.Count == 1 && listviewActualizacionRemota.SelectedItems[0].SubItems[columnheaderComentarioActualizacion.Index].Text.Length > 0;
            toolstripmenuitemInformacionActualizacion.Enabled = listviewActualizacionRemota.SelectedItems.Count == 1;
        }

        /// <summary>
        /// <para>Efectúa la actualización de los archivos locales con los archivos remotos</para>
        /// </summary>
        private void ActualizaArchivos()
        {
            if (listviewActualizacionRemota.Items.Count > 0)
            {
                // Inicializa las estadísticas
                InicializaEstadisticasDescarga(false);

                // Desactiva el menú del botón derecho
                toolstripmenuitemRecargarLista.Enabled = false;

                // Ponemos en estado de espera
                InicializaEsperaLocal();
                m_bolOperacionActualizacionCancelada = false;
                buttonCancelarActualizacion.Enabled = true;

                // Recorremos el listview
                foreach (ListViewItem lviArchivo in listviewActualizacionRemota.Items)
                {
                    // DoEvents before and after each file lets a click on Cancel or Close be
                    // processed. Cancellation is only checked between files, so the file in
                    // progress always completes first.
                    lviArchivo.EnsureVisible();
                    Application.DoEvents();
                    ActualizaArchivo(lviArchivo);
                    Application.DoEvents();
                    if (m_bolOperacionActualizacionCancelada)
                    {
                        // Midificamos las estadísticas y la presentación
                        m_intArchivosDescarga = 0;
                        m_lngSegundosDescargaPendienteEstimada = 0;
                        ActualizaEstadisticasDescarga();
                        break;
                    }
                }

                FinalizaEsperaLocal();

                // Activa el menú del botón derecho
                toolstripmenuitemRecargarLista.Enabled = true;

            }
 
        }

        /// <summary>
        /// <para>Efectúa la actualización de los archivos seleccionados de la lista con los archivos remotos</para>
        /// </summary>
        private void ActualizaArchivosSeleccionados()
        {
            if (listviewActualizacionRemota.SelectedItems.Count > 0)
            {
                // Inicializa las estadísticas
                InicializaEstadisticasDescarga(true);

                // Desactiva el menú del botón derecho
                toolstripmenuitemRecargarLista.Enabled = false;

                // Ponemos en estado de espera
                InicializaEsperaLocal();
                m_bolOperacionActualizacionCancelada = false;
                buttonCancelarActualizacion.Enabled = true;

                // Recorremos el listview
                foreach (ListViewItem lviArchivo in listviewActualizacionRemota.SelectedItems)
                {
                    lviArchivo.EnsureVisible();
                    Application.DoEvents();
                    ActualizaArchivo(lviArchivo);
                    Application.DoEvents();
                    if (m_bolOperacionActualizacionCancelada)
                    {
                        // Midificamos las estadísticas y la presentación
                        m_intArchivosDescarga = 0;
                        m_lngSegundosDescargaPendienteEstimada = 0;
                        ActualizaEstadisticasDescarga();
                        break;
                    }
                }

                FinalizaEsperaLocal();

                // Activa el menú del botón derecho
                toolstripmenuitemRecargarLista.Enabled = true;
            }
        }

        /// <summary>
        /// <para>Realiza la actualización de los archivos locales con los archivos remotos</para>
        /// </summary>
        /// <param name="lviArchivo">ListViewItem del archivo a actualizar</param>
        private void ActualizaArchivo(ListViewItem lviArchivo)
        {
            if (lviArchivo != null)
            {
                string strComentarioActualizacion = string.Empty;
                int intDemoraDescarga = 0;

                // Objeto para actualización remota
                Utilidades.Remoto.GestorSoporteRemoto gsrActualizacionRemota = new WelviVo.Utilidades.Remoto.GestorSoporteRemoto();

                // Efectuamos la actualización
                if(!gsrActualizacionRemota.ActualizaArchivo(lviArchivo.SubItems[columnheaderArchivo.Index].Text, 
                    (SoporteRemoto.isrTipoArchivo)(int)lviArchivo.Tag, 
                    lviArchivo.SubItems[columnheaderIdioma.Index].Text, 
                    out intDemoraDescarga, 
                    out strComentarioActualizacion))
                {
                    // Efectuamos el marcado visual del elemento para dar consciencia de la operación
                    lviArchivo.Font = new System.Drawing.Font(lviArchivo.Font, lviArchivo.Font.Style | System.Drawing.FontStyle.Italic);
                    lviArchivo.ForeColor = System.Drawing.Color.Crimson;
                    lviArchivo.ImageIndex = 4;
                    lviArchivo.SubItems[columnheaderComentarioActualizacion.Index].Text = strComentarioActualizacion;
                }
                else
                {
                    // Efectuamos el marcado visual del elemento para dar consciencia de la operación
                    lviArchivo.UseItemStyleForSubItems = false;
                    lviArchivo.ForeColor = System.Drawing.Color.Purple;
                    lviArchivo.SubItems[columnheaderComentarioActualizacion.Index].ForeColor = System.Drawing.Color.Purple;
                    lviArchivo.SubItems[columnheaderComentarioActualizacion.Index].Font = new System.Drawing.Font(lviArchivo.Font, lviArchivo.Font.Style | System.Drawing.FontStyle.Italic);
                    lviArchivo.SubItems[columnheaderComentarioActualizacion.Index].Text = strComentarioActualizacion;
                    // Image 5 marks a completed file; the server comment is kept in its column for
                    // the View message menu.
                    lviArchivo.ImageIndex = 5;
                    // A width of -1 resizes the column to fit the longest entry, so the new
                    // comment is visible.
                    columnheaderComentarioActualizacion.Width = -1;
                }

                // Actualiza las estadísticas de descarga
                m_intArchivosDescargados++;
                // Processed bytes move from the pending counter to the downloaded counter so both
                // totals stay consistent with the list.
                m_lngBytesDescargados += int.Parse(lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag.ToString());
                m_intArchivosDescarga--;
                m_lngBytesDescarga -= int.Parse(lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag.ToString());
                // A delay below one second is raised to 1 so the rate division below never divides
                // by zero.
                if (intDemoraDescarga < 1)
                {
                    intDemoraDescarga = 1;
                }

                long lngBytesPorSegundo = long.Parse(lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag.ToString()) / intDemoraDescarga;
                // The rate is kept at least 1 B/s so the remaining time division never divides by
                // zero, for example for a 0 byte file.
                if (lngBytesPorSegundo < 1)
                {
                    lngBytesPorSegundo = 1;
                }

                // The remaining time uses only the rate of the file just finished. Example:
                // 500,000 bytes in 5 s gives 100,000 B/s; with 3,000,000 bytes still pending the
                // estimate is 30 s.
                m_lngSegundosDescargaPendienteEstimada = 
                    m_lngBytesDescarga / lngBytesPorSegundo;

                ActualizaEstadisticasDescarga();
                InicializaSeleccionArchivos();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// <para>Inicializa los parametros de control de estadísticas de descarga</para> 
        /// </summary>
        /// <param name="bolSoloSeleccionados">True si solo estamos actualizando seleccionados false en otro caso</param>
        private void InicializaEstadisticasDescarga(bool bolSoloSeleccionados)
        {
            // Inicializamos el número de archivos y el número de bytes
            m_intArchivosDescarga = 0;
            m_lngBytesDescarga = 0;

            if (bolSoloSeleccionados)
            {
                // Nos vamos a basar en los seleccionados
                foreach (ListViewItem lviArchivo in listviewActualizacionRemota.SelectedItems)
                {
                    // Incrementa estadísticas
                    m_intArchivosDescarga++;
                    m_lngBytesDescarga += long.Parse(lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag.ToString());
                }
            }
            else
            {
                // Nos vamos a basar en todos los existentes
                foreach (ListViewItem lviArchivo in listviewActualizacionRemota.Items)
                {
                    // Incrementa estadísticas
                    m_intArchivosDescarga++;
                    m_lngBytesDescarga += long.Parse(lviArchivo.SubItems[columnheaderTamañoArchivo.Index].Tag.ToString());
                }
            }
        }

        /// <summary>
        /// <para>Actualiza los parámetros de estadísticas de descarga.</para>
        /// </summary>
        private void ActualizaEstadisticasDescarga()
        {
            // No estimate is shown when nothing is pending or when no file has finished yet, since
            // the estimate is still 0 then.
            if (m_intArchivosDescarga > 0 && m_lngSegundosDescargaPendienteEstimada > 0)
            {
                // Seconds are split into hours, minutes and seconds. Example: 3725 s gives 62 min
                // 5 s, then 1 h 2 min 5 s, and uses the three-part text.
                if (m_lngSegundosDescargaPendienteEstimada >= 60)
                {
                    long lngDescargaMinutos = m_lngSegundosDescargaPendienteEstimada / 60;
                    long lngDescargaSegundos = m_lngSegundosDescargaPendienteEstimada % 60;
                    if (lngDescargaMinutos >= 60)
                    {
                        long lngDescargaHoras = lngDescargaMinutos / 60;
                        lngDescargaMinutos = lngDescargaMinutos % 60;
                        labelEstadisticasDescarga.Text = string.Format(Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteHorasMinutosSegundos"), m_intArchivosDescargados, m_lngBytesDescargados, m_intArchivosDescarga, m_lngBytesDescarga, lngDescargaHoras, lngDescargaMinutos, lngDescargaSegundos);
                    }
                    else
                    {
                        labelEstadisticasDescarga.Text = string.Format(Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteMinutosSegundos"), m_intArchivosDescargados, m_lngBytesDescargados, m_intArchivosDescarga, m_lngBytesDescarga, lngDescargaMinutos, lngDescargaSegundos);
                    }
                }
                else
                {
                    labelEstadisticasDescarga.Text = string.Format(Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteSegundos"), m_intArchivosDescargados, m_lngBytesDescargados, m_intArchivosDescarga, m_lngBytesDescarga, m_lngSegundosDescargaPendienteEstimada);
                }
            }
            else
            {
                labelEstadisticasDescarga.Text = string.Format(Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescarga"), m_intArchivosDescargados, m_lngBytesDescargados);
            }
        }

        /// <summary>
        /// <para>Muestra el mensaje de actualización del archivo seleccionado de actualización</para>
        /// </summary>
        private void MostrarMensajeActualizacion()
        {
            // Same condition as the menu enabling, checked again because the command can be
            // reached while the state changes.
            if (listviewActualizacionRemota.SelectedItems.Count == 1 && listviewActualizacionRemota.SelectedItems[0].SubItems[columnheaderComentarioActualizacion.Index].Text.Length > 0)
            {
                MessageBox.Show(listviewActualizacionRemota.SelectedItems[0].SubItems[columnheaderComentarioActualizacion.Index].Text, Utilidades.Recursos.GestorRecursos.CadenaTexto("ActualizadorRemoto_TituloMensajeComentarioActualizacion"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// <para>Inicializa la espera generalizada</para>
        /// </summary>
        private void InicializaEsperaExterna()
        {
            if (m_formGestorEspera == null)
            {
                // Created only once; a second call while it exists does nothing. Minimizing the
                // wait window also minimizes this form.
                m_formGestorEspera = new formWelviVoEspera(false);
                m_formGestorEspera.EsperaMinimizada += new Utilidades.Gestor.DelegadoGestorOperacionesEspera(m_formGestorEspera_EsperaMinimizada);
                m_formGestorEspera.Show();
                Application.DoEvents();

                // Gestión de chequeo de catálogo en segundo plano si realmente procede
                if (m_testigoActualizacionRemota != null && m_testigoActualizacionRemota.ActualizacionCatalogoEnCurso)
                {
                    // Waits for the background catalog check to finish before the list is read,
                    // polling every 250 ms and pumping messages so the wait window keeps
                    // repainting. The loop has no timeout and returns only when the flag clears.
                    while (m_testigoActualizacionRemota.ActualizacionCatalogoEnCurso == true)
                    {
                        Thread.Sleep(250);
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// <para>Finaliza la espera generalizada.</para>
        /// </summary>
        private void FinalizaEsperaExterna()
        {
            if (m_formGestorEspera != null)
            {
                // The reference is set to null after disposal so the next InicializaEsperaExterna
                // creates a fresh window.
                m_formGestorEspera.FinalizaEspera();
                m_formGestorEspera.Dispose();
                m_formGestorEspera = null;
            }
        }

        /// <summary>
        /// <para>Inicializa la espera en el formulario actual</para>
        /// </summary>
        private void InicializaEsperaLocal()
        {
            // Ponermos el cursor en espera
            this.Cursor = Cursors.WaitCursor;

            // Desplegamos el control del 2º panel para mostrar el mensaje de espera
            splitcontainerActualizacion.Panel2Collapsed = false;

            // Activa el cuadro
            pictureboxEspera.Enabled = true;

            Application.DoEvents();
        }

        /// <summary>
        /// <para>Finaliza la espera en el formulario actual</para>
        /// </summary>
        private void FinalizaEsperaLocal()
        {
            // Desactiva el cuadro
            pictureboxEspera.Enabled = false;

            // Ocultamos el control del 2º panel para ocultar el mensaje de espera
            splitcontainerActualizacion.Panel2Collapsed = true;

            // Eliminamos el estado de espera del cursor
            this.Cursor = Cursors.Default;

            Application.DoEvents();
        }

        #endregion

        #region Eventos de la clase
        /// <summary>
        /// <para>Evento Load del formulario WelviVo.Formularios.formActualizadorRemoto</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formActualizadorRemoto_Load(object sender, EventArgs e)
        {
            InicializaGestor();
        }

        /// <summary>
        /// <para>Evento SelectedIndexChanged de la lista de archivos en el actualizador de WelviVo</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listviewActualizacionRemota_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Actualizamos la inicialización de controles
            InicializaSeleccionArchivos();
        }

        /// <summary>
        /// <para>Evento Click del botón de cerrar el formulario del actualizador de WelviVo</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            // Cancelamos la operación actual
            if (m_bolOperacionActualizacionCancelada == false)
            {
                // Raising the cancel flag stops a running download loop at its next check, after
                // the current file, while the form closes.
                m_bolOperacionActualizacionCancelada = true;
                buttonCancelarActualizacion.Enabled = false;
            }

            // Cerramos el formulario
            this.Close();
        }

        /// <summary>
        /// <para>Evento Click del botón de cargar los datos del servidor</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCargarDatosServidor_Click(object sender, EventArgs e)
        {
            // Comprobamos si la gestión se debe de implementar basadas en catálogo o en los remoto
            if (m_bolGestionBasadaEnCatalogo)
            {
                // Gestión basada en catálogo
                if (WelviVo.Properties.Settings.Default.ChequearUltimaVersionCatalogoServidor)
                {
                    // true asks the server for a newer catalog before listing it.
                    CargaDatosCatalogoRemoto(true);
                }
                else
                {
                    // Without the server check, this only filters the table already held in memory
                    // again; no request is made.
                    PresentaDatos();
                }
            }
            else
            {
                // Gestión basada en los remoto.
                CargaDatosRemotos();
            }
        }

        /// <summary>
        /// <para>Evento CheckedChanged del checkbox de respetar modificaciones locales que fuera más nuevas</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkboxRespetarModificacionesLocales_CheckedChanged(object sender, EventArgs e)
        {
            // Actualizamos la presentación de datos
            PresentaDatos();
        }

        /// <summary>
        /// <para>Evento Click del botón actualizar archivos seleccionados del actualizador remoto</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonActualizarArchivosSeleccionados_Click(object sender, EventArgs e)
        {
            ActualizaArchivosSeleccionados();
        }

        /// <summary>
        /// <para>Evento Click del botón actualizar todo del actualizador remoto</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonActualizarTodo_Click(object sender, EventArgs e)
        {
            ActualizaArchivos();
        }

        /// <summary>
        /// <para>Evento DoubleClick de la lista de archivos remotos en el actualizador de WelviVo</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listviewActualizacionRemota_DoubleClick(object sender, EventArgs e)
        {
            ActualizaArchivosSeleccionados();
        }

        /// <summary>
        /// <para>Evento Click del menú contextual actualizar archivo del actualizador remoto</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolstripmenuitemActualizar_Click(object sender, EventArgs e)
        {
            ActualizaArchivosSeleccionados();
        }

        /// <summary>
        /// <para>Evento Click por el que se carga el mensaje de actualización del menu contextual de archivos</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolstripmenuitemVerMensajeActualizacion_Click(object sender, EventArgs e)
        {
            MostrarMensajeActualizacion();
        }

        /// <summary>
        /// <para>Evento Click del botón de cancelar actualización activa</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancelarActualizacion_Click(object sender, EventArgs e)
        {
            if (m_bolOperacionActualizacionCancelada == false)
            {
                m_bolOperacionActualizacionCancelada = true;
                buttonCancelarActualizacion.Enabled = false;
            }
        }

        /// <summary>
        /// <para>Evento SelectedIndexChanged del combo de selección en tipo de archivo</para> 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboboxTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This guard keeps the SelectedIndex assignments made in InicializaGestor from
            // triggering PresentaDatos before the catalog is loaded.
            if (m_bolInicializacionFinalizada)
            {
                // Realiza la selección de la presentación.
                PresentaDatos();
            }
        }

        /// <summary>
        /// <para>Evento SelectedIndexChanged del combo de selección en tpo de idioma</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboboxIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for the type combo: changes made during initialization must not redraw
            // the list.
            if (m_bolInicializacionFinalizada)
            {
                // Realiza la selección de la presentación.
                PresentaDatos();
            }
        }

        /// <summary>
        /// <para>Evento Click del buton de recargar lista del menu contextual de archivos</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolstripmenuitemRecargarLista_Click(object sender, EventArgs e)
        {
            PresentaDatos();
        }

        /// <summary>
        /// <para>Evento Click por el que se muestra la información del archivo de actualización.</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolstripmenuitemInformacionActualizacion_Click(object sender, EventArgs e)
        {
            // Evaluamos si existe un elemento seleccionado
            if (listviewActualizacionRemota.SelectedItems.Count == 1)
            {
                // Invocamos el formulario de información del archivo
                formInformacionArchivoActualizacion fiaAyuda = new formInformacionArchivoActualizacion(listviewActualizacionRemota.SelectedItems[0].SubItems[1].Text, listviewActualizacionRemota.SelectedItems[0].SubItems[2].Text, (SoporteRemoto.isrTipoArchivo)listviewActualizacionRemota.SelectedItems[0].Tag);
                fiaAyuda.ShowDialog();
                fiaAyuda.Dispose();

            }
        }

        /// <summary>
        /// <para>Evento EsperaMinimizada del formulario de espera</para> 
        /// </summary>
        void m_formGestorEspera_EsperaMinimizada()
        {
            // Minimizing the wait window minimizes this form with it.
            WindowState = FormWindowState.Minimized;
        }

        #endregion
    }
}
