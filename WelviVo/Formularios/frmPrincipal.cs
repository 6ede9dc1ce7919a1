using System;
using System.Text;
using System.Windows.Forms;
using WelviVo.Utilidades.Recursos;
using System.Diagnostics;
using WelviVo.Utilidades.SQLDB;
using System.Collections;
using System.Collections.Generic;
using WelviVo.Utilidades.Gestor;
using System.IO;
using System.Threading;
using WelviVo.Utilidades;
using WelviVo.Utilidades.Remoto;

namespace WelviVo.Formularios
{
    /// <summary>
    /// Formulario principal de la aplicación. Desde el que se dispara el resto de funcionalidad WelviVo
    /// </summary>
    public partial class frmPrincipal : Form
    {

       #region ATRIBUTOS PRIVADOS

        /// <summary>
        /// Hilo del proceso de comparación remota de actualización
        /// </summary>
        System.Threading.Thread m_procesoActualizacionRemota = null;

        /// <summary>
        /// Origen de la imagen mostrada en formularios secundario
        /// </summary>
        string m_strOrigenImagenMostrada    = string.Empty;

        /// <summary>
        /// This may stay null when the form is built with the default constructor. Load then skips
        /// the automatic update and only collapses the status panel.
        /// </summary>
        private TestigoActualizacionRemota m_testigoActualizacionRemota           = null;

       #endregion

       #region METODOS PUBLICOS

        /// <summary>
        /// Constructor por defecto del formulario
        /// </summary>
        public frmPrincipal()
        {
            //Crea los componentes del formulario
            InitializeComponent();
        }

        /// <summary>
        /// Constructor de formulario a partir del testigo de verificación de peticiones 
        /// de actualizaciones a la base de datos remota
        /// </summary>
        /// <param name="testigoActualizacionRemota">Testigo de actualizaciones</param>
        public frmPrincipal(TestigoActualizacionRemota testigoActualizacionRemota)
        {
            //Crea los componentes del formulario
            InitializeComponent();

            //Salva el testigo de actualizaciones
            m_testigoActualizacionRemota = testigoActualizacionRemota;

            //Establece el evento de notificación de finalización de actualización del catálogo, del que
            //depende la actualización automática (también la inicialización remota obligatoria)
            if (m_testigoActualizacionRemota != null)
                m_testigoActualizacionRemota.FinActualizacionCatalogo += new OnFinActualizacion(m_testigoActualizacionRemota_FinActualizacionCatalogo);

            //Si se está realizando una actualización remota
            if ((m_testigoActualizacionRemota != null) &&
                (m_testigoActualizacionRemota.ActualizacionBDRequerida == true))
            {
                //Muestra el testigo de actualización remota
                pictureboxActualizacionRemota.Visible = true;

                //Establece el evento de notificación de finalización de actualización
                m_testigoActualizacionRemota.FinActualizacion += new OnFinActualizacion(m_testigoActualizacionRemota_FinActualizacion);

                //Si la actualización no es diferida y forma parte del proceso del inicialización del aplicativo
                if (m_testigoActualizacionRemota.ActualizacionBDDiferida == false)
                {
                    //Deshabilita la obtención de medida y listado de especies
                    mnuMediciones.Enabled               = false;
                    // These menu items stay disabled until
                    // m_testigoActualizacionRemota_FinActualizacion re-enables them. That handler
                    // does so only in the same non-deferred case.
                    mnuMedicionesListadoDeEspecies.Enabled = false;

                    //Deshabilita la actualización remota
                    toolstripmenuitemConfiguracionActualizaciónRemota.Enabled = false;                
                }
            }//if ((bolActualizacionRequerida == true) && 
       }

       #endregion

       #region METODOS PRIVADOS

        /// <summary>
        /// Inicia el proceso de la actualización automática si habilitado en la configuración
        /// </summary>
        /// <param name="bolDependienteConfiguracion">Indica si la actualización automática debe depender o no de su configuración habilitada</param>
        private void ActualizacionAutomatica(Boolean bolDependienteConfiguracion)
        {
            //Si no existe ninguna restricción de dependencia de configuración, o existe restricción y la
            //configuración de la actualización está habilitada            
            if ((bolDependienteConfiguracion == false) || (WelviVo.Properties.Settings.Default.ActivarActualizacionAutomatica == true))
            {
                //Si se ha configurado la invocación independiente de actualización
                if (WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente == true)
                {
                    //Oculta la información de actualización de principal (por si estaba activa)
                    splitcontainerPrincipal.Panel2Collapsed = true;

                    //Configura llamada de ejecución independiente
                    string strAuthorRoute = System.Windows.Forms.Application.ExecutablePath;
                    // The "U" prefix is the first argument passed to this same executable. The
                    // flags are appended after it.
                    string strParameterRoute = "U ";

                    //Si existe configuración de número de archivos a descargar establece parámetros
                    if (WelviVo.Properties.Settings.Default.NumeroArchivosDescargaAutomatica > 0)
                    {
                        // The configured file count is passed twice, once after -i and once after
                        // -m. With NumeroArchivosDescargaAutomatica = 5 the arguments become "U
                        // -i5 -m5 -p". The double space comes from the trailing space in "U ". A
                        // value of 0 or less adds neither switch, giving "U  -p".
                        strParameterRoute = strParameterRoute + " -i" + WelviVo.Properties.Settings.Default.NumeroArchivosDescargaAutomatica.ToString();
                        // This repeats the same count as the previous switch; both always carry
                        // the same number.
                        strParameterRoute = strParameterRoute + " -m" + WelviVo.Properties.Settings.Default.NumeroArchivosDescargaAutomatica.ToString();
                    }

                    //Establece flag de ejecución únicamente si existe actualización
                    strParameterRoute = strParameterRoute + " -p";

                    //Ejecuta la aplicación pasando los parámetros
                    System.Diagnostics.Process.Start(strAuthorRoute, strParameterRoute);
                }//if (WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente == true)
                else
                {
                    //Crea el gestor de actualización remota
                    GestorSoporteRemoto comandoRemoto = new GestorSoporteRemoto();

                    //Establece los metodos de callback

                    //Error en proceso de actualización
                    comandoRemoto.ErrorConexionRemotaActualizacion += new OnErrorProcesoActualizacion(ActualizacionRemota_ErrorConexionRemotaActualizacion);

                    //Inicio actualización de archivo de ayuda
                    comandoRemoto.InicioActualizacionArchivoAyuda += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Finalización actualización de archivo de ayuda
                    comandoRemoto.ArchivoAyudaActualizado += new OnArchivoAyudaActualizado(ActualizacionRemota_ArchivoAyudaActualizado);

                    //Inicio actualización de base de datos
                    comandoRemoto.InicioActualizacionBaseDatos += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Base de datos requiere actualización
                    comandoRemoto.BaseDatosRequiereActualizacion += new OnArchivoRequiereActualizacion(ActualizacionRemota_BaseDatosRequiereActualizacion);

                    //Finalización de la actualización de la base de datos
                    comandoRemoto.BaseDatosActualizada += new OnBaseDatosActualizada(ActualizacionRemota_BaseDatosActualizada);

                    //Inicio actualización de archivo de bibliografía
                    comandoRemoto.InicioActualizacionArchivoBibliografia += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Finalización actualización de archivo de bibliografía
                    comandoRemoto.ArchivoBibliografiaActualizado += new OnArchivoBibliografiaActualizado(ActualizacionRemota_ArchivoBibliografiaActualizado);

                    //Inicio actualización plantillas de medidas
                    comandoRemoto.InicioActualizacionPlantillas += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);                

                    //Finalización actualización de plantilla de medidas
                    comandoRemoto.PlantillaActualizada += new OnPlantillaActualizada(ActualizacionRemota_PlantillaActualizada);

                    //Inicio actualización imágenes de catalogación de especies
                    comandoRemoto.InicioActualizacionImagenes += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Finalización actualización imagen de especie
                    comandoRemoto.ImagenActualizada += new OnImagenActualizada(ActualizacionRemota_ImagenActualizada);

                    //Inicio actualización de mapas de distribución del catálogo de especies
                    comandoRemoto.InicioActualizacionMapas += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Finalización actualización de imagen de mapa
                    comandoRemoto.MapaActualizado     += new OnMapaActualizado(ActualizacionRemota_MapaActualizado);

                    //Inicio actualización de imágenes de identificación
                    comandoRemoto.InicioActualizacionImagenesIdentificacion += new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico);

                    //Finalización actualización de imagen de identificación
                    comandoRemoto.ImagenIdentificacionActualizada += new OnImagenActualizada(ActualizacionRemota_ImagenIdentificacionActualizada);                  

                    //Finalización de la actualización automática
                    comandoRemoto.FinActualizacion += new OnFinActualizacion(ActualizacionRemota_FinActualizacion);                

                    //Deshabilita el acceso a la configuración
                    toolstripmenuitemConfiguracionActualizaciónRemota.Enabled = false;

                    //Inicializa la presentación de la información del testigo de actualización
                    labelProcesoActualizacion.Text = string.Empty;
                    // The status label and its tooltip are cleared together so a previous run's
                    // error text does not linger in either.
                    labelProcesoActualizacionEstatus.Text = string.Empty;
                    // The tooltip is kept in step with the status label because long status texts
                    // may not fit in the label.
                    tooltipPrncipal.SetToolTip(labelProcesoActualizacionEstatus, string.Empty);

                    //Deshabilita la barra de progreso y los botones de control
                    progressbarActualizacionRemota.Visible = false;

                    // The cancel button starts disabled. It is enabled after Start while the new
                    // thread is alive, also when it already waits for the server (WaitSleepJoin).
                    buttonCancelarActualizacionAutomatica.Enabled = false;

                    //Muestra el panel con información del estado de actualización
                    splitcontainerPrincipal.Panel2Collapsed = false;

                    //Crea la instancia del thread dedicado a la comparación de versiones para la actualización
                    m_procesoActualizacionRemota = new System.Threading.Thread(comandoRemoto.ActualizacionAutomatica);

                    //En segundo plano: el proceso no espera al thread al cerrarse el formulario principal
                    m_procesoActualizacionRemota.IsBackground = true;

                    //Arranca el proceso de comparación
                    m_procesoActualizacionRemota.Start();

                    //Comprueba el estado del proceso de actualización
                    buttonCancelarActualizacionAutomatica.Enabled = m_procesoActualizacionRemota.IsAlive;
                }//else if (WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente == true)
            }//if ((bolDependienteConfiguracion == false) || (WelviVo.Properties.Settings.Default.ActivarActualizacionAutomatica == true))
            else
            {
                //Oculta la información de actualización de principal (por si estaba activa)
                splitcontainerPrincipal.Panel2Collapsed = true;
            }
        }

        #region CALLBACKS ACTUALIZACIÓN REMOTA

        /// <summary>
        /// Mensaje de petición de error en el proceso de la conexión de realización de la actualización
        /// </summary>
        /// <param name="strComentario">Comentario descriptivo del error producido</param>
        private void ActualizacionRemota_ErrorConexionRemotaActualizacion(string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnErrorProcesoActualizacion(ActualizacionRemota_ErrorConexionRemotaActualizacion), new object[] { strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Modifica la presentación de los controles
                if (imlPrincipal.Images.Count > 0)
                    pictureboxProcesoActualizacion.Image = imlPrincipal.Images[1];                

                // imlPrincipal index 1 is the key "Mensaje001.ico" set in the designer. The Count
                // > 0 guard above only protects against an empty list, not a list with a single
                // image.
                labelProcesoActualizacion.Text = GestorRecursos.CadenaTexto("Principal_ErrorActualizacionAutomatica");
                // The comment from the update manager is shown both in the label and, in full, in
                // its tooltip.
                labelProcesoActualizacionEstatus.Text = strComentario;
                // Re-enabling the main menu here undoes the lock applied in
                // BaseDatosRequiereActualizacion, so an error never leaves the menu disabled.
                tooltipPrncipal.SetToolTip(labelProcesoActualizacionEstatus, strComentario);

                //Habilita el menu principal
                mnuPrincipal.Enabled = true;

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();                
            }
        }

        /// <summary>
        /// Comunica el resultado de la comprabación de actualización de base de datos
        /// </summary>
        /// <param name="bolActualizacionRequerida">Indica si se requiere actualización de la base de datos</param>
        private void ActualizacionRemota_BaseDatosRequiereActualizacion(bool bolActualizacionRequerida)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnArchivoRequiereActualizacion(ActualizacionRemota_BaseDatosRequiereActualizacion), new object[] { bolActualizacionRequerida });
            }//if (this.InvokeRequired == true)
            else
            {
                //Si se requiere actualización
                if (bolActualizacionRequerida == true)
                {
                    //Deshabilita el menu principal
                    mnuPrincipal.Enabled = false;
                
                    //Procesa eventos pendientes
                    System.Windows.Forms.Application.DoEvents();                                
                }//if (bolActualizacionRequerida == true)                
            }            
        }

        /// <summary>
        /// Comunica el inicio de la actualización de un archivo de texto
        /// </summary>
        /// <param name="intNumeroActualizacionesPrevistas">Número de actualizaciones de la base de datos programadas</param>
        /// <param name="bolGeneraraDetalle">Indica si genera detalle al procesar los distintos archivos</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_InicioActualizacionGenerico(int intNumeroActualizacionesPrevistas, bool bolGeneraraDetalle, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnInicioActualizacion(ActualizacionRemota_InicioActualizacionGenerico), new object[] { intNumeroActualizacionesPrevistas, bolGeneraraDetalle, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Si el número de actualizaciones programadas es superior a uno muestra el número junto al
                //comentario recibido como argumento
                if (intNumeroActualizacionesPrevistas > 1)
                {
                    // With more than one planned update the count is appended in brackets. For
                    // example, the comment "Imágenes" with 12 updates shows "Imágenes [12]".
                    labelProcesoActualizacion.Text = strComentario + " [" + intNumeroActualizacionesPrevistas.ToString() + "]";

                    //Si la operación permite actualización simultaica de archivos de texto obtenidos
                    if (bolGeneraraDetalle == true)
                    {
                        //Prepara la barra de progreso
                        progressbarActualizacionRemota.Value = 0;
                        // Maximum equals the number of planned updates. Each per-file callback
                        // increments by one and stops at Maximum, so extra notifications cannot
                        // push Value past the bar's range. Value is reset to 0 before Maximum is
                        // set, so a smaller new Maximum never conflicts with an old Value.
                        progressbarActualizacionRemota.Maximum = intNumeroActualizacionesPrevistas;
                        // The bar is shown only when the manager asks for per-file detail and
                        // there is more than one update. Otherwise a single step would show no
                        // useful progress.
                        progressbarActualizacionRemota.Visible = true;
                    }//if (bolGeneraraDetalle == true)
                    else
                    {
                        //Oculta la barra de progreso
                        progressbarActualizacionRemota.Visible = false;
                    }//else if (bolGeneraraDetalle == true)
                }//if (intNumeroActualizacionesPrevistas > 1)
                else
                {
                    // With 0 or 1 planned updates only the plain comment is shown and the bar is
                    // hidden.
                    labelProcesoActualizacion.Text = strComentario;
                    // The bar is hidden but its Value and Maximum are left as they were. The next
                    // start notification with detail resets them.
                    progressbarActualizacionRemota.Visible = false;
                }//else if (intNumeroActualizacionesPrevistas > 1)
            }
        }

        /// <summary>
        /// Comunica la notificación de actualización del archivo de ayuda
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización de la base de datos</param>
        /// <param name="strArchivoAyuda">Nombre del archivo de ayuda actualizado</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_ArchivoAyudaActualizado(bool bolOperacionCorrecta, string strArchivoAyuda, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnArchivoAyudaActualizado(ActualizacionRemota_ArchivoAyudaActualizado), new object[] { bolOperacionCorrecta, strArchivoAyuda, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Muestra un comentario de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;
            }//else if (this.InvokeRequired == true)
        }

        /// <summary>
        /// Comunica la notificación de actualización del archivo de referencias bibliográfica
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización del archivo bibliografía</param>
        /// <param name="strArchivoBibliografia">Nombre del archivo de referencias bibliográficas actualizado</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_ArchivoBibliografiaActualizado(bool bolOperacionCorrecta, string strArchivoBibliografia, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnArchivoAyudaActualizado(ActualizacionRemota_ArchivoBibliografiaActualizado), new object[] { bolOperacionCorrecta, strArchivoBibliografia, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Muestra un comentario de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;
            }//else if (this.InvokeRequired == true)
        }

        /// <summary>
        /// Comunica la notificación de la actualización de la base de datos
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización de la base de datos</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_BaseDatosActualizada(bool bolOperacionCorrecta, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnBaseDatosActualizada(ActualizacionRemota_BaseDatosActualizada), new object[] { bolOperacionCorrecta, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Comunica el resultado de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;

                //Habilita el menu principal
                mnuPrincipal.Enabled = true;

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Comunica la notificación de la actualización de una plantilla de registro de medidas
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización de la plantilla</param>
        /// <param name="strPlantilla">Nombre de la plantilla actualizada</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_PlantillaActualizada(bool bolOperacionCorrecta, string strPlantilla, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnPlantillaActualizada(ActualizacionRemota_PlantillaActualizada), new object[] { bolOperacionCorrecta, strPlantilla, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Comunica el resultado de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;

                //Actualiza la barra de progreso
                if (progressbarActualizacionRemota.Value < progressbarActualizacionRemota.Maximum)
                    progressbarActualizacionRemota.Increment(1);

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Comunica la notificación de la actualización de imagen de catálogo de especies
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización de la imagen</param>
        /// <param name="strImagen">Nombre de la imagen actualizada</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_ImagenActualizada(bool bolOperacionCorrecta, string strImagen, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnImagenActualizada(ActualizacionRemota_ImagenActualizada), new object[] { bolOperacionCorrecta, strImagen, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Comunica el resultado de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;

                //Actualiza la barra de progreso
                if (progressbarActualizacionRemota.Value < progressbarActualizacionRemota.Maximum)
                    progressbarActualizacionRemota.Increment(1);

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Comunica la notificación de la actualización de imagen de mapa del catálogo de especies
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización del mapa</param>
        /// <param name="strMapa">Nombre del mapa actualizado</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_MapaActualizado(bool bolOperacionCorrecta, string strMapa, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnMapaActualizado(ActualizacionRemota_MapaActualizado), new object[] { bolOperacionCorrecta, strMapa, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Comunica el resultado de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;

                //Actualiza la barra de progreso
                if (progressbarActualizacionRemota.Value < progressbarActualizacionRemota.Maximum)
                    progressbarActualizacionRemota.Increment(1);

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Comunica la notificación de la actualización de imagen de identificación
        /// </summary>
        /// <param name="bolOperacionCorrecta">Indica si ha ido bien la operación de actualización de la imagen</param>
        /// <param name="strImagen">Nombre de la imagen actualizada</param>
        /// <param name="strComentario">Comentario explicativo del proceso</param>
        private void ActualizacionRemota_ImagenIdentificacionActualizada(bool bolOperacionCorrecta, string strImagen, string strComentario)
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnImagenActualizada(ActualizacionRemota_ImagenIdentificacionActualizada), new object[] { bolOperacionCorrecta, strImagen, strComentario });
            }//if (this.InvokeRequired == true)
            else
            {
                //Comunica el resultado de la operación realizada
                labelProcesoActualizacionEstatus.Text = strComentario;

                //Actualiza la barra de progreso
                if (progressbarActualizacionRemota.Value < progressbarActualizacionRemota.Maximum)
                    progressbarActualizacionRemota.Increment(1);

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Permite hacer el tratamiento de finalización del proceso de actualización remota
        /// </summary>
        private void ActualizacionRemota_FinActualizacion()
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnFinActualizacion(ActualizacionRemota_FinActualizacion));                
            }//if (this.InvokeRequired == true)
            else
            {
                //Oculta la información de actualización en curso
                splitcontainerPrincipal.Panel2Collapsed = true;

                //Habilita el acceso a la configuración
                toolstripmenuitemConfiguracionActualizaciónRemota.Enabled = true;

                //Procesa eventos pendientes
                System.Windows.Forms.Application.DoEvents();
            }
        }

       #region CALLBACKS TESTIGO DE ACTUALIZACIÓN REMOTA

        /// <summary>
        /// Único manejador con el que se comunica al formulario la finalización de la actualización
        /// de la base de datos solicitada cuando ésta no ha finalizado en el inicio del aplicativo
        /// </summary>
        private void m_testigoActualizacionRemota_FinActualizacion()
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnFinActualizacion(m_testigoActualizacionRemota_FinActualizacion));
            }//if (this.InvokeRequired == true)
            else
            {
                //Indica que ya no se requiere la actualización de la base de datos
                m_testigoActualizacionRemota.ActualizacionBDRequerida = false;

                //Oculta el icono de actualización remota de la aplicación (por si se había descargado)
                pictureboxActualizacionRemota.Visible = false;

                //Si la actualización no es diferida y forma parte del proceso del inicialización del aplicativo
                if (m_testigoActualizacionRemota.ActualizacionBDDiferida == false)
                {
                    //Habilita la obtención de medida y listado de especies
                    mnuMediciones.Enabled                   = true;
                    // These settings mirror the items disabled in the constructor for a
                    // non-deferred update. Both places must be changed together.
                    mnuMedicionesListadoDeEspecies.Enabled  = true;

                    //Habilita el acceso a la actualización remota
                    toolstripmenuitemConfiguracionActualizaciónRemota.Enabled = true;

                    //Si se ha realizado alguna actualización remota de la base de datos comprueba el nuevo
                    //catálogo de idiomas para ajustar los iconos de seleccion de multiidioma de las imágenes
                    if (m_testigoActualizacionRemota.ActualizacionBDRealizada == true)
                    {
                        //Comprueba la existencia de las diferentes imagenes multiidioma en el sistema local
                        GestorWelviVo.EvaluaRutaCarpetasAplicacion(GestorSQL.Idiomas());
                    }//if (m_testigoActualizacionRemota.ActualizacionBDRealizada == true)                
                }//if (m_testigoActualizacionRemota.ActualizacionBDDiferida == false)
            }//else if (this.InvokeRequired == true)            
        }

        /// <summary>
        /// Único manejador se comunica al formulario la finalización de las operaciones remotas relacionadas con el catálogo
        /// </summary>
        private void m_testigoActualizacionRemota_FinActualizacionCatalogo()
        {
            //Comprueba si se requiere la modificación del contenido en otro thread de ejecución
            if (this.InvokeRequired == true)
            {
                //Invoca la función en el thread del formulario
                this.Invoke(new OnFinActualizacion(m_testigoActualizacionRemota_FinActualizacionCatalogo));
            }//if (this.InvokeRequired == true)
            else
            {
                //Inicia el proceso de actualización remota (en caso configurado en el arranque
                //y con dependencia de activación habilitada o deshabilitada dependiendo de si forma parte
                //del inicio aplicativo)
                ActualizacionAutomatica(!m_testigoActualizacionRemota.InicializacionRemotaObligatoria);
            }//else if (this.InvokeRequired == true)
        }

       #endregion

        #endregion

        /// <summary>
        /// Muestra la información referente a la imagen seleccionada
        /// </summary>
        /// <param name="strOrigenImagen">Origen de la selección</param>
        /// <param name="strNombreImagen">Nombre de la imagen seleccionada</param>
        /// <param name="strRutaImagen">Ruta de la imagen a mostrar (en su idioma)</param>
        /// <param name="nivelJerarquico">Nivel jerárquico al que pertenece la imagen</param>
        private void SeleccionImagen(string strOrigenImagen, string strNombreImagen, string strRutaImagen, 
                                     TipoNivelJerarquico nivelJerarquico)
        {
            //Configura las opciones segun nivel jerárquico
            if (strNombreImagen.Length > 0)
            {
                //Establece el cabecero del formulario principal
                this.Text = String.Format(GestorRecursos.CadenaTexto("Principal_TituloFormularioImagen"), strNombreImagen);

                //Establece la imagen seleccionada
                picPez.Tag = strNombreImagen;

                //Opciones asociadas a la imagen seleccionada
                toolstripmenuitemMultiIdioma.Enabled = true;

                //Si el nivel jerárquico de la imagen es de especie opción de verificar los nombres comunes en el idioma del sistema
                if (nivelJerarquico == TipoNivelJerarquico.Especie)
                {
                    //Opciones de gestión de nombres comunes
                    toolstripmenuitemConsultarNombresComunes.Enabled = true;

                    //Opciones de consulta de mapas
                    toolstripmenuitemMapa.Enabled = true;
                }//if (nivelJerarquico == TipoNivelJerarquico.Especie)
                else
                {
                    //Opciones de gestión de nombres comunes
                    toolstripmenuitemConsultarNombresComunes.Enabled = false;

                    //Opciones de consulta de mapas
                    toolstripmenuitemMapa.Enabled = false;
                }//else if (nivelJerarquico == TipoNivelJerarquico.Especie)
            }//if (strNombreImagen.Length > 0)
            else
            {
                //Establece el cabecero por defecto
                this.Text = GestorRecursos.CadenaTexto("Principal_TituloFormularioDefecto");

                //Oculta la imagen seleccionada
                picPez.Tag = string.Empty;

                //Deshabilita opciones asociadas a la imagen
                toolstripmenuitemMultiIdioma.Enabled = false;
                // Without a selected image, the options that act on picPez.Tag are disabled. The
                // handlers for the map and common names do not check Tag before using it.
                toolstripmenuitemConsultarNombresComunes.Enabled = false;
                // The map option is enabled only for species-level images, and only when a name
                // exists.
                toolstripmenuitemMapa.Enabled = false;
            }//else if (strNombreImagen.Length > 0)

            //Muestra la imagen a mostrar en la ruta pasada como argumento            
            if (strRutaImagen.Length > 0)
            {
                //Salva el origen donde se ha mostrado la imagen
                if (strOrigenImagen != "formGestorImagen")
                    m_strOrigenImagenMostrada = strOrigenImagen;

                //Muestra la imagen
                picPez.ImageLocation = strRutaImagen;
            }//if (strRutaImagen.Length > 0)
            else
            {
                //Borra la imagen del origen (si se solicita desde ese origen)
                if (m_strOrigenImagenMostrada == strOrigenImagen)
                {
                    // The displayed image is cleared only when the clearing request comes from the
                    // same source that showed it. This stops one child window from wiping another
                    // window's image.
                    m_strOrigenImagenMostrada = string.Empty;
                    // An empty ImageLocation removes the picture from the control.
                    picPez.ImageLocation = string.Empty;
                }
            }//else if (strRutaImagen.Length > 0)
        }

       #endregion

       #region METODOS DE CONTROL DE EVENTOS

        /// <summary>
        /// Comportamiento previa a la presentación del formulario
        /// </summary>
        private void frmPrincipal_Load(Object sender, EventArgs e)
        {
            //Habilita la ejecución de actualización de base de datos desde la aplicación
            toolstripmenuItemActualizacionIndependiente.Enabled = WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente;

            //Comprueba que no está pendiente la actualización remota de catálogo
            if ((m_testigoActualizacionRemota != null) && 
                (m_testigoActualizacionRemota.ActualizacionCatalogoEnCurso == false))
            {
                //Inicia el proceso de actualización remota (en caso configurado en el arranque
                //y con dependencia de activación habilitada o deshabilitada dependiendo de si forma parte
                //del inicio aplicativo y ha sido configurada esta opción como imprescindible)
                ActualizacionAutomatica(!m_testigoActualizacionRemota.InicializacionRemotaObligatoria);
            }//if (m_testigoActualizacionRemota != null)
            else
            {
                //Oculta la información de actualización de principal (por si estaba activa)
                splitcontainerPrincipal.Panel2Collapsed = true;
            }//if (m_testigoActualizacionRemota != null)
        }

        /// <summary>
        /// Si no se han efectuado actualizaciones ocultas en la base de datos graba la configuración de usuario 
        /// ubicando en su emplazamiento definitivo las actualizaciones de base de datos ocultas realizadas desde remoto
        /// Además borra los archivos temporales de operación de la aplicación
        /// </summary>
        private void frmPrincipal_FormClosing(Object sender, FormClosingEventArgs e)
        {
            //Salva la configuración del usuario en el fichero de configuración
            WelviVo.Properties.Settings.Default.Save();

            //Si existe una base de datos de actualización disponible
            if (File.Exists(GestorWelviVo.BaseDatosDiferida()) == true)
            {
                //Si está en uso se elimina
                if (File.Exists(GestorWelviVo.BaseDatos()) == true)
                    File.Delete(GestorWelviVo.BaseDatos());

                
                //Mueve el fichero al emplazamiento original
                File.Move(GestorWelviVo.BaseDatosDiferida(), GestorWelviVo.BaseDatos());
            }//if (File.Exists(GestorWelviVo.BaseDatosDiferida()) == true)

            //Si existe una base de datos de nombres de actualización disponible
            if (File.Exists(GestorWelviVo.BaseDatosDiferidaNombres()) == true)
            {
                //Si está en uso se elimina
                if (File.Exists(GestorWelviVo.BaseDatosNombres()) == true)
                    File.Delete(GestorWelviVo.BaseDatosNombres());

                
                //Mueve el fichero al emplazamiento original
                File.Move(GestorWelviVo.BaseDatosDiferidaNombres(), GestorWelviVo.BaseDatosNombres());
            }//if (File.Exists(GestorWelviVo.BaseDatosDiferidaNombres()) == true)            

            //Comprueba la existencia de ficheros de operaciones temporales creadas dinámicamente por la aplicación WelviVo            
            String [] strTemporales = Directory.GetFiles(Application.UserAppDataPath + Path.DirectorySeparatorChar, "_tmp_*");

            //Elimina los temporales
            if ((strTemporales != null) && (strTemporales.Length > 0))
            {
                // Only files matching "_tmp_*" directly in the user's application data folder are
                // deleted. Subfolders are not searched.
                foreach (string strTemporal in strTemporales)
                    File.Delete(strTemporal);       
            }//if ((strTemporales != null) && (strTemporales.Length > 0))
        }

        /// <summary>
        /// Cierra la aplicación
        /// </summary>
        private void mnuArchivoSalir_Click(object sender, EventArgs e)
        {
            //Finaliza la aplicación
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Muestra la información acerca de la aplicación
        /// </summary>
        private void mnuAyudaAcercade_Click(object sender, EventArgs e)
        {
            //Muestra el formulario de información de la aplicación
            frmAcercaDe formACD = new frmAcercaDe();
            // The dialog is modal, so the main window is blocked until it closes.
            formACD.ShowDialog();
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca la selección de ficheros
        /// en el módulo de identificación por imágenes
        /// </summary>
        private void mnuArchivoAbrir_Click(object sender, EventArgs e)
        {
            //Edita un archivo de individuos existente
            GestorWelviVo.EditarArchivoIndividuos(null);
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca el uso de la plantilla editable de medidas
        /// </summary>
        private void mnuArchivoNuevo_Click(object sender, EventArgs e)
        {
            //Crea un nuevo archivo de individuos a partir de la carpeta de plantillas por defecto
            GestorWelviVo.NuevoArchivoIndividuos(GestorWelviVo.RutaCarpetaPlantillasDefecto(), null);
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca la gestión de las plantillas
        /// </summary>
        private void mnuArchivoGestionarPlantillas_Click(object sender, EventArgs e)
        {
            //Formulario de gestión de plantillas
            formSelectorPlantilla formST = null;

            //Si el formulario ya está instanciado lo muestra, en caso contrario lo crea al llamada
            if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"] == null)
            {
                //Crea el formulario de gestión de ficheros
                formST = new formSelectorPlantilla(GestorWelviVo.RutaCarpetaPlantillasDefecto(), GestorWelviVo.RutaCarpetaImagenesDefecto());
                // Show is non-modal. Later clicks find this instance by the name
                // "formSelectorPlantilla" in OpenForms instead of creating a second one.
                formST.Show();
            }//if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"] == null)
            else
            {
                //Comprueba que se encuentra minimizado
                if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"].WindowState == FormWindowState.Minimized)
                {
                    //Normaliza el formulario
                    System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"].WindowState = FormWindowState.Normal;
                }//if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"].WindowState == FormWindowState.Minimized)
                else
                {
                    //Activa el formulario
                    System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"].Activate();
                }//if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"].WindowState == FormWindowState.Minimized)
            }//if (System.Windows.Forms.Application.OpenForms["formSelectorPlantilla"] == null)
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca
        /// la consulta del contenido de los mapas
        /// </summary>
        private void toolstripmenuitemMapa_Click(object sender, EventArgs e)
        {
            //Invoca el formualio de consulta del contenido de los mapas
            formGestorMapa formGM = new formGestorMapa(picPez.Tag.ToString());
            // picPez.Tag holds the name of the selected image. This item is enabled only after
            // SeleccionImagen sets a non-empty name at species level.
            formGM.Show();
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca
        /// la consulta del nombre común en el idioma propio del sistema
        /// </summary>
        private void toolstripmenuitemConsultarNombresComunes_Click(object sender, EventArgs e)
        {
            //Invoca el formualio de consulta del nombre común 
            formNombresComunesClase formNCC = new formNombresComunesClase
                                                  (GestorSQL.CodigoClase(picPez.Tag.ToString()), picPez.Tag.ToString(), string.Empty);
            // The form is modal, so it is disposed right after it closes.
            formNCC.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            formNCC.Dispose();
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que provoca la visualización en idiomas multiples
        /// de la imagen seleccionada
        /// </summary>
        private void toolstripmenuitemMultiIdioma_Click(object sender, EventArgs e)
        {
            //Comprueba que existe fichero asociado a la imagen
            if ((picPez.Tag != null) && (picPez.Tag.ToString() != string.Empty))
            {
                //Crea el formulario para la selección en idiomas múltiples de la imagen
                formGestorImagen formGI = new formGestorImagen(Path.GetFileName(picPez.Tag.ToString()), picPez);
                // The handler is attached before ShowDialog so that selections made inside the
                // dialog reach SeleccionImagen while it is open. That form's source is
                // "formGestorImagen", which SeleccionImagen never stores as the origin.
                formGI.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(gestorImagen_NuevaImagenSeleccionada);
                // Control returns here only after the image manager is closed.
                formGI.ShowDialog();
                // The dialog is released once it has been closed.
                formGI.Dispose();
            }//if (picPez.Tag != null)
        }

        /// <summary>
        /// Evento previo a la propagación del mensaje que organiza las ventanas en forma de mosaico
        /// </summary>
        private void toolstripmenuitemMosaico_Click(object sender, EventArgs e)
        {
            //Organiza las ventanas en forma de mosaico
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Evento genérico de identificación de cambio de imagen de cualquier formulario hijo mostrado
        /// </summary>
        private void gestorImagen_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, 
                                                          string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            //Cambia la imagen del control de imagen
            SeleccionImagen(strOrigenImagen, strNombreImagen, strRutaImagen, nivelJerarquico);
        }

        /// <summary>
        /// Método de callback que identifica la nueva imagen elegida en el formulario de especies
        /// </summary>
        /// <param name="strOrigenImagen">Origen donde se seleccionó la imagen</param>
        /// <param name="strNombreImagen">Nombre de la imagen seleccionada</param>
        /// <param name="strRutaImagen">Ruta de la imagen seleccionada</param>
        /// <param name="nivelJerarquico">Nivel jerárquico al que pertenece la imagen</param>
        private void formEspecies_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, 
                                                          string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            //Cambia la imagen del control de imagen
            SeleccionImagen(strOrigenImagen, strNombreImagen, strRutaImagen, nivelJerarquico);
        }

        /// <summary>
        /// Método de callback que identifica la nueva imagen elegida en el formulario de identificación
        /// </summary>
        /// <param name="strOrigenImagen">Origen donde se seleccionó la imagen</param>
        /// <param name="strNombreImagen">Nombre de la imagen seleccionada</param>
        /// <param name="strRutaImagen">Ruta de la imagen seleccionada</param>
        /// <param name="nivelJerarquico">Nivel jerárquico al que pertenece la imagen</param>
        private void formIdentificacion_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, 
                                                                string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            //Cambia la imagen del control de imagen
            SeleccionImagen(strOrigenImagen, strNombreImagen, strRutaImagen, nivelJerarquico);
        }

        /// <summary>
        /// Evento genérico que invoca el visor de asuntos de ayuda
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Opening the help file through the shell can throw when no file or associated viewer
            // exists. The error is shown to the user instead of being propagated.
            try
            {
                // The path is handed to the shell, which opens it with whatever program is
                // associated with its extension.
                Process.Start(GestorWelviVo.RutaArchivoAyudaDefecto());
            }
            catch (Exception excepcion)
            {
                // The exception text is appended after a blank line under the localized message.
                System.Windows.Forms.MessageBox.Show(GestorRecursos.CadenaTexto("Principal_ErrorAyudaPDF") + "\n\n" + excepcion.Message, GestorRecursos.CadenaTexto("Principal_TituloErrorAyudaPDF"),
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento de apertura del fichero de ayuda sobre web interactiva
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // No exception handling surrounds this start, unlike the help and bibliography items.
            // A failure of the shell to open the target escapes this handler.
            Process browser = new Process();
            browser.StartInfo.FileName = "www.catalogo-peces.example";
            // The target is opened through the shell's default association.
            browser.Start();
        }

        /// <summary>
        /// Evento de identificación por pantalla
        /// </summary>
        private void mnuMedicionesIdentificarPorPantalla_Click(object sender, EventArgs e)
        {
            //Obtiene el formulario de identificación
            frmIdentificarPorPantalla formIDN = null;

            //Si el formulario ya está instanciado lo muestra, en caso contrario lo crea al llamada
            if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"] == null)
            {
                // A new identification form is created only when none with this name is already
                // open. The check above relies on the form's Name matching
                // "frmIdentificarPorPantalla".
                formIDN = new frmIdentificarPorPantalla();
                // The handler is attached before Show so that images chosen in this window update
                // the main picture.
                formIDN.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(formIdentificacion_NuevaImagenSeleccionada);
                // Show is non-modal, so several identification and list windows can coexist with
                // the main window.
                formIDN.Show();
            }//if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"] == null)
            else
            {
                //Comprueba que se encuentra minimizado
                if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"].WindowState == FormWindowState.Minimized)
                {
                    //Normaliza el formulario
                    System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"].WindowState = FormWindowState.Normal;
                }//if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"].WindowState == FormWindowState.Minimized)
                else
                {
                    //Activa el formulario
                    System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"].Activate();
                }//if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"].WindowState == FormWindowState.Minimized)
            }//if (System.Windows.Forms.Application.OpenForms["frmIdentificarPorPantalla"] == null)          
        }

        /// <summary>
        /// Método de control de evento que activa el listado de las especies
        /// </summary>
        private void mnuMedicionesListadoDeEspecies_Click(object sender, EventArgs e)
        {
            //Obtiene el formulario de listado de especies
            frmListadoDeEspecies formLSE = null;

            //Si el formulario ya está instanciado lo muestra, en caso contrario lo crea al llamada
            if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"] == null)
            {
                // A single instance is kept by looking it up in OpenForms by name. Renaming the
                // form would allow duplicate instances.
                formLSE = new frmListadoDeEspecies();
                // Selections in the species list reach SeleccionImagen through this handler.
                formLSE.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(formEspecies_NuevaImagenSeleccionada);
                // The list window is non-modal.
                formLSE.Show();
            }//if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"] == null)
            else
            {
                //Comprueba que se encuentra minimizado
                if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"].WindowState == FormWindowState.Minimized)
                {
                    //Normaliza el formulario
                    System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"].WindowState = FormWindowState.Normal;
                }//if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"].WindowState == FormWindowState.Minimized)
                else
                {
                    //Activa el formulario
                    System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"].Activate();
                }//if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"].WindowState == FormWindowState.Minimized)
            }//if (System.Windows.Forms.Application.OpenForms["frmListadoDeEspecies"] == null)          
        }

        /// <summary>
        /// Muestra la bibliografía disponible sobre la aplicación
        /// </summary>
        private void mnuMedicionesBibliografia_Click(object sender, EventArgs e)
        {
            //Intenta abrir el manual
            try
            {
                // The bibliography file is opened through the shell's default association.
                // Failures are reported in the catch below.
                Process.Start(GestorWelviVo.RutaArchivoBibliografiaDefecto());
            }
            catch (Exception excepcion)
            {
                // The localized error and the exception message are separated by a blank line.
                MessageBox.Show(GestorRecursos.CadenaTexto("Principal_ErrorBibliografiaPDF") + "\n\n" + excepcion.Message, 
                                GestorRecursos.CadenaTexto("Principal_TituloErrorBibliografiaPDF"),
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selector de idioma de muestra de la información de menús y asuntos de ayuda
        /// </summary>
        private void toolstripmenuitemConfiguracionIdioma_Click(object sender, EventArgs e)
        {
            //Guarda el origen de configuración de idioma
            string strIdiomaOriginal = WelviVo.Properties.Settings.Default.IdiomaDefecto;

            //Muestra la selección del idioma
            formConfiguracionAplicacion formCA = new formConfiguracionAplicacion(TipoConfiguracion.Idioma);
            // The modal dialog changes IdiomaDefecto directly in the settings. The value saved
            // before opening it is what detects a change.
            formCA.ShowDialog();
            // The dialog is disposed before the settings are saved and compared.
            formCA.Dispose();

            //Salva la configuración del usuario en el fichero de configuración
            WelviVo.Properties.Settings.Default.Save();

            //Re-inicia la aplicación si el original de idioma ha resultado distinto del seleccionado
            if (WelviVo.Properties.Settings.Default.IdiomaDefecto != strIdiomaOriginal)
            {
                //Cierra los formularios abiertos
                if (System.Windows.Forms.Application.OpenForms.Count > 0)
                {
                    //Crea una copia de la colección de formularios
                    ArrayList arrOpenForms = new ArrayList();
                    // Forms are copied into a separate list first because closing a form while
                    // iterating OpenForms would modify the collection during enumeration.
                    foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                    {
                        // Forms are excluded here by Name. This form itself is closed separately
                        // after the loop.
                        if (frm.Name != "frmPrincipal")
                            arrOpenForms.Add(frm);
                    }//foreach (Form frm in System.Windows.Forms.Application.OpenForms)

                    //Procede a cerrar el contenido de la colección copia
                    foreach (Form frm in arrOpenForms)
                        frm.Close();

                    //cierra este formulario
                    this.Close();

                    //reinicia la aplicación
                    System.Windows.Forms.Application.Restart();
                }//if (System.Windows.Forms.Application.OpenForms.Count > 0)                
            }//if (WelviVo.Properties.Settings.Default.IdiomaDefecto != strIdiomaOriginal)
        }

        /// <summary>
        /// Configurar el puerto serie de comunicaciones a utilizar
        /// </summary>
        private void toolstripmenuitemConfiguracionPuertoSerie_Click(object sender, EventArgs e)
        {
            //Muestra la configuración del puerto serie
            formConfiguracionAplicacion formCA = new formConfiguracionAplicacion(TipoConfiguracion.PuertoSerie);
            // The serial port dialog writes its choice into the settings, and Save below persists
            // it.
            formCA.ShowDialog();
            // The dialog is released before the settings are saved.
            formCA.Dispose();

            //Salva la configuración del usuario en el fichero de configuración
            WelviVo.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Configurar los parámetros de actualización remota
        /// </summary>
        private void toolstripmenuitemActualizaciónAutomática_Click(object sender, EventArgs e)
        {
            //Ejecuta el formulario de configuración
            Boolean bolEjecucionActualizacionAutomatica = false;
            // The same configuration form serves several option groups. TipoConfiguracion selects
            // the remote update page.
            formConfiguracionAplicacion formCA = new formConfiguracionAplicacion(TipoConfiguracion.SoporteRemoto);
            // This is modal; the flag below is read only after the user closes the dialog.
            formCA.ShowDialog();
            // The flag is read before Dispose, because the form must still exist to be queried.
            bolEjecucionActualizacionAutomatica = formCA.EjecutarAhoraActualizacionAutomatica;
            // The configuration form is released once its result has been taken.
            formCA.Dispose();

            //Salva la configuración del usuario en el fichero de configuración
            WelviVo.Properties.Settings.Default.Save();

            //Habilita la ejecución de actualización de base de datos desde la aplicación
            toolstripmenuItemActualizacionIndependiente.Enabled = WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente;

            //Realiza la ejecución de actualización si así se ha configurado
            if (bolEjecucionActualizacionAutomatica == true)
            {
                //Inicia el proceso de actualización remota (en caso configurado en el arranque
                //y con dependencia de activación inhabilitada)
                ActualizacionAutomatica(false);
            }//if (bolEjecucionActualizacionAutomatica == true)
        }

        /// <summary>
        /// Permite acceder a las opciones de gestión de la actualización remota
        /// </summary>
        private void toolstripmenuItemGestorDeActualizacion_Click(object sender, EventArgs e)
        {
            // The shared update token is passed to the update manager, which may be null if this
            // form was built without one.
            formActualizadorRemoto FormAR = new formActualizadorRemoto(m_testigoActualizacionRemota);
            // The update manager is shown non-modally, and a new instance is created on each
            // click.
            FormAR.Show();
        }

        /// <summary>
        /// Aborta la actualización remota por parte del usuario
        /// </summary>
        private void buttonCancelarActualizacionAutomatica_Click(object sender, EventArgs e)
        {
            //Si existe abortar el thread actual
            if (m_procesoActualizacionRemota != null)
            {
                // Abort is attempted while the thread is alive, also while it waits for the server
                // or for the form (WaitSleepJoin). If it has already finished, the click only resets
                // the panel and re-enables the menus.
                if (m_procesoActualizacionRemota.IsAlive == true)
                {
                    // Any failure of the abort is swallowed so that the UI reset that follows
                    // always runs.
                    try
                    {
                        // Abort raises ThreadAbortException inside the update thread. The empty
                        // catch keeps the cancel button from throwing if the thread changes state
                        // between the check above and this call. The panel and menus below are
                        // restored whether or not the abort went through.
                        m_procesoActualizacionRemota.Abort();
                    }
                    catch 
                    {                        
                    }
                }//if ((m_procesoActualizacionRemota.IsAlive == true) 
            }//if (m_procesoActualizacionRemota != null)

            //Oculta la información de actualización de principal en curso
            splitcontainerPrincipal.Panel2Collapsed = true;

            //Habilita el acceso a la configuración
            toolstripmenuitemConfiguracionActualizaciónRemota.Enabled = true;

            //Habilita el menu principal
            mnuPrincipal.Enabled = true;
        }

       #endregion

       #region EVENTOS DE MC

        /// <summary>
        /// Muestra el formulario de identificación por fichero
        /// </summary>
        private void mnuMedicionesIdentificarPorFichero_Click(object sender, EventArgs e)
        {
            //Crea y muestra el formulario de identificación por fichero
            frmIdentificarPorFichero formIDF = new frmIdentificarPorFichero();
            formIDF.Show();
        }

        /// <summary>
        /// This runs independently of the in-form update thread, so m_procesoActualizacionRemota
        /// and the cancel button are not involved.
        /// </summary>
        private void toolstripmenuItemActualizacionIndependiente_Click(object sender, EventArgs e)
        {
            // This starts a second copy of this same executable with "U -s". The current window
            // keeps running and does not wait for that process.
            System.Diagnostics.Process.Start(Application.ExecutablePath, "U -s");
        }

        /// <summary>
        /// Menú de exportación de la taxonomía (las opciones se encuentran en sus submenús)
        /// </summary>
        private void exportTaxonomiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exporta la taxonomía completa a un archivo CSV no estructurado
        /// </summary>
        private void unstructuredToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Obtiene el listado completo de la taxonomía
            GestorSQL gestorSQL = new GestorSQL();
            // The whole list is fetched before the user chooses a file, so it is built even if the
            // dialog is cancelled.
            List<string> lstLineas = gestorSQL.ListaCompletaACSVNoStructured();

            //Solicita el archivo de destino
            SaveFileDialog dialogoGuardar = new SaveFileDialog();
            // This default name distinguishes the unstructured export from the structured one.
            dialogoGuardar.FileName = "Taxonomy.csv";
            // The filter offers CSV first and all files second.
            dialogoGuardar.Filter = "Comma seperated value file (*.csv)|*.csv|All Files(*.*)|*.*";
            // An empty InitialDirectory leaves the starting folder to the dialog's own default.
            dialogoGuardar.InitialDirectory = "";

            // Cancelling the dialog leaves without writing anything.
            if (dialogoGuardar.ShowDialog() != DialogResult.OK)
                return;

            //Compone el contenido del archivo
            StringBuilder sbContenido = new StringBuilder();
            // Each line from the query becomes one line of the file, ending with
            // Environment.NewLine. An empty list produces an empty file.
            foreach (string strLinea in lstLineas)
                sbContenido.AppendLine(strLinea);

            //Graba el archivo
            StreamWriter escritor = new StreamWriter(dialogoGuardar.FileName, false, Encoding.Default);
            // The file is overwritten rather than appended, and written in the system's ANSI code
            // page (Encoding.Default), not UTF-8.
            escritor.Write(sbContenido);
            // The file is written and closed without a try block, so an I/O error leaves the
            // writer open and escapes to the caller.
            escritor.Close();
        }

        /// <summary>
        /// Exporta la taxonomía completa a un archivo CSV estructurado
        /// </summary>
        private void structuredCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Obtiene el listado completo de la taxonomía
            GestorSQL gestorSQL = new GestorSQL();
            // The structured export uses ListaCompletaACSV. Otherwise this handler is identical to
            // the unstructured one.
            List<string> lstLineas = gestorSQL.ListaCompletaACSV();

            //Solicita el archivo de destino
            SaveFileDialog dialogoGuardar = new SaveFileDialog();
            // This default name is kept apart from "Taxonomy.csv" so that both exports can sit in
            // the same folder.
            dialogoGuardar.FileName = "Taxonomy_Structured.csv";
            // This uses the same filter as the unstructured export.
            dialogoGuardar.Filter = "Comma seperated value file (*.csv)|*.csv|All Files(*.*)|*.*";
            // The dialog picks its own starting folder.
            dialogoGuardar.InitialDirectory = "";

            // Nothing is written unless the user confirms with OK.
            if (dialogoGuardar.ShowDialog() != DialogResult.OK)
                return;

            //Compone el contenido del archivo
            StringBuilder sbContenido = new StringBuilder();
            // One line of the file is written per list entry.
            foreach (string strLinea in lstLineas)
                sbContenido.AppendLine(strLinea);

            //Graba el archivo
            StreamWriter escritor = new StreamWriter(dialogoGuardar.FileName, false, Encoding.Default);
            // The whole buffered content is written in a single call.
            escritor.Write(sbContenido);
            // Close flushes the content to disk and releases the file.
            escritor.Close();
        }

       #endregion
    }
}
