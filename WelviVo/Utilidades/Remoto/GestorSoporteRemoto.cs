/*
 * Keeps the application's local support files (databases, templates, images, maps, help,
 * bibliography, identification images and a file catalog) in step with a remote web service. Every
 * remote call creates a new WelviVoWS proxy and passes m_guidClaveAccesoRemoto as its first
 * argument; listing calls return a DataSet whose ArchivosRemotos table gives each file's name,
 * type, language, size and server modification date. The update methods compare that date with the
 * local file's last write time and fetch each missing or older file through
 * SoporteActualizaArchivo, which backs up, overwrites, restores on failure and stamps the server
 * dates. The automatic update first queues work in the shared ResumenActualizacion from the local
 * decompressed catalog, then drains that queue one file per pass while raising start and per-file
 * events. Interactive variants show warning boxes on connection errors, while the silent ones
 * swallow errors and return false, 0 or -1.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO.Compression;
using WelviVo.Properties;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;
using WelviVo.WelviVoWS;
using WelviVo.SoporteRemoto;

namespace WelviVo
{
    namespace Utilidades
    {
        namespace Remoto
        {
            /// <summary>
            /// Clase para gestionar operaciones remotas para el soporte (Actualización de archivos, etc)
            /// </summary>
            internal class GestorSoporteRemoto
            {
                /// <summary>
                /// Sent unchanged as the first argument of every web service call in this class; no
                /// method here assigns it, so every request carries the same value.
                /// </summary>
                private string m_guidClaveAccesoRemoto = "<CLAVE_ACCESO_REMOTO>";

                #region Variables y estructuras paran la actualización automática

                /// <summary>
                /// Holds the queues and counters of the running automatic update.
                /// ActualizacionAutomatica replaces it with a new instance on each call,
                /// InicializacionActualizacionAutomatica fills its lists and totals, and
                /// SoporteActualizacionAutomatica drains them. It stays null until the first
                /// automatic update unless a caller assigns it through the property.
                /// </summary>
                private ResumenActualizacion m_resumenActualizacionAutomatica = null;

                /// <summary>
                /// Resumen de la actualización automática
                /// </summary>
                public ResumenActualizacion ResumenActualizacionAutomatica
                {
                    // Event handlers can read this during an automatic update to show running
                    // totals, because the drain loop updates the file, byte and time counters
                    // before it raises each per-file event.
                    get { return m_resumenActualizacionAutomatica; }
                    // The drain loop reads and writes this field on every pass, so replacing the
                    // object while ActualizacionAutomatica runs changes which queue and counters
                    // the loop works on from then on.
                    set { m_resumenActualizacionAutomatica = value; }
                }

                #endregion Variables y estructuras paran la actualización automática

                #region Eventos

                /// <summary>
                /// Evento generado al comenzar una operación
                /// </summary>
                public event OnInicioActualizacion InicioActualizacion;

                /// <summary>
                /// Evento generado cuando la base de datos requiere actualización en operación de inicio
                /// </summary>
                public event OnArchivoRequiereActualizacion BaseDatosRequiereActualizacion;

                /// <summary>
                /// Evento generado al producirse un error en una operación
                /// </summary>
                public event OnErrorProcesoActualizacion ErrorConexionRemotaActualizacion;

                /// <summary>
                /// Evento generado al comenzar una actualización de la base de datos
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionBaseDatos;

                /// <summary>
                /// Evento generado al actualizarse la base de datoss
                /// </summary>
                public event OnBaseDatosActualizada BaseDatosActualizada;

                /// <summary>
                /// Evento generado al comenzar la actualización de las plantillas
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionPlantillas;

                /// <summary>
                /// Evento generado al actualizarse una plantilla
                /// </summary>
                public event OnPlantillaActualizada PlantillaActualizada;

                /// <summary>
                /// Evento generado al comenzar la actualización de las imágenes
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionImagenes;

                /// <summary>
                /// Evento generado al actualizarse una imagen
                /// </summary>
                public event OnImagenActualizada ImagenActualizada;

                /// <summary>
                /// Evento generado al comenzar la actualización del archivo de ayuda
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionArchivoAyuda;

                /// <summary>
                /// Evento generado al actualizarse el archivo de ayuda
                /// </summary>
                public event OnArchivoAyudaActualizado ArchivoAyudaActualizado;

                /// <summary>
                /// Evento generado al comenzar la actualización de los mapas geográficos
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionMapas;

                /// <summary>
                /// Evento generado al actualizarse el archivo de un mapa geográfico
                /// </summary>
                public event OnMapaActualizado MapaActualizado;

                /// <summary>
                /// Evento generado al comenzar la actualización del archivo de bibliografía
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionArchivoBibliografia;

                /// <summary>
                /// Evento generado al actualizarse el archivo de bibliografía
                /// </summary>
                public event OnArchivoBibliografiaActualizado ArchivoBibliografiaActualizado;

                /// <summary>
                /// Evento generado al comenzar la actualización de las imágenes para la identificación
                /// </summary>
                public event OnInicioActualizacion InicioActualizacionImagenesIdentificacion;

                /// <summary>
                /// Evento generado al actualizarse una imagen para la identificación
                /// </summary>
                public event OnImagenActualizada ImagenIdentificacionActualizada;

                /// <summary>
                /// Evento generado al finaliar el proceso de actualización
                /// </summary>
                public event OnFinActualizacion FinActualizacion;

                #endregion Eventos

                #region Public Methods

                /// <summary>
                /// Verifica la conectividad con el servidor mediante un ping y, opcionalmente, comprueba
                /// la posibilidad de acceso al servicio web del soporte remoto
                /// </summary>
                /// <param name="bolVerificarServicioWeb">True si debe verificarse el servicio web</param>
                /// <returns>Indicador de la operatividad del servidor</returns>
                public bool VerificaServidor(bool bolVerificarServicioWeb)
                {
                    // Delegates to ServidorOperativo, which returns false at once when no
                    // qualifying network interface is up; beyond that the outcome depends on the
                    // SondeoPingServidorRemoto setting and on bolVerificarServicioWeb, as traced
                    // in that method.
                    return (ServidorOperativo(bolVerificarServicioWeb));
                }

                /// <summary>
                /// Verifica la operatividad del servicio remoto a nivel de proxy y de firewall
                /// </summary>
                /// <returns>Indicador de la operatividad del servidor</returns>
                public bool VerificaServicioWeb()
                {
                    // Same as VerificaServidor(true): after the interface check, the web service
                    // is called whenever the earlier checks reach that step, which is the slower
                    // path because it makes a real request to the service.
                    return (ServidorOperativo(true));
                }

                /// <summary>
                /// Verifica la operatividad del servicio remoto a nivel de aplicación
                /// </summary>
                /// <returns>Cadena de texto vacía si el servicio es operativo, mensaje de error si no lo es</returns>
                public string VerificaServicioRemoto()
                {
                    string strComentario = String.Empty;

                    // Only the exception text is kept; the service's own true or false answer is
                    // discarded here, so an empty string means the call did not throw, not
                    // necessarily that the service answered true.
                    ServicioRemotoOperativo(out strComentario);

                    return (strComentario);
                }

                /// <summary>
                /// Devuelve la lista de archivos del catálogo de archivos remotos
                /// </summary>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosCatalogoRemoto()
                {
                    // Reads the local decompressed catalog file, not the web service, so the
                    // result reflects the last catalog refresh. Returns null when the file can't
                    // be read (after a warning box), lacks the ArchivosRemotos table or has no
                    // rows.
                    return (SoporteListaArchivosCatalogoRemoto());
                }

                /// <summary>
                /// Busca un archivo en el catálogo remoto
                /// </summary>
                /// <param name="strArchivo">Nombre del archivo</param>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <param name="tipoArchivo">Tipo de archivo remoto</param>
                /// <returns>Fila del archivo remoto encontrado</returns>
                public DataRow ArchivoCatalogoRemoto(string strArchivo, string strIdioma, isrTipoArchivo tipoArchivo)
                {
                    // Searches the local catalog by file name, language and numeric type and
                    // returns a detached copy of the first match. Null when the catalog is
                    // unavailable or no row matches all three values.
                    return (SoporteArchivoCatalogoRemoto(strArchivo, strIdioma, tipoArchivo));
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles
                /// </summary>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotos()
                {
                    // Lists files for Settings.Default.IdiomaDefecto straight from the web
                    // service. A failed call shows a warning box; a failed call, a missing table
                    // and an empty table all give null, so callers must test for null rather than
                    // for zero rows.
                    return (SoporteListaArchivosRemotos());
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles (idioma seleccionado)
                /// </summary>
                /// <param name="strIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotos(string strIdioma)
                {
                    // Same as the parameterless overload, but the language sent to the service is
                    // strIdioma instead of the default language from settings.
                    return (SoporteListaArchivosRemotos(strIdioma));
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles (idiomas seleccionados)
                /// </summary>
                /// <param name="astrIdioma">Idiomas de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotos(string[] astrIdioma)
                {
                    // Sends the whole language array in one request to the multi-language endpoint
                    // instead of calling once per language.
                    return (SoporteListaArchivosRemotos(astrIdioma));
                }

                /// <summary>
                /// Obtiene la lista de archivos de soporte remoto por tipo
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivos de soporte</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo)
                {
                    // Sends the type as its integer value together with the default language from
                    // settings; null on failure or on an empty listing.
                    return (SoporteListaArchivosRemotosTipo(tipoArchivo));
                }

                /// <summary>
                /// Obtiene la lista de archivos de soporte remoto por tipo
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivos de soporte</param>
                /// <param name="strIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo, string strIdioma)
                {
                    // Sends the type as its integer value together with strIdioma; null on failure
                    // or on an empty listing.
                    return (SoporteListaArchivosRemotosTipo(tipoArchivo, strIdioma));
                }

                /// <summary>
                /// Obtiene la lista de archivos de soporte remoto por tipo
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivos de soporte</param>
                /// <param name="astrIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                public DataTable ListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo, string[] astrIdioma)
                {
                    // Uses the multi-language endpoint with the type's integer value and the whole
                    // array in a single request.
                    return (SoporteListaArchivosRemotosTipo(tipoArchivo, astrIdioma));
                }

                /// <summary>
                /// Actualiza de forma silenciosa los archivos de soporte remoto obsoletos
                /// </summary>
                /// <param name="strArchivoActualizacion">Nombre del archivo de actualización de versiones</param>
                /// <param name="bolImagenes">Indicador de descargar las imágenes</param>
                /// <param name="intImagenes">Número máximo de imágenes a descargar</param>
                /// <param name="bolMapas">Indicador de descargar los mapas</param>
                /// <param name="intMapas">Número máximo de mapas a descargar</param>
                /// <param name="bolPlantillas">Indicador de descargar las plantillas</param>
                /// <param name="intPlantillas">Número máximo de plantillas a descargar</param>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizacionSilenciosaArchivosRemotos(string strArchivoActualizacion, bool bolImagenes, int intImagenes, bool bolMapas, int intMapas, bool bolPlantillas, int intPlantillas)
                {
                    bool bolOperacionCorrecta = false;

                    // Any exception raised by the server checks or the catalog refresh is
                    // swallowed and leaves the result false, so callers get no error detail from
                    // this method.
                    try
                    {
                        // Both conditions must hold: the file named by strArchivoActualizacion
                        // must exist locally and the server must pass ServidorOperativo with the
                        // web service check. Otherwise the catalog isn't touched and the result
                        // stays false.
                        if ((File.Exists(strArchivoActualizacion)) && (ServidorOperativo(true)))
                        {
                            // The result is exactly the catalog refresh result, which can be false
                            // even when the catalog is already current, as explained in
                            // SoporteActualizacionCatalogoRemoto.
                            bolOperacionCorrecta = SoporteActualizacionCatalogoRemoto();
                        }
                    }
                    catch
                    {
                        // Proceso silencioso
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza el catálogo remoto local
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizacionCatalogoRemoto()
                {
                    bool bolOperacionCorrecta = false;

                    try
                    {
                        // Runs the full server check, including the web service call, before
                        // touching the catalog; a server that fails the check leaves the result
                        // false without any download attempt.
                        if (ServidorOperativo(true))
                        {
                            bolOperacionCorrecta = SoporteActualizacionCatalogoRemoto();
                        }
                    }
                    catch
                    {
                        // Proceso silencioso
                    }

                    // False covers three cases alike: server not operative, refresh not performed,
                    // and an exception swallowed above.
                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza la base de datos principal de la aplicación
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizacionBaseDatosIdentificacion()
                {
                    // Interactive database update: raises InicioActualizacionBaseDatos and
                    // BaseDatosActualizada and shows warning boxes on connection errors. It
                    // doesn't check the server first, so an unreachable service surfaces as a
                    // warning box rather than a quiet false.
                    return (SoporteActualizacionBaseDatosIdentificacion());
                }

                /// <summary>
                /// Actualiza de forma silenciosa la base de datos principal de la aplicación
                /// </summary>
                /// <param name="testigoActualizacionRemota">Testigo de actualizaciones remotas</param>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizacionSilenciosaBaseDatosIdentificacion(TestigoActualizacionRemota testigoActualizacionRemota)
                {
                    bool bolOperacionCorrecta = false;

                    try
                    {
                        // The server check runs first; when it fails the testigo is never
                        // dereferenced inside the try and only the finally block below touches it.
                        if (ServidorOperativo(true))
                        {
                            // Both flags are read from the testigo. A null testigo throws here,
                            // the catch swallows the exception, and the finally block skips it, so
                            // a null testigo always ends with a false result.
                            bolOperacionCorrecta = SoporteActualizacionSilenciosaBaseDatosIdentificacion(testigoActualizacionRemota.ActualizacionBDDiferida, testigoActualizacionRemota.EjecutarActualizadorIndependienteFallo);
                        }
                    }
                    catch
                    {
                        // Proceso silencioso
                    }
                    finally
                    {
                        // Si finalmente el proceso ha resultado correcto, debe asignar el resultado en el testigo
                        if (testigoActualizacionRemota != null)
                        {
                            // Done in finally so the testigo receives the result even when the
                            // server check failed or an exception was swallowed; a false result is
                            // stored just as a true one is.
                            testigoActualizacionRemota.ActualizacionBDRealizada = bolOperacionCorrecta;
                            // Called after the result is stored, so whatever it triggers can
                            // already read ActualizacionBDRealizada with this call's outcome.
                            testigoActualizacionRemota.ActualizacionRemotaFinalizada();
                        }
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza de forma silenciosa la base de datos principal de la aplicación
                /// </summary>
                /// <param name="bolActualizacionDiferida">Indicador de actualización diferida</param>
                /// <param name="bolEjecutarActualizadorIndependienteFallo">Indicador de ejecución del actualizador independiente si se produce un fallo de la actualización</param>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizacionSilenciosaBaseDatosIdentificacion(bool bolActualizacionDiferida, bool bolEjecutarActualizadorIndependienteFallo)
                {
                    bool bolOperacionCorrecta = false;

                    try
                    {
                        if (ServidorOperativo(true))
                        {
                            // Same path as the testigo overload, but the two flags are passed
                            // straight to the worker and nothing is reported back beyond the
                            // returned boolean.
                            bolOperacionCorrecta = SoporteActualizacionSilenciosaBaseDatosIdentificacion(bolActualizacionDiferida, bolEjecutarActualizadorIndependienteFallo);
                        }
                    }
                    catch
                    {
                        // Proceso silencioso
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación
                /// </summary>
                /// <returns>Número de archivos de ayuda descargados</returns>
                public int ActualizacionArchivoAyuda()
                {
                    // Uses the default language from settings; each help file listed that is
                    // missing or older locally is downloaded and counted only if the download
                    // succeeds.
                    return (SoporteActualizacionArchivoAyuda());
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación
                /// </summary>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <returns>Número de archivos de ayuda descargados</returns>
                public int ActualizacionArchivoAyuda(string strIdioma)
                {
                    // Both the folder checked and the language requested come from strIdioma, so
                    // only that language's help files are updated.
                    return (SoporteActualizacionArchivoAyuda(strIdioma));
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación
                /// </summary>
                /// <param name="astrIdioma">Idioma de los archivos</param>
                /// <returns>Número de archivos de ayuda descargados</returns>
                public int ActualizacionArchivoAyuda(string[] astrIdioma)
                {
                    // Each listed row's own Idioma column decides its folder and requested
                    // language, so one call can update help files for several languages.
                    return (SoporteActualizacionArchivoAyuda(astrIdioma));
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación en idioma por defecto
                /// </summary>
                /// <returns>Número de archivos de ayuda descargados</returns>
                public int ActualizacionSilenciosaArchivoAyuda()
                {
                    // Returns -1 when the listing call throws, 0 when nothing was listed or
                    // nothing needed a download, otherwise the count of successful downloads. The
                    // per-file downloads still run with silent mode off, so their connection
                    // errors show warning boxes.
                    return (SoporteActualizacionSilenciosaArchivoAyuda());
                }

                /// <summary>
                /// Busca actualizaciones de plantillas
                /// </summary>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                public int ActualizacionPlantillas()
                {
                    // Default-language templates; the count includes only successful downloads,
                    // not files that were already current.
                    return (SoporteActualizacionPlantillas());
                }

                /// <summary>
                /// Actualiza las plantillas del idioma indicado
                /// </summary>
                /// <param name="strIdioma">Idioma de las plantillas</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                public int ActualizacionPlantillas(string strIdioma)
                {
                    // An empty language falls back to the default-language variant; a null string
                    // throws NullReferenceException because the worker reads its Length before
                    // anything else.
                    return (SoporteActualizacionPlantillas(strIdioma));
                }

                /// <summary>
                /// Actualiza las plantillas de los idiomas indicados
                /// </summary>
                /// <param name="astrIdioma">Idiomas de las plantillas</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                public int ActualizacionPlantillas(string[] astrIdioma)
                {
                    // An empty array falls back to the default-language variant; a null array
                    // throws NullReferenceException because the worker reads its Length first.
                    return (SoporteActualizacionPlantillas(astrIdioma));
                }

                /// <summary>
                /// Actualiza plantillas en modo silencioso
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                public int ActualizacionSilenciosaPlantillas(int intLimiteNumeroDescargas)
                {
                    // A limit of 0 or below means no limit. The limit counts successful downloads
                    // only, so files already current and failed downloads don't use it up.
                    return (SoporteActualizacionSilenciosaPlantillas(intLimiteNumeroDescargas));
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <returns>Número de imágenes descargadas</returns>
                public int ActualizacionImagenes()
                {
                    // Passes true, so Settings.Default.NumeroArchivosDescargaAutomatica caps the
                    // number of successful downloads whenever that setting is above zero.
                    return (SoporteActualizacionImagenes(true));
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <param name="bolLimiteNumeroDescargasDefecto">Si debe aplicarse el límite de descargas por defecto</param>
                /// <param name="strIdioma">Idioma de las imágenes</param>
                /// <returns>Número de imágenes descargadas</returns>
                public int ActualizacionImagenes(bool bolLimiteNumeroDescargasDefecto, string strIdioma)
                {
                    // bolLimiteNumeroDescargasDefecto decides whether the settings cap applies;
                    // strIdioma chooses both the local folder checked and the language requested.
                    return (SoporteActualizacionImagenes(bolLimiteNumeroDescargasDefecto, strIdioma));
                }

                /// <summary>
                /// Actualiza de forma silenciosa las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de imágenes descargadas</returns>
                public int ActualizacionSilenciosaImagenes(int intLimiteNumeroDescargas)
                {
                    // Silent images: no warning box for the listing and no start event, but each
                    // download still runs with silent mode off and can show a warning box.
                    return (SoporteActualizacionSilenciosaImagenes(intLimiteNumeroDescargas));
                }

                /// <summary>
                /// Actualiza el archivo de bibliografía de la aplicación
                /// </summary>
                /// <returns>Número de archivos de bibliografía descargados</returns>
                public int ActualizacionArchivoBibliografia()
                {
                    // Bibliography files for the default language, checked in the single default
                    // bibliography folder and counted only on success.
                    return (SoporteActualizacionArchivoBibliografia());
                }

                /// <summary>
                /// Actualiza de forma silenciosa el archivo de bibliografía de la aplicación
                /// </summary>
                /// <returns>Número de archivos de bibliografía descargados</returns>
                public int ActualizacionSilenciosaArchivoBibliografia()
                {
                    // Returns -1 only when the listing call throws, which lets callers tell an
                    // unreachable service apart from having nothing to update.
                    return (SoporteActualizacionSilenciosaArchivoBibliografia());
                }

                /// <summary>
                /// Actualiza los mapas geográficos de taxones
                /// </summary>
                /// <returns>Número de mapas descargados</returns>
                public int ActualizacionMapas()
                {
                    // Passes true, so the settings cap on automatic downloads applies whenever it
                    // is above zero.
                    return (SoporteActualizacionMapas(true));
                }

                /// <summary>
                /// Actualiza de forma silenciosa los mapas geográficos de taxones
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de mapas descargados</returns>
                public int ActualizacionSilenciosaMapas(int intLimiteNumeroDescargas)
                {
                    // A limit of 0 or below processes every listed map; otherwise the loop stops
                    // once that many maps have downloaded successfully.
                    return (SoporteActualizacionSilenciosaMapas(intLimiteNumeroDescargas));
                }

                /// <summary>
                /// Actualiza las imágenes para identificación
                /// </summary>
                /// <returns>Número de imágenes actualizadas</returns>
                public int ActualizacionImagenesIdentificacion()
                {
                    // Lists identification images under the generic type and downloads each by its
                    // specific subtype, counting only successful downloads.
                    return (SoporteActualizacionImagenesIdentificacion());
                }

                /// <summary>
                /// Actualiza de forma silenciosa las imágenes para la identificación
                /// </summary>
                /// <returns>Número de imágenes actualizadas</returns>
                public int ActualizacionSilenciosaImagenesIdentificacion()
                {
                    // Silent only for the listing; the downloads still raise per-file events and
                    // can show warning boxes on connection errors.
                    return (SoporteActualizacionSilenciosaImagenesIdentificacion());
                }

                /// <summary>
                /// Realiza la actualización automática (Identificación, Guía de campo y Plantillas)
                /// </summary>
                public void ActualizacionAutomatica()
                {
                    // A fresh summary per call, so queues and counters from an earlier run don't
                    // carry over; anyone holding the previous object through the property keeps
                    // the old figures.
                    m_resumenActualizacionAutomatica = new ResumenActualizacion();

                    string strMensajeError = String.Empty;

                    // Only the web service is checked here, not the network interfaces or the ping
                    // probe that the other update entry points go through.
                    if (ServicioRemotoOperativo(out strMensajeError))
                    {
                        // Raised with a count of 0 and false because the amount of work isn't
                        // known until the queue below has been built.
                        if (InicioActualizacion != null) InicioActualizacion(0, false, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionRemota"));
                        // Builds the queue from the local catalog file only; no download happens
                        // at this step, and the counters it fills are exactly what the drain loop
                        // works down.
                        strMensajeError = InicializacionActualizacionAutomatica();

                        // With nothing missing or older locally, the drain is skipped entirely and
                        // only FinActualizacion follows.
                        if (m_resumenActualizacionAutomatica.ArchivosPendientes > 0)
                        {
                            SoporteActualizacionAutomatica();
                        }
                        // Raised whenever the service check passed, including when nothing was
                        // queued or some queued downloads failed.
                        if (FinActualizacion != null) FinActualizacion();
                    }
                    else
                    {
                        // On a failed service check the message holds the exception text, or is
                        // empty when the service answered false without throwing; FinActualizacion
                        // is not raised on this path.
                        if (ErrorConexionRemotaActualizacion != null) ErrorConexionRemotaActualizacion(strMensajeError);
                    }
                }

                /// <summary>
                /// Actualiza el archivo indicado
                /// </summary>
                /// <param name="strNombreArchivo">Nombre del archivo</param>
                /// <param name="tipoArchivo">Tipo de archivo remoto</param>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <param name="intSegundosOperacion">Número de segundos en obtener el archivo</param>
                /// <param name="strComentario">Comentarios de la operación (en caso de error)</param>
                /// <returns>Indicador de operación correcta</returns>
                public bool ActualizaArchivo(string strNombreArchivo, isrTipoArchivo tipoArchivo, string strIdioma, out int intSegundosOperacion, out string strComentario)
                {
                    // Runs with events on and silent mode off: the per-type updated event fires
                    // with the server's message, and a connection failure shows a warning box
                    // before the method returns false.
                    return (SoporteActualizaArchivo(strNombreArchivo, tipoArchivo, strIdioma, out intSegundosOperacion, out strComentario, true, false));
                }

                /// <summary>
                /// Verifica la existencia de un archivo en el servidor
                /// </summary>
                /// <param name="strNombreArchivo">Nombre del archivo a verificar</param>
                /// <param name="tipoArchivo">Tipo de archivo</param>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <param name="bolGestionLocalMensajeExcepcion">Indicador de gestión local de la visualización de la excepción de archivo</param>
                /// <returns>Indicador de existencia de archivo</returns>
                public bool ExisteArchivo(string strNombreArchivo, isrTipoArchivo tipoArchivo, string strIdioma, bool bolGestionLocalMensajeExcepcion)
                {
                    // A call that throws returns false; the warning box appears only when
                    // bolGestionLocalMensajeExcepcion is true, otherwise the caller cannot tell a
                    // failed call from a file that doesn't exist on the server.
                    return (SoporteExisteArchivo(strNombreArchivo, tipoArchivo, strIdioma, bolGestionLocalMensajeExcepcion));
                }

                #endregion Public Methods

                #region Private Methods

                /// <summary>
                /// Comprueba que el servidor remoto sea operativo
                /// </summary>
                /// <param name="bolVerificarServicioWeb">True si debe comprobarse el servicio web</param>
                /// <returns>Indicador de servidor operativo</returns>
                private bool ServidorOperativo(bool bolVerificarServicioWeb)
                {
                    // Starts false, so a machine with no qualifying interface that is up returns
                    // false without attempting any network request.
                    bool bolOperativo = false;

                    // Verifica el estado de la conexión a la red
                    NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                    // One qualifying interface that is up is enough, and the loop stops at the
                    // first one. Interfaces of unknown type, loopback interfaces, interfaces
                    // reporting zero speed and those whose name starts with the excluded prefix
                    // never count, so a machine whose only active interfaces are of these kinds is
                    // treated as offline.
                    foreach (NetworkInterface ni in allNetworkInterfaces)
                    {
                        if ((ni.NetworkInterfaceType != NetworkInterfaceType.Unknown) && (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) && (ni.Speed > 0) && (!ni.Name.StartsWith("VMware")))
                        {
                            if (ni.OperationalStatus == OperationalStatus.Up)
                            {
                                bolOperativo = true;
                                break;
                            }
                        }
                    }

                    if (bolOperativo)
                    {
                        // With the ping probe enabled, Settings.Default.ServidorWelviVo is pinged
                        // once with Settings.Default.TimeoutSondeoServidorRemoto as the timeout in
                        // milliseconds.
                        if (Settings.Default.SondeoPingServidorRemoto)
                        {
                            // Realiza un sondeo ping al servidor
                            PingReply lioPingReply = null;
                            try
                            {
                                // The using block disposes the Ping right after its single Send.
                                // Only PingException is caught, so any other exception from Send
                                // propagates to the caller.
                                using (Ping lioPing = new Ping())
                                {
                                    lioPingReply = lioPing.Send(Settings.Default.ServidorWelviVo, Settings.Default.TimeoutSondeoServidorRemoto);
                                }
                            }
                            catch (PingException)
                            {
                                lioPingReply = null;
                            }
                            // On a successful echo, bolVerificarServicioWeb decides between
                            // accepting the echo alone and making the slower web service call,
                            // whose answer then becomes the result.
                            if ((lioPingReply != null) && (lioPingReply.Status == IPStatus.Success))
                            {
                                if (bolVerificarServicioWeb)
                                {
                                    string strComentario = String.Empty;
                                    bolOperativo = ServicioRemotoOperativo(out strComentario);
                                }
                                else
                                {
                                    // Echo received and no service check requested: the server
                                    // counts as operative without any call to the web service.
                                    bolOperativo = true;
                                }
                            }
                        }
                        else
                        {
                            // Si el parámetro bolVerificarServicioWeb está activo, verifica el servicio web como sondeo del servidor (No es la opción deseada dada la lentitud)
                            if (bolVerificarServicioWeb)
                            {
                                string strComentario = String.Empty;
                                bolOperativo = ServicioRemotoOperativo(out strComentario);
                            }
                        }
                    }

                    return (bolOperativo);
                }

                /// <summary>
                /// Comprueba que el servicio remoto sea operativo (Nivel de aplicación)
                /// </summary>
                /// <param name="strComentario">Comentario en caso de error</param>
                /// <returns>Indicador de operación correcta</returns>
                private bool ServicioRemotoOperativo(out string strComentario)
                {
                    bool bolOperacionCorrecta = true;

                    // A new proxy for this single call; every request in this class uses its own
                    // proxy instead of sharing one.
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    try
                    {
                        // The service's boolean is returned as is; strComentario stays empty when
                        // the service answers false without throwing.
                        bolOperacionCorrecta = lioWelviVoWS.SoporteRemotoOperativo(m_guidClaveAccesoRemoto);
                        lioWelviVoWS.Dispose();
                        strComentario = String.Empty;
                    }
                    catch (Exception e)
                    {
                        // Combines the outer message with one level of inner message, for example
                        // an outer message A with inner message B gives "A (B)"; deeper inner
                        // exceptions are not included.
                        strComentario = e.Message;
                        if (e.InnerException != null)
                        {
                            strComentario += " (" + e.InnerException.Message + ")";
                        }
                        // Any exception, whether from creating the request, the network or the
                        // service, counts as not operative.
                        bolOperacionCorrecta = false;
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles
                /// </summary>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotos()
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles
                    try
                    {
                        // The language sent comes from settings, not from the caller; the other
                        // overloads exist to choose it explicitly.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemoto(m_guidClaveAccesoRemoto, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        // The localized message is formatted with a double newline as argument {0}
                        // and the exception text as {1}; the box is modal, so the method only
                        // returns null after the user dismisses it.
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Copy detaches the table from its DataSet, so disposing the DataSet on
                        // the next line doesn't affect the table handed to the caller.
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    // Null when the call failed, the table was absent or it had no rows; a
                    // populated table otherwise.
                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles (idioma)
                /// </summary>
                /// <param name="strIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotos(string strIdioma)
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles
                    try
                    {
                        // strIdioma is sent as given, with no check for empty or null values
                        // before the request.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemoto(m_guidClaveAccesoRemoto, strIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Copy detaches the table so the DataSet can be disposed without affecting
                        // the returned table.
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles (idiomas definidos)
                /// </summary>
                /// <param name="astrIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotos(string[] astrIdioma)
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles
                    try
                    {
                        // All languages are requested in one round trip through the multi-language
                        // endpoint.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoMultiIdioma(m_guidClaveAccesoRemoto, astrIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                    }
                    // In this overload the DataSet is disposed whenever it exists, including when
                    // the table was absent or empty and nothing was copied.
                    if (lioDataSet != null)
                    {
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve la lista del catálogo de archivos remotos
                /// </summary>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosCatalogoRemoto()
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;

                    // Descarga los archivos soporte remoto disponibles
                    try
                    {
                        lioDataSet = new DataSet();
                        // ReadXml with ReadSchema applies the schema embedded in the file, so
                        // column types come from it; a missing or malformed file throws and lands
                        // in the catch below.
                        lioDataSet.ReadXml(GestorWelviVo.CatalogoRemoto(), XmlReadMode.ReadSchema);
                    }
                    catch (Exception e)
                    {
                        // Shows the raw exception message under a fixed caption instead of the
                        // localized connection texts used for web service failures.
                        MessageBox.Show(e.Message
                                        , "WelviVo"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Copy detaches the table so the DataSet built from the file can be
                        // disposed safely from the caller's point of view.
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve un archivo de soporte remoto
                /// </summary>
                /// <param name="strArchivo">Nombre del archivo</param>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <param name="tipoArchivo">Tipo de archivo de soporte remoto</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataRow SoporteArchivoCatalogoRemoto(string strArchivo, string strIdioma, isrTipoArchivo tipoArchivo)
                {
                    DataRow lioDataRow = null;
                    DataRow[] lioDataRowArchivo;
                    // Reads the whole local catalog file on every call; nothing is cached between
                    // lookups.
                    DataTable lioDataTable = SoporteListaArchivosCatalogoRemoto();

                    // Obtiene los archivos disponibles
                    if ((lioDataTable != null) && (lioDataTable.Rows.Count > 0))
                    {
                        // The filter compares NombreArchivo and Idioma as quoted strings and
                        // TipoArchivo as an integer, for example name "a.xml", language "es" and
                        // type value 3 give NombreArchivo='a.xml' AND Idioma='es' AND
                        // TipoArchivo=3.
                        lioDataRowArchivo = lioDataTable.Select("NombreArchivo='" + strArchivo + "' AND Idioma='" + strIdioma + "' AND TipoArchivo=" + ((int)tipoArchivo).ToString());
                        if ((lioDataRowArchivo != null) && (lioDataRowArchivo.Length > 0))
                        {
                            lioDataRow = lioDataTable.NewRow();
                            // Copies only the first match's values into a new detached row with
                            // the same schema; any further matches are ignored.
                            lioDataRow.ItemArray = lioDataRowArchivo[0].ItemArray;
                        }
                    }
                    if (lioDataTable != null)
                    {
                        // The table is disposed here, but the returned row still carries its
                        // copied values for the caller.
                        lioDataTable.Dispose();
                    }

                    return (lioDataRow);
                }

                /// <summary>
                /// Actualiza el catálogo remoto
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizacionCatalogoRemoto()
                {
                    bool bolActualizado = false;
                    bool bolResultado = false;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // A failed server query leaves bolActualizado false, so no download is
                    // attempted, although the decompression fallback below can still run.
                    try
                    {
                        if (File.Exists(GestorWelviVo.CatalogoRemotoComprimido()))
                        {
                            // Asks the server whether a catalog newer than the compressed file's
                            // UTC last write time exists; that time was stamped from the server's
                            // modification date when SoporteActualizaCatalogo wrote the file.
                            bolActualizado = lioWelviVoWS.ExisteArchivoSoporteCatalogoRemotoPosteriorGlobal(m_guidClaveAccesoRemoto, File.GetLastWriteTimeUtc(GestorWelviVo.CatalogoRemotoComprimido()));
                            lioWelviVoWS.Dispose();
                        }
                        else
                        {
                            // No compressed copy yet means a download is always attempted without
                            // asking the server first.
                            bolActualizado = true;
                        }
                    }
                    catch
                    {
                        // Proceso silencioso
                    }

                    if (bolActualizado)
                    {
                        // Decompression runs only after a successful write, so a failed download
                        // leaves the previous XML catalog in place.
                        bolResultado = SoporteActualizaCatalogo();
                        if (bolResultado)
                        {
                            bolResultado = SoporteDescomprimeCatalogo();
                        }
                    }

                    // Realiza la descompresión del archivo original si es necesario en caso de existir el archivo remoto
                    if (!File.Exists(GestorWelviVo.CatalogoRemoto()))
                    {
                        // When the XML catalog is missing it is rebuilt from whatever compressed
                        // file exists, and this result replaces the earlier one; for example, with
                        // the compressed file current and the XML deleted, nothing is downloaded
                        // and the method returns true after decompressing.
                        bolResultado = SoporteDescomprimeCatalogo();
                    }

                    // False also when the server had nothing newer and the XML already existed,
                    // since neither the download branch nor the fallback ran.
                    return (bolResultado);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles por tipo
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivo de soporte</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo)
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles por tipo
                    try
                    {
                        // The type is sent as its integer value together with the default language
                        // from settings.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)tipoArchivo, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Copy detaches the table from the DataSet so the DataSet can be disposed.
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles por tipo (Idioma)
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivo de soporte</param>
                /// <param name="strIdioma">Idioma de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo, string strIdioma)
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles por tipo
                    try
                    {
                        // Like the default-language variant, but the caller's language is sent
                        // instead of the settings value.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)tipoArchivo, strIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Devuelve la lista de archivos de soporte remoto disponibles por tipo (Idiomas indicados)
                /// </summary>
                /// <param name="tipoArchivo">Tipo de archivo de soporte</param>
                /// <param name="astrIdioma">Idiomas de los archivos</param>
                /// <returns>DataTable con la lista de archivos remotos públicos. Las columnas son: Archivo,NombreArchivo,TamañoArchivo,FechaModificacionArchivo,TipoArchivo,Idioma,Comentarios</returns>
                private DataTable SoporteListaArchivosRemotosTipo(isrTipoArchivo tipoArchivo, string[] astrIdioma)
                {
                    DataSet lioDataSet = null;
                    DataTable lioDataTable = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Descarga los archivos soporte remoto disponibles por tipo
                    try
                    {
                        // The type and the whole language array go in a single request to the
                        // multi-language endpoint.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipoMultiIdioma(m_guidClaveAccesoRemoto, (int)tipoArchivo, astrIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Obtiene los archivos disponibles
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        lioDataTable = lioDataSet.Tables["ArchivosRemotos"].Copy();
                        lioDataSet.Dispose();
                    }

                    return (lioDataTable);
                }

                /// <summary>
                /// Actualiza de forma silenciosa los archivos de soporte remoto obsoletos
                /// </summary>
                /// <param name="strArchivoActualizacion">Nombre del archivo de actualización de versiones</param>
                /// <param name="bolImagenes">Indicador de descargar las imágenes</param>
                /// <param name="intImagenes">Número máximo de imágenes a descargar</param>
                /// <param name="bolMapas">Indicador de descargar los mapas</param>
                /// <param name="intMapas">Número máximo de mapas a descargar</param>
                /// <param name="bolPlantillas">Indicador de descargar las plantillas</param>
                /// <param name="intPlantillas">Número máximo de plantillas a descargar</param>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizacionSilenciosaArchivosRemotos(string strArchivoActualizacion, bool bolImagenes, int intImagenes, bool bolMapas, int intMapas, bool bolPlantillas, int intPlantillas)
                {
                    bool bolOperacionCorrecta = false;

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza la base de datos principal de la aplicación
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizacionBaseDatosIdentificacion()
                {
                    bool bolOperacionCorrecta = false;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    // Raised with 1 and false before the query; this method announces only a
                    // single item and doesn't send a per-row count.
                    if (InicioActualizacionBaseDatos != null) InicioActualizacionBaseDatos(1, false, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionBD"));

                    // Obtiene el nombre de la base de datos del servidor remoto
                    try
                    {
                        // The listing is requested with the default language, while the download
                        // below passes an empty language because databases are stored without a
                        // language folder.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.BaseDatos, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de la base de datos principal de la aplicación
                    string strComentarios = String.Empty;
                    int intSegundosOperacion = 0;
                    // Only the first listed database row is examined; any further database rows in
                    // the listing are not processed by this method.
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (File.Exists(GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioDataSet.Tables["ArchivosRemotos"].Rows[0]["NombreArchivo"].ToString()))
                        {
                            FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioDataSet.Tables["ArchivosRemotos"].Rows[0]["NombreArchivo"].ToString());
                            // Downloads when the local UTC last write time is earlier than the
                            // catalog date. DateTime.Parse reads the text with the current
                            // culture, and ToUniversalTime treats an unspecified parsed value as
                            // local time. An equal or newer local file leaves the result false.
                            if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataSet.Tables["ArchivosRemotos"].Rows[0]["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                            {
                                // Events are on, so SoporteActualizaArchivo raises
                                // BaseDatosActualizada with the server's message, and the method
                                // raises it again afterwards with the local comment.
                                bolOperacionCorrecta = SoporteActualizaArchivo(lioDataSet.Tables["ArchivosRemotos"].Rows[0]["NombreArchivo"].ToString(), isrTipoArchivo.BaseDatos, String.Empty, out intSegundosOperacion, out strComentarios, true, false);
                            }
                        }
                        else
                        {
                            // A missing local database is always downloaded, regardless of any
                            // date comparison.
                            bolOperacionCorrecta = SoporteActualizaArchivo(lioDataSet.Tables["ArchivosRemotos"].Rows[0]["NombreArchivo"].ToString(), isrTipoArchivo.BaseDatos, String.Empty, out intSegundosOperacion, out strComentarios, true, false);
                        }
                    }

                    // Genera el evento que indica la finalización del proceso
                    if (BaseDatosActualizada != null) BaseDatosActualizada(bolOperacionCorrecta, strComentarios);

                    // False when the listing failed, was empty, or the local database was already
                    // current, as well as when the download itself failed.
                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza de forma silenciosa la base de datos principal de la aplicación
                /// </summary>
                /// <param name="bolActualizacionDiferida">Indicador de actualización diferida</param>
                /// <param name="bolActivarActualizadorIndependienteFallo">Indicador de ejecución del actualizador independiente si se produce un fallo de la actualización</param>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizacionSilenciosaBaseDatosIdentificacion(bool bolActualizacionDiferida, bool bolActivarActualizadorIndependienteFallo)
                {
                    bool bolOperacionCorrecta = false;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre de la base de datos del servidor remoto
                    try
                    {
                        // Queried silently; any exception just leaves the DataSet null, and that
                        // null is the only case that can start the standalone updater below.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.BaseDatos, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioDataSet = null;
                    }

                    // Realiza la actualización de la base de datos principal de la aplicación
                    if (lioDataSet != null)
                    {
                        if ((lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                        {
                            // Every listed database row is checked, and bolOperacionCorrecta keeps
                            // the result of the last row that needed a download; rows already
                            // current leave it unchanged, so rows current, updated and failed in
                            // that order give false.
                            foreach (DataRow lioDataRow in lioDataSet.Tables["ArchivosRemotos"].Rows)
                            {
                                if (File.Exists(GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        // An existing, older database follows the caller's
                                        // deferral flag, so it may be written under the NEW_ name
                                        // instead of replacing the live file.
                                        bolOperacionCorrecta = SoporteActualizacionSilenciosaBaseDatos(lioDataRow["NombreArchivo"].ToString(), bolActualizacionDiferida);
                                    }
                                }
                                else
                                {
                                    // A missing database is always written straight to its final
                                    // name, with deferral forced off because there is no live file
                                    // to replace.
                                    bolOperacionCorrecta = SoporteActualizacionSilenciosaBaseDatos(lioDataRow["NombreArchivo"].ToString(), false);
                                }
                            }
                        }
                    }
                    else if (bolActivarActualizadorIndependienteFallo)
                    {
                        // Starts the application's own executable again with the argument "U" when
                        // no listing was obtained and the caller asked for it; the current process
                        // keeps running and the result stays false.
                        Process.Start(Application.ExecutablePath, "U");
                    }

                    // Each database write can throw from the unguarded backup steps in
                    // SoporteActualizacionSilenciosaBaseDatos; that propagates out of this method
                    // to the caller's try.
                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza las plantillas
                /// </summary>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                private int SoporteActualizacionPlantillas()
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    string strComentario = String.Empty;
                    int intSegundosOperacion;
                    // The first announcement carries 0 and false before the list size is known; a
                    // second one with the real row count and true follows once rows arrive.
                    if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(0, false, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));

                    // Obtiene el listado de plantillas del servidor remoto
                    try
                    {
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de las plantillas de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Announces the total number of listed templates, which includes those
                        // that turn out to be current and won't be downloaded.
                        if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));
                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentario = String.Empty;
                            intSegundosOperacion = 0;
                            // The local file is looked up in the default templates folder and
                            // compared by date; a missing or older file is downloaded.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                // The same comparison as elsewhere: the file's UTC last write time
                                // against the catalog date parsed with the current culture and
                                // converted to UTC.
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Events are on, so PlantillaActualizada fires for each
                                    // downloaded file from SoporteActualizaArchivo, and a
                                    // connection failure shows a warning box.
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentario, true, false))
                                    {
                                        // Counts only successful downloads; files already current
                                        // and failed downloads add nothing.
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentario, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las plantillas de un idioma
                /// </summary>
                /// <param name="strIdioma">Idioma indicado</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                private int SoporteActualizacionPlantillas(string strIdioma)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS;
                    string strComentario = String.Empty;
                    int intSegundosOperacion;

                    // An empty language delegates to the default-language overload, so that
                    // overload's 0/false start announcement is raised only on that path.
                    if (strIdioma.Length > 0)
                    {
                        lioWelviVoWS = new WelviVoWS.WelviVoWS();
                        // Obtiene el listado de plantillas del servidor remoto
                        try
                        {
                            // The caller's language is sent, and only rows for it are expected
                            // back.
                            lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Plantilla, strIdioma);
                            lioWelviVoWS.Dispose();
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                        , "\n\n"
                                                        , e.Message)
                                            , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Warning);

                            lioDataSet = null;
                        }

                        // Realiza la actualización de las plantillas de la aplicación
                        if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                        {
                            // This overload announces the count directly, without a preceding
                            // 0/false announcement.
                            if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));
                            foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                            {
                                strComentario = String.Empty;
                                intSegundosOperacion = 0;
                                // The folder comes from strIdioma, the same folder
                                // SoporteActualizaArchivo writes Plantilla files to for that
                                // language, so the check and the write agree.
                                if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, strIdioma, out intSegundosOperacion, out strComentario, true, false))
                                        {
                                            intResultado++;
                                        }
                                    }
                                }
                                else
                                {
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, strIdioma, out intSegundosOperacion, out strComentario, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Delegates the whole work, including events and warning boxes, to the
                        // default-language overload.
                        intResultado = SoporteActualizacionPlantillas();
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las plantillas de varios idiomas
                /// </summary>
                /// <param name="astrIdioma">Idiomas indicados</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                private int SoporteActualizacionPlantillas(string[] astrIdioma)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS;
                    string strComentario = String.Empty;
                    int intSegundosOperacion;

                    // An empty array delegates to the default-language overload instead of sending
                    // an empty request to the server.
                    if (astrIdioma.Length > 0)
                    {
                        lioWelviVoWS = new WelviVoWS.WelviVoWS();
                        // Obtiene el listado de plantillas del servidor remoto
                        try
                        {
                            // All requested languages in one call; each returned row carries its
                            // own Idioma.
                            lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipoMultiIdioma(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Plantilla, astrIdioma);
                            lioWelviVoWS.Dispose();
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                        , "\n\n"
                                                        , e.Message)
                                            , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Warning);

                            lioDataSet = null;
                        }

                        // Realiza la actualización de las plantillas de la aplicación
                        if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                        {
                            if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));
                            foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                            {
                                strComentario = String.Empty;
                                intSegundosOperacion = 0;
                                // Each row's Idioma column chooses both the folder checked and the
                                // language requested, so one call can update several language
                                // folders.
                                if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(lioDataRowPlantilla["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(lioDataRowPlantilla["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, lioDataRowPlantilla["Idioma"].ToString(), out intSegundosOperacion, out strComentario, true, false))
                                        {
                                            intResultado++;
                                        }
                                    }
                                }
                                else
                                {
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, lioDataRowPlantilla["Idioma"].ToString(), out intSegundosOperacion, out strComentario, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Delegates to the default-language overload, including its events and
                        // warning boxes.
                        intResultado = SoporteActualizacionPlantillas();
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza plantillas en modo silencioso
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de plantillas automáticas descargadas</returns>
                private int SoporteActualizacionSilenciosaPlantillas(int intLimiteNumeroDescargas)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    string strComentario = String.Empty;
                    int intSegundosOperacion;
                    // Still raises both start announcements; only the listing error is silent, and
                    // the per-file downloads can show warning boxes.
                    if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(0, false, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));

                    // Obtiene el listado de plantillas del servidor remoto
                    try
                    {
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        // No warning box; a failed listing just returns 0, the same as an empty
                        // one.
                        lioDataSet = null;
                    }

                    // Realiza la actualización de las plantillas de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionPlantillas != null) InicioActualizacionPlantillas(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));
                        // Rows are processed in the order the service returned them, which decides
                        // which ones fit under the limit.
                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentario = String.Empty;
                            intSegundosOperacion = 0;
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentario, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Plantilla, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentario, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if ((intLimiteNumeroDescargas > 0) && (intResultado >= intLimiteNumeroDescargas))
                            {
                                // Checked after each row: with limit 2 and rows current, new,
                                // failed, new, new, the loop stops after the fourth row with 2
                                // downloads, because current and failed rows don't use up the
                                // limit.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación
                /// </summary>
                /// <returns>Número de archivos de ayuda descargados</returns>
                private int SoporteActualizacionArchivoAyuda()
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de ayuda del servidor remoto
                    try
                    {
                        // Help files are requested for the default language from settings.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización del archivo de ayuda de la aplicación
                    string strComentarios = String.Empty;
                    int intSegundosOperacion;
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Unlike the template methods, no 0/false announcement precedes the query;
                        // the start event fires only when rows arrive.
                        if (InicioActualizacionArchivoAyuda != null) InicioActualizacionArchivoAyuda(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionAyuda"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentarios = String.Empty;
                            intSegundosOperacion = 0;
                            // Checked in the default help folder, while the download writes to the
                            // help folder for the default language passed below.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Events on: ArchivoAyudaActualizado fires per downloaded file
                                    // with the server's message.
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    // Count of successful downloads; 0 also when the listing failed after its
                    // warning box.
                    return (intResultado);
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación en modo silencioso
                /// </summary>
                /// <returns>Número de archivos de ayuda descargados</returns>
                private int SoporteActualizacionSilenciosaArchivoAyuda()
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de ayuda del servidor remoto
                    try
                    {
                        // The listing is requested without a warning box on failure; the catch
                        // below records the failure as -1.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioDataSet = null;
                        // The -1 is set only when the call throws; a null or empty listing without
                        // an exception returns 0, and a successful listing starts counting from 0.
                        intResultado = -1; // No ha podido consultarse el servidor remoto, por lo que una posible actualización de la ayuda quedará pendiente
                    }

                    // Realiza la actualización del archivo de ayuda de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // The start event still fires in this silent variant, with the number of
                        // listed help files.
                        if (InicioActualizacionArchivoAyuda != null) InicioActualizacionArchivoAyuda(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionAyuda"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            // Declared inside the loop here, unlike the interactive variant, so
                            // each row starts with fresh output values.
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Downloads still run with silent mode off, so a connection
                                    // failure for one file shows a warning box even in this silent
                                    // variant.
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    // -1 (listing call threw), 0 (nothing needed or nothing listed) or the number
                    // of successful downloads.
                    return (intResultado);
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación en modo silencioso
                /// </summary>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <returns>Número de archivos de ayuda descargados</returns>
                private int SoporteActualizacionArchivoAyuda(string strIdioma)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de ayuda del servidor remoto
                    try
                    {
                        // Requests help files for strIdioma only.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Ayuda, strIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización del archivo de ayuda de la aplicación
                    string strComentarios = String.Empty;
                    int intSegundosOperacion;
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionArchivoAyuda != null) InicioActualizacionArchivoAyuda(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionAyuda"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentarios = String.Empty;
                            intSegundosOperacion = 0;
                            // Checked in the location returned for strIdioma, and strIdioma is
                            // also the language requested from the server.
                            if (File.Exists(GestorWelviVo.RutaArchivoAyudaIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaArchivoAyudaIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, strIdioma, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, strIdioma, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza el archivo de ayuda de la aplicación en modo silencioso
                /// </summary>
                /// <param name="astrIdioma">Idiomas de los archivos</param>
                /// <returns>Número de archivos de ayuda descargados</returns>
                private int SoporteActualizacionArchivoAyuda(string[] astrIdioma)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de ayuda del servidor remoto
                    try
                    {
                        // All languages in one call through the multi-language endpoint.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipoMultiIdioma(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Ayuda, astrIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización del archivo de ayuda de la aplicación
                    string strComentarios = String.Empty;
                    int intSegundosOperacion;
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionArchivoAyuda != null) InicioActualizacionArchivoAyuda(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionAyuda"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentarios = String.Empty;
                            intSegundosOperacion = 0;
                            // Each row's own Idioma picks both the location checked and the
                            // language requested for its download.
                            if (File.Exists(GestorWelviVo.RutaArchivoAyudaIdioma(lioDataRowArchivo["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaArchivoAyudaIdioma(lioDataRowArchivo["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, lioDataRowArchivo["Idioma"].ToString(), out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Ayuda, lioDataRowArchivo["Idioma"].ToString(), out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <param name="bolLimiteNumeroDescargasDefecto">Si debe aplicarse el límite de descargas por defecto</param>
                /// <returns>Número de imágenes descargadas</returns>
                private int SoporteActualizacionImagenes(bool bolLimiteNumeroDescargasDefecto)
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // Images are requested for the default language from settings.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionImagenes != null)
                        {
                            // When the default cap applies the announced total is the cap itself,
                            // so 500 listed rows with NumeroArchivosDescargaAutomatica at 50
                            // announce 50; otherwise the row count is announced.
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0))
                            {
                                InicioActualizacionImagenes(Settings.Default.NumeroArchivosDescargaAutomatica, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                            else
                            {
                                InicioActualizacionImagenes(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                        }

                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // Checked in the default images folder; a missing or older file is
                            // downloaded.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Events on: ImagenActualizada fires per downloaded image with
                                    // the server's message.
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (intResultado >= Settings.Default.NumeroArchivosDescargaAutomatica))
                            {
                                // Compares the settings cap against successful downloads only; a
                                // setting of 0 or a false flag processes every listed row.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <param name="bolLimiteNumeroDescargasDefecto">Si debe aplicarse el límite de descargas por defecto</param>
                /// <param name="strIdioma">Idioma de las imágenes</param>
                /// <returns>Número de imágenes descargadas</returns>
                private int SoporteActualizacionImagenes(bool bolLimiteNumeroDescargasDefecto, string strIdioma)
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // Images are requested for strIdioma only.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Imagen, strIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionImagenes != null)
                        {
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0))
                            {
                                // The announced total is the cap whenever the flag is true and the
                                // setting is above zero, even if fewer rows were listed.
                                InicioActualizacionImagenes(Settings.Default.NumeroArchivosDescargaAutomatica, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                            else
                            {
                                InicioActualizacionImagenes(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                        }

                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // Checked in the images folder for strIdioma, which is also where
                            // SoporteActualizaArchivo writes Imagen files for that language.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(strIdioma) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, strIdioma, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, strIdioma, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (intResultado >= Settings.Default.NumeroArchivosDescargaAutomatica))
                            {
                                // Same cap rule as the default-language variant, counted on
                                // successful downloads.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas
                /// </summary>
                /// <param name="bolLimiteNumeroDescargasDefecto">Si debe aplicarse el límite de descargas por defecto</param>
                /// <param name="astrIdioma">Idiomas de las imágenes</param>
                /// <returns>Número de imágenes descargadas</returns>
                private int SoporteActualizacionImagenes(bool bolLimiteNumeroDescargasDefecto, string[] astrIdioma)
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // All languages in one request; each returned row carries its Idioma.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipoMultiIdioma(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Imagen, astrIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionImagenes != null)
                        {
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0))
                            {
                                InicioActualizacionImagenes(Settings.Default.NumeroArchivosDescargaAutomatica, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                            else
                            {
                                InicioActualizacionImagenes(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                            }
                        }

                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // Each row's Idioma chooses the folder checked and the language
                            // requested, so the cap applies across all languages together.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(lioDataRowPlantilla["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(lioDataRowPlantilla["Idioma"].ToString()) + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, lioDataRowPlantilla["Idioma"].ToString(), out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, lioDataRowPlantilla["Idioma"].ToString(), out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (intResultado >= Settings.Default.NumeroArchivosDescargaAutomatica))
                            {
                                // The cap counts successes across every language combined, not per
                                // language.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las imágenes no asociadas a taxones de plantillas en modo silencioso
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de imágenes descargadas</returns>
                private int SoporteActualizacionSilenciosaImagenes(int intLimiteNumeroDescargas)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // Default-language images, queried without a warning box on failure.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // No start event in this variant; only the per-file events raised inside
                        // SoporteActualizaArchivo reach listeners.
                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Downloads run with silent mode off, so a connection failure
                                    // for one image still shows a warning box.
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), isrTipoArchivo.Imagen, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if ((intLimiteNumeroDescargas > 0) && (intResultado >= intLimiteNumeroDescargas))
                            {
                                // A limit of 0 or below means no limit; otherwise the loop stops
                                // once that many images downloaded successfully.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza el archivo de bibliografía de la aplicación
                /// </summary>
                /// <returns>Número de archivos de bibliografía descargados</returns>
                private int SoporteActualizacionArchivoBibliografia()
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de la bibliografía del servidor remoto
                    try
                    {
                        // Bibliography files are requested for the default language from settings.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización del archivo de la bibliografía de la aplicación
                    string strComentarios = String.Empty;
                    int intSegundosOperacion;
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Announces the number of listed bibliography files before the loop.
                        if (InicioActualizacionArchivoBibliografia != null) InicioActualizacionArchivoBibliografia(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionBibliografia"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            strComentarios = String.Empty;
                            intSegundosOperacion = 0;
                            // Bibliography lives in one default folder; the language only goes to
                            // the server request, and SoporteActualizaArchivo writes Bibliografia
                            // files to that same folder.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    // Count of successful downloads; 0 also after a failed listing with its
                    // warning box.
                    return (intResultado);
                }

                /// <summary>
                /// Actualiza de forma silenciosa el archivo de bibliografía de la aplicación
                /// </summary>
                /// <returns>Número de archivos de bibliografía descargados</returns>
                private int SoporteActualizacionSilenciosaArchivoBibliografia()
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el nombre del archivo de la bibliografía del servidor remoto
                    try
                    {
                        // Queried without a warning box; the catch below marks the failure with
                        // -1.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioDataSet = null;
                        // -1 only when the call throws; an empty listing returns 0.
                        intResultado = -1; // No ha podido consultarse el servidor remoto, por lo que una posible actualización quedará pendiente
                    }

                    // Realiza la actualización del archivo de la bibliografía de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // The start event still fires in this silent variant once rows arrive.
                        if (InicioActualizacionArchivoBibliografia != null) InicioActualizacionArchivoBibliografia(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionBibliografia"));
                        foreach (DataRow lioDataRowArchivo in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + lioDataRowArchivo["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowArchivo["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Downloads run with silent mode off, so each can still show a
                                    // warning box.
                                    if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowArchivo["NombreArchivo"].ToString(), isrTipoArchivo.Bibliografia, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza los mapas geográficos de taxones
                /// </summary>
                /// <param name="bolLimiteNumeroDescargasDefecto">Si debe aplicarse el límite de descargas por defecto</param>
                /// <returns>Número de mapas descargados</returns>
                private int SoporteActualizacionMapas(bool bolLimiteNumeroDescargasDefecto)
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de mapas del servidor remoto
                    try
                    {
                        // Maps are requested for the default language from settings.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de los mapas de taxones
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        if (InicioActualizacionMapas != null)
                        {
                            // With the cap in force the announced total is the cap value rather
                            // than the number of listed maps.
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0))
                            {
                                InicioActualizacionMapas(Settings.Default.NumeroArchivosDescargaAutomatica, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionMapa"));
                            }
                            else
                            {
                                InicioActualizacionMapas(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionMapa"));
                            }
                        }

                        foreach (DataRow lioDataRowMapa in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // Checked in the default maps folder, which is also where Mapa files
                            // are written.
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRowMapa["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRowMapa["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowMapa["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    if (SoporteActualizaArchivo(lioDataRowMapa["NombreArchivo"].ToString(), isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowMapa["NombreArchivo"].ToString(), isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if (bolLimiteNumeroDescargasDefecto && (Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (intResultado >= Settings.Default.NumeroArchivosDescargaAutomatica))
                            {
                                // Stops once the settings cap is reached by successful downloads;
                                // a setting of 0 or a false flag processes every row.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza de forma silenciosa los mapas geográficos de taxones
                /// </summary>
                /// <param name="intLimiteNumeroDescargas">Número máximo de descargas a realizar</param>
                /// <returns>Número de mapas descargados</returns>
                private int SoporteActualizacionSilenciosaMapas(int intLimiteNumeroDescargas)
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de mapas del servidor remoto
                    try
                    {
                        // Queried without a warning box; a failure leaves the DataSet null and the
                        // method returns 0.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioDataSet = null;
                    }

                    // Realiza la actualización de los mapas de taxones
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // No start event in this variant.
                        foreach (DataRow lioDataRowMapa in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRowMapa["NombreArchivo"].ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRowMapa["NombreArchivo"].ToString());
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowMapa["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Downloads run with silent mode off, so a connection failure
                                    // still shows a warning box.
                                    if (SoporteActualizaArchivo(lioDataRowMapa["NombreArchivo"].ToString(), isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowMapa["NombreArchivo"].ToString(), isrTipoArchivo.Mapa, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }

                            // El parámetro tiene valor 0 si no se aplica limitación alguna
                            if ((intLimiteNumeroDescargas > 0) && (intResultado >= intLimiteNumeroDescargas))
                            {
                                // A limit of 0 or below processes every listed map; otherwise the
                                // loop stops at that many successful downloads.
                                break;
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza las imágenes para la identificación
                /// </summary>
                /// <returns>Número de imágenes actualizadas</returns>
                private int SoporteActualizacionImagenesIdentificacion()
                {
                    int intResultado = 0;

                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // The listing asks for the generic identification type; each returned row
                        // carries its specific subtype in TipoArchivo.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.ImagenIdentificacion, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                    , "\n\n"
                                                    , e.Message)
                                        , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);

                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // Announces the total number of listed identification images before the
                        // loop.
                        if (InicioActualizacionImagenesIdentificacion != null) InicioActualizacionImagenesIdentificacion(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagenIdentificacion"));
                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            // Parses the text form of TipoArchivo; a non-numeric value throws and,
                            // with no try in this method, the exception leaves the method and
                            // reaches the caller.
                            isrTipoArchivo liotipoArchivo = ((isrTipoArchivo)int.Parse(lioDataRowPlantilla["TipoArchivo"].ToString()));
                            string strPathCarpetaDestino = String.Empty;
                            // Twelve subtypes each map to their own folder; any other value leaves
                            // the path empty, so File.Exists reports false and a download is
                            // attempted with that type.
                            switch (liotipoArchivo)
                            {
                                case isrTipoArchivo.ImagenIdentificacionTipoA:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoC:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoH:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoL:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoM:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoN:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPD:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPI:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoR:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoS:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoT:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoY:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;
                            }

                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // Compared in the subtype folder, the same folder
                            // SoporteActualizaArchivo writes to because it switches on the same
                            // subtype.
                            if (File.Exists(strPathCarpetaDestino))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(strPathCarpetaDestino);
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Downloaded with the specific subtype, not the generic type
                                    // used for the listing, so the server returns that subtype's
                                    // file.
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), liotipoArchivo, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), liotipoArchivo, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Actualiza de forma silenciosa las imágenes para la identificación
                /// </summary>
                /// <returns>Número de imágenes actualizadas</returns>
                private int SoporteActualizacionSilenciosaImagenesIdentificacion()
                {
                    int intResultado = 0;
                    DataSet lioDataSet = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el listado de imágenes del servidor remoto
                    try
                    {
                        // The generic identification type again; the listing error is the only
                        // part of this variant without a warning box.
                        lioDataSet = lioWelviVoWS.ArchivosSoporteRemotoTipo(m_guidClaveAccesoRemoto, (int)isrTipoArchivo.ImagenIdentificacion, Settings.Default.IdiomaDefecto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        // The downloads below still run with silent mode off, so connection errors
                        // during them show warning boxes.
                        lioDataSet = null;
                    }

                    // Realiza la actualización de las imágenes de la aplicación
                    if ((lioDataSet != null) && (lioDataSet.Tables.Contains("ArchivosRemotos")) && (lioDataSet.Tables["ArchivosRemotos"].Rows.Count > 0))
                    {
                        // The start event still fires in this silent variant.
                        if (InicioActualizacionImagenesIdentificacion != null) InicioActualizacionImagenesIdentificacion(lioDataSet.Tables["ArchivosRemotos"].Rows.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagenIdentificacion"));
                        foreach (DataRow lioDataRowPlantilla in lioDataSet.Tables["ArchivosRemotos"].Rows)
                        {
                            // A non-numeric TipoArchivo throws here and leaves the method, since
                            // there is no try around the loop.
                            isrTipoArchivo liotipoArchivo = ((isrTipoArchivo)int.Parse(lioDataRowPlantilla["TipoArchivo"].ToString()));
                            string strPathCarpetaDestino = String.Empty;
                            // Same twelve-way mapping as the interactive variant; an unmatched
                            // subtype leaves the path empty and is treated as missing.
                            switch (liotipoArchivo)
                            {
                                case isrTipoArchivo.ImagenIdentificacionTipoA:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoC:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoH:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoL:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoM:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoN:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPD:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPI:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoR:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoS:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoT:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoY:
                                    strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + lioDataRowPlantilla["NombreArchivo"].ToString();
                                    break;
                            }

                            string strComentarios = String.Empty;
                            int intSegundosOperacion = 0;
                            // A missing file or a local UTC write time older than the catalog date
                            // triggers a download.
                            if (File.Exists(strPathCarpetaDestino))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(strPathCarpetaDestino);
                                if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRowPlantilla["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                {
                                    // Events on and silent mode off, exactly as in the interactive
                                    // variant.
                                    if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), liotipoArchivo, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                    {
                                        intResultado++;
                                    }
                                }
                            }
                            else
                            {
                                if (SoporteActualizaArchivo(lioDataRowPlantilla["NombreArchivo"].ToString(), liotipoArchivo, Settings.Default.IdiomaDefecto, out intSegundosOperacion, out strComentarios, true, false))
                                {
                                    intResultado++;
                                }
                            }
                        }
                    }

                    return (intResultado);
                }

                /// <summary>
                /// Realiza la inicialización de la actualización automática
                /// </summary>
                /// <returns>Cadena de mensaje de error</returns>
                private string InicializacionActualizacionAutomatica()
                {
                    // A separate instance reads the local catalog, so this object's event handlers
                    // play no part; the read still shows a message box if the catalog file can't
                    // be read.
                    GestorSoporteRemoto lioGestorSoporteRemoto = new GestorSoporteRemoto();

                    string strMensajeError = String.Empty;
                    // Null when the catalog is missing, lacks its table or is empty; then nothing
                    // is queued and an empty string comes back.
                    DataTable lioDataTable = lioGestorSoporteRemoto.ListaArchivosCatalogoRemoto();
                    // Obtiene los archivos disponibles
                    if ((lioDataTable != null) && (lioDataTable.Rows.Count > 0))
                    {
                        // Each category sits in its own try, so a bad row (an unparsable date or
                        // size) stops only that category; rows queued before the failure stay
                        // queued and counted.
                        try
                        {
                            // Las bases de datos que faltan o son anteriores a las del servidor
                            foreach (DataRow liodataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.BaseDatos).ToString()))
                            {
                                FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString());
                                // Databases of every language are considered; a missing file or an
                                // older UTC write time queues it.
                                if ((!lioFileInfoLocal.Exists) || (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(liodataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime()))
                                {
                                    DataRow lioDataRow = lioDataTable.NewRow();
                                    // Queued rows are detached copies of the catalog rows, holding
                                    // the values without belonging to the table's Rows collection.
                                    lioDataRow.ItemArray = liodataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.BaseDatosPendiente.Add(lioDataRow);
                                    // The pending count is kept in step with the lists: one
                                    // increment per row added, which the drain loop relies on to
                                    // know how many passes to make.
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    // The size is parsed as int; a size text beyond the int range
                                    // throws OverflowException and ends this category with the
                                    // rows queued so far.
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRow["TamañoArchivo"].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // The first error sets the message; later categories append theirs on
                            // a new line.
                            strMensajeError = e.Message;
                        }
                        try
                        {
                            // Help files only for the default language, checked in the default
                            // help folder.
                            foreach (DataRow liodataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.Ayuda).ToString() + " AND Idioma='" + Settings.Default.IdiomaDefecto + "'"))
                            {
                                bool bolAccion = false;
                                if (File.Exists(GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaCarpetaAyudaDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(liodataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRow = lioDataTable.NewRow();
                                    lioDataRow.ItemArray = liodataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.ArchivosAyudaPendientes.Add(lioDataRow);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    // Each queued help file adds one file and its catalog size to
                                    // the pending totals.
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRow["TamañoArchivo"].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                // Joins errors with a newline, so two failing categories give the
                                // first message, a newline, then the second.
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                        try
                        {
                            // Bibliography files of every language are considered, all checked in
                            // the single default folder.
                            foreach (DataRow liodataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.Bibliografia).ToString()))
                            {
                                bool bolAccion = false;
                                if (File.Exists(GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(liodataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRow = lioDataTable.NewRow();
                                    lioDataRow.ItemArray = liodataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes.Add(lioDataRow);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    // Each queued bibliography file adds one file and its catalog
                                    // size to the pending totals.
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRow["TamañoArchivo"].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                        try
                        {
                            // Selects rows whose numeric TipoArchivo lies between those of
                            // ImagenIdentificacionTipoA and ImagenIdentificacionTipoY inclusive,
                            // so the subtypes are found without naming each one in the filter.
                            foreach (DataRow liodataRow in lioDataTable.Select("TipoArchivo>=" + ((int)isrTipoArchivo.ImagenIdentificacionTipoA).ToString() + " AND TipoArchivo<=" + ((int)isrTipoArchivo.ImagenIdentificacionTipoY).ToString()))
                            {
                                bool bolAccion = false;
                                string strPathCarpetaDestino = String.Empty;
                                // The same twelve-way mapping used by the download methods; an
                                // unmatched value leaves the path empty.
                                switch ((isrTipoArchivo)int.Parse(liodataRow["TipoArchivo"].ToString()))
                                {
                                    case isrTipoArchivo.ImagenIdentificacionTipoA:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoC:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoH:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoL:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoM:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoN:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoPD:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoPI:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoR:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoS:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoT:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoY:
                                        strPathCarpetaDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + liodataRow["NombreArchivo"].ToString();
                                        break;
                                }
                                // A path left empty by an unmatched subtype counts as missing and
                                // is queued.
                                if (File.Exists(strPathCarpetaDestino))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(strPathCarpetaDestino);
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(liodataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRow = lioDataTable.NewRow();
                                    lioDataRow.ItemArray = liodataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes.Add(lioDataRow);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    // Each queued identification image adds one file and its
                                    // catalog size to the pending totals.
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRow["TamañoArchivo"].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                        try
                        {
                            // Templates only for the default language, checked in the default
                            // templates folder.
                            foreach (DataRow lioDataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.Plantilla).ToString() + " AND Idioma='" + Settings.Default.IdiomaDefecto + "'"))
                            {
                                bool bolAccion = false;
                                if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaPlantillasDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRowPendiente = lioDataTable.NewRow();
                                    lioDataRowPendiente.ItemArray = lioDataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.PlantillasPendientes.Add(lioDataRowPendiente);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    // Each queued template adds one file and its catalog size to
                                    // the pending totals.
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRowPendiente["TamañoArchivo"].ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                        try
                        {
                            // Images only for the default language, checked in the default images
                            // folder.
                            foreach (DataRow lioDataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.Imagen).ToString() + " AND Idioma='" + Settings.Default.IdiomaDefecto + "'"))
                            {
                                bool bolAccion = false;
                                if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRowPendiente = lioDataTable.NewRow();
                                    lioDataRowPendiente.ItemArray = lioDataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.ImagenesPendientes.Add(lioDataRowPendiente);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRowPendiente["TamañoArchivo"].ToString());

                                    // El parámetro tiene valor 0 si no se aplica limitación alguna
                                    if ((Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (m_resumenActualizacionAutomatica.ImagenesPendientes.Count >= Settings.Default.NumeroArchivosDescargaAutomatica))
                                    {
                                        // The cap counts queued images, not catalog rows: with the
                                        // setting at 20, the 21st outdated image is never queued;
                                        // a setting of 0 means no cap.
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                        try
                        {
                            // Maps of every language are considered, all checked in the default
                            // maps folder.
                            foreach (DataRow lioDataRow in lioDataTable.Select("TipoArchivo=" + ((int)isrTipoArchivo.Mapa).ToString()))
                            {
                                bool bolAccion = false;
                                if (File.Exists(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString()))
                                {
                                    FileInfo lioFileInfoLocal = new FileInfo(Gestor.GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioDataRow["NombreArchivo"].ToString());
                                    if (lioFileInfoLocal.LastWriteTimeUtc < DateTime.Parse(lioDataRow["FechaModificacionArchivo"].ToString()).ToUniversalTime())
                                    {
                                        bolAccion = true;
                                    }
                                }
                                else
                                {
                                    bolAccion = true;
                                }
                                if (bolAccion)
                                {
                                    DataRow lioDataRowPendiente = lioDataTable.NewRow();
                                    lioDataRowPendiente.ItemArray = lioDataRow.ItemArray;
                                    m_resumenActualizacionAutomatica.MapasPendientes.Add(lioDataRowPendiente);
                                    m_resumenActualizacionAutomatica.ArchivosPendientes += 1;
                                    m_resumenActualizacionAutomatica.BytesPendientes += int.Parse(lioDataRowPendiente["TamañoArchivo"].ToString());

                                    // El parámetro tiene valor 0 si no se aplica limitación alguna
                                    if ((Settings.Default.NumeroArchivosDescargaAutomatica > 0) && (m_resumenActualizacionAutomatica.MapasPendientes.Count >= Settings.Default.NumeroArchivosDescargaAutomatica))
                                    {
                                        // Same cap as for images, applied to queued maps only.
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (strMensajeError.Length > 0)
                            {
                                strMensajeError += "\n" + e.Message;
                            }
                            else
                            {
                                strMensajeError = e.Message;
                            }
                        }
                    }

                    // Empty when every category succeeded or the catalog was unavailable;
                    // otherwise the newline-joined error texts.
                    return (strMensajeError);
                }

                /// <summary>
                /// Realiza el proceso de actualización automática
                /// </summary>
                private void SoporteActualizacionAutomatica()
                {
                    // Each flag starts true and turns false once its category's start event has
                    // been raised, so each start event fires once per run with the count pending
                    // at that moment; databases have no flag and announce on every database pass.
                    bool bolEventoEnviadoIniActualizacionAyuda = true;
                    bool bolEventoEnviadoIniActualizacionBibliografia = true;
                    bool bolEventoEnviadoIniActualizacionPlantillas = true;
                    bool bolEventoEnviadoIniActualizacionImagenes = true;
                    bool bolEventoEnviadoIniActualizacionImagenIdentificacion = true;
                    bool bolEventoEnviadoIniActualizacionMapas = true;

                    // Each pass removes exactly one queued row and lowers ArchivosPendientes by
                    // one, so the loop makes as many passes as were counted during initialisation.
                    while ((m_resumenActualizacionAutomatica != null) && (m_resumenActualizacionAutomatica.ArchivosPendientes > 0))
                    {
                        string strNombreArchivo = String.Empty;
                        isrTipoArchivo liotipoArchivo = ((isrTipoArchivo)0);
                        string strIdioma = String.Empty;
                        int intSegundosOperacion = 0;
                        bool bolOperacionCorrecta = false;
                        string strComentarios = String.Empty;
                        int intBytesDescargados = 0;
                        // Priority order: databases, help, bibliography, templates, identification
                        // images, images, maps; the head of the first non-empty list is processed
                        // this pass.
                        if (m_resumenActualizacionAutomatica.BaseDatosPendiente.Count > 0)
                        {
                            if (InicioActualizacionBaseDatos != null) InicioActualizacionBaseDatos(1, false, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionBD"));
                            // Databases always use an empty language, since their folder doesn't
                            // depend on language.
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.BaseDatosPendiente[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.BaseDatos;
                            strIdioma = String.Empty;
                            // The catalog size is used as the byte count for this file, whatever
                            // the download actually transfers.
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.BaseDatosPendiente[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.ArchivosAyudaPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionAyuda) && (InicioActualizacionArchivoAyuda != null))
                            {
                                InicioActualizacionArchivoAyuda(m_resumenActualizacionAutomatica.ArchivosAyudaPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionAyuda"));
                                bolEventoEnviadoIniActualizacionAyuda = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.ArchivosAyudaPendientes[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.Ayuda;
                            // Help files keep the language of their catalog row, which picks the
                            // help folder SoporteActualizaArchivo writes to.
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.ArchivosAyudaPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.ArchivosAyudaPendientes[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionBibliografia) && (InicioActualizacionArchivoBibliografia != null))
                            {
                                InicioActualizacionArchivoBibliografia(m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionBibliografia"));
                                bolEventoEnviadoIniActualizacionBibliografia = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.Bibliografia;
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.PlantillasPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionPlantillas) && (InicioActualizacionPlantillas != null))
                            {
                                InicioActualizacionPlantillas(m_resumenActualizacionAutomatica.PlantillasPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionPlantillas"));
                                bolEventoEnviadoIniActualizacionPlantillas = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.PlantillasPendientes[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.Plantilla;
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.PlantillasPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.PlantillasPendientes[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionImagenIdentificacion) && (InicioActualizacionImagenesIdentificacion != null))
                            {
                                InicioActualizacionImagenesIdentificacion(m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagenIdentificacion"));
                                bolEventoEnviadoIniActualizacionImagenIdentificacion = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes[0])["NombreArchivo"].ToString();
                            // Identification images keep their specific subtype from the row,
                            // which picks the destination folder.
                            liotipoArchivo = (isrTipoArchivo)(int.Parse(((DataRow)m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes[0])["TipoArchivo"].ToString()));
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.ImagenesPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionImagenes) && (InicioActualizacionImagenes != null))
                            {
                                InicioActualizacionImagenes(m_resumenActualizacionAutomatica.ImagenesPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionImagen"));
                                bolEventoEnviadoIniActualizacionImagenes = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.ImagenesPendientes[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.Imagen;
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.ImagenesPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.ImagenesPendientes[0])["TamañoArchivo"].ToString());
                        }
                        else if (m_resumenActualizacionAutomatica.MapasPendientes.Count > 0)
                        {
                            if ((bolEventoEnviadoIniActualizacionMapas) && (InicioActualizacionMapas != null))
                            {
                                InicioActualizacionMapas(m_resumenActualizacionAutomatica.MapasPendientes.Count, true, GestorRecursos.CadenaTexto("SoporteRemoto_MensajeActualizacionMapa"));
                                bolEventoEnviadoIniActualizacionMapas = false;
                            }
                            strNombreArchivo = ((DataRow)m_resumenActualizacionAutomatica.MapasPendientes[0])["NombreArchivo"].ToString();
                            liotipoArchivo = isrTipoArchivo.Mapa;
                            strIdioma = ((DataRow)m_resumenActualizacionAutomatica.MapasPendientes[0])["Idioma"].ToString();
                            intBytesDescargados = int.Parse(((DataRow)m_resumenActualizacionAutomatica.MapasPendientes[0])["TamañoArchivo"].ToString());
                        }
                        // Actualiza el archivo indicado

                        bolOperacionCorrecta = SoporteActualizaArchivo(strNombreArchivo, liotipoArchivo, strIdioma, out intSegundosOperacion, out strComentarios, false, true);

                        // The download ran with its own events off and silent mode on, so this
                        // loop raises the per-type events itself below and no warning box appears.
                        // Counters advance whether or not it succeeded, using the catalog size
                        // rather than bytes received.
                        m_resumenActualizacionAutomatica.ArchivosDescargados += 1;
                        m_resumenActualizacionAutomatica.ArchivosPendientes -= 1;
                        m_resumenActualizacionAutomatica.BytesDescargados += intBytesDescargados;
                        m_resumenActualizacionAutomatica.BytesPendientes -= intBytesDescargados;
                        if (intSegundosOperacion < 1)
                        {
                            // Seconds below 1, including the 0 returned on failure, become 1 so
                            // the division below never divides by zero.
                            intSegundosOperacion = 1;
                        }
                        // Speed is measured from this file alone: for example 600000 bytes in 3 s
                        // gives 200000 bytes per second.
                        int intBytesSegundo = intBytesDescargados / intSegundosOperacion;
                        if (intBytesSegundo < 1)
                        {
                            // A speed rounded down to 0 becomes 1 so the estimate below never
                            // divides by zero.
                            intBytesSegundo = 1;
                        }
                        // Remaining time is pending bytes divided by that speed: 45000000 bytes
                        // pending at 200000 bytes per second gives 225 s.
                        m_resumenActualizacionAutomatica.SegundosPendientes = m_resumenActualizacionAutomatica.BytesPendientes / intBytesSegundo;
                        // The statistics text replaces strComentarios only after a success with
                        // files and time still pending; otherwise the event receives the
                        // download's error text or an empty string.
                        if ((bolOperacionCorrecta) && (m_resumenActualizacionAutomatica.ArchivosPendientes > 0) && (m_resumenActualizacionAutomatica.SegundosPendientes > 0))
                        {
                            if (m_resumenActualizacionAutomatica.SegundosPendientes >= 60) // Más de un minuto
                            {
                                int intMinutos = m_resumenActualizacionAutomatica.SegundosPendientes / 60;
                                // 225 s splits into 3 minutes and 45 seconds.
                                int intSegundos = m_resumenActualizacionAutomatica.SegundosPendientes % 60;
                                if (intMinutos >= 60) // Más de una hora
                                {
                                    // For 3725 s: 62 minutes and 5 seconds, then 1 hour and 2
                                    // minutes, so the text shows 1 h 2 min 5 s.
                                    int intHoras = intMinutos / 60;
                                    intMinutos = intMinutos % 60;
                                    // Format arguments: {0} file name, {1} files done, {2} bytes
                                    // done, {3} files pending, {4} bytes pending, then hours,
                                    // minutes and seconds.
                                    strComentarios = string.Format(GestorRecursos.CadenaTexto("Principal_EstadisticasDescargaPendienteHorasMinutosSegundos")
                                                                  , strNombreArchivo
                                                                  , m_resumenActualizacionAutomatica.ArchivosDescargados
                                                                  , m_resumenActualizacionAutomatica.BytesDescargados
                                                                  , m_resumenActualizacionAutomatica.ArchivosPendientes
                                                                  , m_resumenActualizacionAutomatica.BytesPendientes
                                                                  , intHoras
                                                                  , intMinutos
                                                                  , intSegundos);
                                }
                                else
                                {
                                    // Same first five arguments, followed by minutes and seconds.
                                    strComentarios = string.Format(GestorRecursos.CadenaTexto("Principal_EstadisticasDescargaPendienteMinutosSegundos")
                                                                  , strNombreArchivo
                                                                  , m_resumenActualizacionAutomatica.ArchivosDescargados
                                                                  , m_resumenActualizacionAutomatica.BytesDescargados
                                                                  , m_resumenActualizacionAutomatica.ArchivosPendientes
                                                                  , m_resumenActualizacionAutomatica.BytesPendientes
                                                                  , intMinutos
                                                                  , intSegundos);
                                }
                            }
                            else
                            {
                                // Same first five arguments, followed by the whole remaining
                                // seconds.
                                strComentarios = string.Format(GestorRecursos.CadenaTexto("Principal_EstadisticasDescargaPendienteSegundos")
                                                              , strNombreArchivo
                                                              , m_resumenActualizacionAutomatica.ArchivosDescargados
                                                              , m_resumenActualizacionAutomatica.BytesDescargados
                                                              , m_resumenActualizacionAutomatica.ArchivosPendientes
                                                              , m_resumenActualizacionAutomatica.BytesPendientes
                                                              , m_resumenActualizacionAutomatica.SegundosPendientes);
                            }
                        }
                        // Almacena la información en el resumen y envía el evento indicativo
                        if (m_resumenActualizacionAutomatica.BaseDatosPendiente.Count > 0)
                        {
                            // The same if-chain as above selects the same list, since nothing was
                            // removed in between; the event fires before the head is removed, so
                            // handlers still see that row in the queue.
                            if (BaseDatosActualizada != null) BaseDatosActualizada(bolOperacionCorrecta, strComentarios);
                            m_resumenActualizacionAutomatica.BaseDatosPendiente.RemoveAt(0);
                            // The summary keeps the outcome of the last database pass only.
                            m_resumenActualizacionAutomatica.BaseDatosActualizada = bolOperacionCorrecta;
                        }
                        else if (m_resumenActualizacionAutomatica.ArchivosAyudaPendientes.Count > 0)
                        {
                            if (ArchivoAyudaActualizado != null) ArchivoAyudaActualizado(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.ArchivosAyudaPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.ArchivosAyudaPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                // Only successes count toward the per-category totals, while
                                // ArchivosDescargados counts every attempt.
                                m_resumenActualizacionAutomatica.NumeroArchivosAyudaActualizados += 1;
                            }
                        }
                        else if (m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes.Count > 0)
                        {
                            if (ArchivoBibliografiaActualizado != null) ArchivoBibliografiaActualizado(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.ArchivosBibliografiaPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                m_resumenActualizacionAutomatica.NumeroArchivosBibliografiaActualizados += 1;
                            }
                        }
                        else if (m_resumenActualizacionAutomatica.PlantillasPendientes.Count > 0)
                        {
                            if (PlantillaActualizada != null) PlantillaActualizada(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.PlantillasPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.PlantillasPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                m_resumenActualizacionAutomatica.NumeroPlantillasActualizadas += 1;
                            }
                        }
                        else if (m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes.Count > 0)
                        {
                            if (ImagenIdentificacionActualizada != null) ImagenIdentificacionActualizada(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.ImagenesIdentificacionPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                m_resumenActualizacionAutomatica.NumeroImagenesIdentificacionActualizadas += 1;
                            }
                        }
                        else if (m_resumenActualizacionAutomatica.ImagenesPendientes.Count > 0)
                        {
                            if (ImagenActualizada != null) ImagenActualizada(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.ImagenesPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.ImagenesPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                m_resumenActualizacionAutomatica.NumeroImagenesActualizadas += 1;
                            }
                        }
                        else if (m_resumenActualizacionAutomatica.MapasPendientes.Count > 0)
                        {
                            if (MapaActualizado != null) MapaActualizado(bolOperacionCorrecta, ((DataRow)m_resumenActualizacionAutomatica.MapasPendientes[0])["NombreArchivo"].ToString(), strComentarios);
                            m_resumenActualizacionAutomatica.MapasPendientes.RemoveAt(0);
                            if (bolOperacionCorrecta)
                            {
                                m_resumenActualizacionAutomatica.NumeroMapasActualizados += 1;
                            }
                        }
                    }
                }

                /// <summary>
                /// Actualiza el archivo indicado
                /// </summary>
                /// <param name="strNombreArchivo">Nombre del archivo</param>
                /// <param name="tipoArchivo">Tipo de archivo remoto</param>
                /// <param name="strIdioma">Idioma del archivo</param>
                /// <param name="intSegundosOperacion">Número de segundos en obtener el archivo</param>
                /// <param name="strComentarios">Comentarios de la operación (en caso de error)</param>
                /// <param name="bolGenerarEventoActualizacion">Indicador de generación de evento de actualización</param>
                /// <param name="bolModoSilencioso">Indicador de modo silencioso</param>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizaArchivo(string strNombreArchivo, isrTipoArchivo tipoArchivo, string strIdioma, out int intSegundosOperacion, out string strComentarios, bool bolGenerarEventoActualizacion, bool bolModoSilencioso)
                {
                    bool bolOperacionCorrecta = false;

                    isrArchivoSoporteRemoto lioArchivoSoporteRemoto = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    strComentarios = String.Empty;
                    // Outputs start at empty and 0, so every return path leaves them set; the
                    // seconds stay 0 unless the write succeeds.
                    intSegundosOperacion = 0;
                    // Obtiene los archivos del servidor remoto
                    DateTime datInicialOperacion = DateTime.Now;
                    try
                    {
                        // DoEvents lets the window process pending messages before and after the
                        // blocking web call, so the UI repaints during long downloads; queued user
                        // input can also run at these points.
                        Application.DoEvents();
                        lioArchivoSoporteRemoto = lioWelviVoWS.ArchivoSoporteRemoto(m_guidClaveAccesoRemoto, strNombreArchivo, (int)tipoArchivo, strIdioma);
                        lioWelviVoWS.Dispose();
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        // In silent mode the failure reaches the caller only through
                        // strComentarios and the false result.
                        if (!bolModoSilencioso)
                        {
                            MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                        , "\n\n"
                                                        , e.Message)
                                            , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Warning);
                        }
                        strComentarios = e.Message;
                        lioArchivoSoporteRemoto = null;
                    }

                    // Realiza la actualización del archivo
                    if ((lioArchivoSoporteRemoto != null) && (lioArchivoSoporteRemoto.ArchivoDocumento != null))
                    {
                        // The server-returned name, not the requested one, builds the path, so it
                        // must be a bare file name; a refusal or a rejected name skips all file
                        // work.
                        if ((lioArchivoSoporteRemoto.OperacionCorrecta) && (EsNombreArchivoSimple(lioArchivoSoporteRemoto.NombreArchivo)))
                        {
                            string strRutaArchivoDestino = String.Empty;
                            string strRutaArchivoBackup = String.Empty;
                            bool bolBackupCreado = false;
                            // Databases ignore the language; templates, images and help use
                            // per-language folders; bibliography, maps and identification images
                            // use fixed default folders. Any other type leaves both paths empty,
                            // so the write below throws and the call reports failure.
                            switch (tipoArchivo)
                            {
                                case isrTipoArchivo.BaseDatos:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    // The backup is the destination name with a "__" prefix in the
                                    // same folder, for example x.db becomes __x.db.
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.Plantilla:
                                    strRutaArchivoDestino = Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(strIdioma) + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = Gestor.GestorWelviVo.RutaCarpetaPlantillasIdioma(strIdioma) + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.Imagen:
                                    strRutaArchivoDestino = Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(strIdioma) + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(strIdioma) + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.Ayuda:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaAyudaIdioma(strIdioma) + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaAyudaIdioma(strIdioma) + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.Bibliografia:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaBibliografiaDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.Mapa:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoA:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoC:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoH:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoL:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoM:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoN:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPD:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoPI:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoR:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoS:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoT:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;

                                case isrTipoArchivo.ImagenIdentificacionTipoY:
                                    strRutaArchivoDestino = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                                    strRutaArchivoBackup = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                                    break;
                            }

                            // No backup when there is nothing to replace; a failed copy just
                            // leaves bolBackupCreado false and the overwrite still goes ahead.
                            if (File.Exists(strRutaArchivoDestino))
                            {
                                // Crea un archivo backup
                                try
                                {
                                    File.Copy(strRutaArchivoDestino, strRutaArchivoBackup, true);
                                    bolBackupCreado = true;
                                }
                                catch
                                {
                                    bolBackupCreado = false;
                                }
                            }

                            // Copia el archivo en la carpeta correspondiente
                            try
                            {
                                // FileMode.Create truncates an existing file, which is why the
                                // backup has to be taken before this step.
                                BinaryWriter lioBinaryWriter = new BinaryWriter(File.Open(strRutaArchivoDestino, FileMode.Create, FileAccess.Write));
                                lioBinaryWriter.Write(lioArchivoSoporteRemoto.ArchivoDocumento);
                                lioBinaryWriter.Flush();
                                lioBinaryWriter.Close();
                                File.SetCreationTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaArchivo);
                                File.SetLastAccessTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimoAccesoArchivo);
                                // Stamping the server's modification date makes the next update
                                // check see this file as current instead of downloading it again.
                                File.SetLastWriteTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimaModificacionArchivo);
                                File.SetLastAccessTimeUtc(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimaModificacionArchivo.ToUniversalTime());
                                if (tipoArchivo == isrTipoArchivo.BaseDatos)
                                {
                                    // Languages are reloaded only after a database write has
                                    // finished, so GestorSQL reads the new file.
                                    ActualizarIdiomasDesdeBaseDatos();
                                }
                                bolOperacionCorrecta = true;
                            }
                            catch (Exception e)
                            {
                                bolOperacionCorrecta = false;
                                strComentarios = e.Message;
                            }

                            // Events carry the server's MensajeOperacion, not strComentarios, so a
                            // local write error isn't in the event text; they fire before any
                            // restore takes place.
                            if (bolGenerarEventoActualizacion)
                            {
                                switch (tipoArchivo)
                                {
                                    case isrTipoArchivo.BaseDatos:
                                        if (BaseDatosActualizada != null) BaseDatosActualizada(bolOperacionCorrecta, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.Plantilla:
                                        if (PlantillaActualizada != null) PlantillaActualizada(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.Imagen:
                                        if (ImagenActualizada != null) ImagenActualizada(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.Ayuda:
                                        if (ArchivoAyudaActualizado != null) ArchivoAyudaActualizado(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.Bibliografia:
                                        if (ArchivoBibliografiaActualizado != null) ArchivoBibliografiaActualizado(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.Mapa:
                                        if (MapaActualizado != null) MapaActualizado(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;

                                    case isrTipoArchivo.ImagenIdentificacionTipoA:
                                    case isrTipoArchivo.ImagenIdentificacionTipoC:
                                    case isrTipoArchivo.ImagenIdentificacionTipoH:
                                    case isrTipoArchivo.ImagenIdentificacionTipoL:
                                    case isrTipoArchivo.ImagenIdentificacionTipoM:
                                    case isrTipoArchivo.ImagenIdentificacionTipoN:
                                    case isrTipoArchivo.ImagenIdentificacionTipoPD:
                                    case isrTipoArchivo.ImagenIdentificacionTipoPI:
                                    case isrTipoArchivo.ImagenIdentificacionTipoR:
                                    case isrTipoArchivo.ImagenIdentificacionTipoS:
                                    case isrTipoArchivo.ImagenIdentificacionTipoT:
                                    case isrTipoArchivo.ImagenIdentificacionTipoY:
                                        // Every identification subtype raises the same
                                        // ImagenIdentificacionActualizada event.
                                        if (ImagenIdentificacionActualizada != null) ImagenIdentificacionActualizada(bolOperacionCorrecta, lioArchivoSoporteRemoto.NombreArchivo, lioArchivoSoporteRemoto.MensajeOperacion);
                                        break;
                                }
                            }

                            if (!bolOperacionCorrecta)
                            {
                                // Si no se ha podio reemplazar el archivo, restaura el backup
                                if (bolBackupCreado)
                                {
                                    // Copia el archivo anterior
                                    try
                                    {
                                        // The restore copies the backup over whatever the failed
                                        // write left at the destination; a failed restore is
                                        // swallowed and the method still returns false.
                                        File.Copy(strRutaArchivoBackup, strRutaArchivoDestino, true);
                                    }
                                    catch
                                    {
                                        // No se ha podido restaurar el archivo antiguo
                                    }
                                }
                            }
                            else
                            {
                                TimeSpan lioTimSpan = DateTime.Now.Subtract(datInicialOperacion);
                                // Elapsed seconds are truncated, so 2.9 s gives 2; the start time
                                // was taken before the web call, so transfer and write are both
                                // included.
                                intSegundosOperacion = (int)lioTimSpan.TotalSeconds;
                            }

                            // Elimina el archivo backup
                            if (File.Exists(strRutaArchivoBackup))
                            {
                                try
                                {
                                    // The backup is removed after success and after failure alike;
                                    // if deletion fails a "__" file stays in the folder.
                                    File.Delete(strRutaArchivoBackup);
                                }
                                catch
                                {
                                    // Si no es posible , continúa, por lo que quedaría un archivo backup en la máquina destino
                                }
                            }
                        }
                        else
                        {
                            // Server refusal or rejected name: the server's message becomes the
                            // comment and no file is touched.
                            strComentarios = lioArchivoSoporteRemoto.MensajeOperacion;
                        }
                    }

                    // False also when the service returned no document, with the comment left
                    // empty unless the call threw.
                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Obtiene y actualiza el fichero de catálogo remoto
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizaCatalogo()
                {
                    bool bolOperacionCorrecta = false;
                    isrArchivoSoporteRemoto lioArchivoSoporteRemoto = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Obtiene el catálogo de archivos del servidor remoto
                    try
                    {
                        // Any exception is swallowed and treated as no catalog received.
                        lioArchivoSoporteRemoto = lioWelviVoWS.ArchivoSoporteCatalogoRemotoGlobal(m_guidClaveAccesoRemoto);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioArchivoSoporteRemoto = null;
                    }

                    // Realiza la actualización del fichero XML de archivos remotos
                    if (lioArchivoSoporteRemoto != null)
                    {
                        if (lioArchivoSoporteRemoto.OperacionCorrecta)
                        {
                            // The destination is the fixed compressed-catalog path, so the
                            // server's file name plays no part here.
                            string strRutaArchivoDestino = GestorWelviVo.CatalogoRemotoComprimido();

                            // Copia el archivo en la carpeta correspondiente
                            try
                            {
                                // Overwrites the compressed catalog in place, with no backup taken
                                // beforehand.
                                BinaryWriter lioBinaryWriter = new BinaryWriter(File.Open(strRutaArchivoDestino, FileMode.Create, FileAccess.Write));
                                lioBinaryWriter.Write(lioArchivoSoporteRemoto.ArchivoDocumento);
                                lioBinaryWriter.Flush();
                                lioBinaryWriter.Close();
                                File.SetCreationTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaArchivo);
                                // The last write time set here is what
                                // SoporteActualizacionCatalogoRemoto sends to the server on its
                                // next check.
                                File.SetLastWriteTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimaModificacionArchivo);
                                File.SetLastAccessTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimoAccesoArchivo);
                                bolOperacionCorrecta = true;
                            }
                            catch
                            {
                                bolOperacionCorrecta = false;
                            }
                        }
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Descomprime el catálogo local recibido en formato GZIP
                /// </summary>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteDescomprimeCatalogo()
                {
                    bool bolOperacionCorrecta = false;

                    if (File.Exists(GestorWelviVo.CatalogoRemotoComprimido()))
                    {
                        try
                        {
                            FileStream lioFileStream = new FileStream(GestorWelviVo.CatalogoRemotoComprimido(), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                            byte[] lioBytes = new byte[lioFileStream.Length];
                            // The whole compressed file is loaded into memory first, so the file
                            // handle is released before decompression starts.
                            lioFileStream.Read(lioBytes, 0, lioBytes.Length);
                            lioFileStream.Close();
                            MemoryStream lioMemoryStreaml = new MemoryStream(lioBytes);
                            // leaveOpen true keeps the MemoryStream open after the GZipStream is
                            // closed; the data is read as a gzip stream.
                            GZipStream lioGZipStream = new GZipStream(lioMemoryStreaml, CompressionMode.Decompress, true);
                            ArrayList lioBytesDecomprimidos = new ArrayList();
                            while (true)
                            {
                                // ReadByte returns -1 at the end of the stream, which ends the
                                // loop; every other value from 0 to 255 is stored as one byte.
                                int intByteDecomprimido = lioGZipStream.ReadByte();
                                if (intByteDecomprimido < 0)
                                {
                                    break;
                                }
                                lioBytesDecomprimidos.Add((byte)intByteDecomprimido);
                            }
                            lioGZipStream.Close();
                            // Overwrites the XML catalog read by
                            // SoporteListaArchivosCatalogoRemoto; it is written only after the
                            // whole stream decoded, so a corrupt archive throws before the old XML
                            // is touched.
                            File.WriteAllBytes(GestorWelviVo.CatalogoRemoto(), (byte[])lioBytesDecomprimidos.ToArray(typeof(byte)));
                            bolOperacionCorrecta = true;
                        }
                        catch
                        {
                            bolOperacionCorrecta = false;
                        }
                    }

                    // False when no compressed file exists or any step throws.
                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Actualiza la base de datos principal de la aplicación
                /// </summary>
                /// <param name="strNombreBaseDatos">Nombre de la base de datos</param>
                /// <param name="bolActualizacionBaseDatosDiferida">Indicador de actualización de la base de datos diferida</param>
                /// <returns>Indicador de operación correcta</returns>
                private bool SoporteActualizacionSilenciosaBaseDatos(string strNombreBaseDatos, bool bolActualizacionBaseDatosDiferida)
                {
                    bool bolOperacionCorrecta = false;

                    isrArchivoSoporteRemoto lioArchivoSoporteRemoto = null;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();
                    DateTime datInicialOperacion = DateTime.Now;

                    // Obtiene el nombre de la base de datos del servidor remoto
                    try
                    {
                        // Databases are always requested with an empty language.
                        lioArchivoSoporteRemoto = lioWelviVoWS.ArchivoSoporteRemoto(m_guidClaveAccesoRemoto, strNombreBaseDatos, (int)isrTipoArchivo.BaseDatos, String.Empty);
                        lioWelviVoWS.Dispose();
                    }
                    catch
                    {
                        lioArchivoSoporteRemoto = null;
                    }

                    // Realiza la actualización de la base de datos principal de la aplicación
                    if (lioArchivoSoporteRemoto != null)
                    {
                        // Requires the server's success flag and a bare file name before any path
                        // is built from that name.
                        if ((lioArchivoSoporteRemoto.OperacionCorrecta) && (EsNombreArchivoSimple(lioArchivoSoporteRemoto.NombreArchivo)))
                        {
                            string strRutaArchivoDestino = GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + lioArchivoSoporteRemoto.NombreArchivo;
                            string strRutaArchivoBackup = GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "__" + lioArchivoSoporteRemoto.NombreArchivo;
                            // Deferred mode writes to a "NEW_" prefixed name, for example x.db
                            // becomes NEW_x.db, leaving the current database untouched; nothing in
                            // this class moves that file into place.
                            string strRutaArchivoNuevo = GestorWelviVo.RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "NEW_" + lioArchivoSoporteRemoto.NombreArchivo;
                            // Crea un archivo backup
                            if (File.Exists(strRutaArchivoDestino) && (!bolActualizacionBaseDatosDiferida))
                            {
                                // Backup only in non-deferred mode; this copy isn't inside a try,
                                // so an I/O error here reaches the caller's catch before anything
                                // is written.
                                File.Copy(strRutaArchivoDestino, strRutaArchivoBackup, true);
                            }
                            // Copia el archivo en la carpeta correspondiente
                            try
                            {
                                BinaryWriter lioBinaryWriter;
                                // The flag picks the target file; the rest of the write is
                                // identical for both paths.
                                if (bolActualizacionBaseDatosDiferida)
                                {
                                    // Almacena la nueva base de datos en la ruta especial para archivos nuevos
                                    lioBinaryWriter = new BinaryWriter(File.Open(strRutaArchivoNuevo, FileMode.Create, FileAccess.Write));
                                }
                                else
                                {
                                    // Sobreescribe la nueva base de datos sobre la ruta destino por defecto
                                    lioBinaryWriter = new BinaryWriter(File.Open(strRutaArchivoDestino, FileMode.Create, FileAccess.Write));
                                }
                                lioBinaryWriter.Write(lioArchivoSoporteRemoto.ArchivoDocumento);
                                lioBinaryWriter.Flush();
                                lioBinaryWriter.Close();
                                if (bolActualizacionBaseDatosDiferida)
                                {
                                    // The server dates are stamped on whichever file was written,
                                    // so a later date comparison against the catalog sees it as
                                    // current.
                                    File.SetCreationTime(strRutaArchivoNuevo, lioArchivoSoporteRemoto.FechaArchivo);
                                    File.SetLastWriteTime(strRutaArchivoNuevo, lioArchivoSoporteRemoto.FechaUltimaModificacionArchivo);
                                    File.SetLastAccessTime(strRutaArchivoNuevo, lioArchivoSoporteRemoto.FechaUltimoAccesoArchivo);
                                }
                                else
                                {
                                    File.SetCreationTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaArchivo);
                                    File.SetLastWriteTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimaModificacionArchivo);
                                    File.SetLastAccessTime(strRutaArchivoDestino, lioArchivoSoporteRemoto.FechaUltimoAccesoArchivo);
                                }
                                if (!bolActualizacionBaseDatosDiferida)
                                {
                                    // Languages are reloaded only when the live database was
                                    // replaced; a deferred file isn't read yet.
                                    ActualizarIdiomasDesdeBaseDatos();
                                }
                                bolOperacionCorrecta = true;
                            }
                            catch
                            {
                                // A failed write in non-deferred mode is followed by an unguarded
                                // restore from the backup copy.
                                bolOperacionCorrecta = false;
                            }
                            if ((!bolOperacionCorrecta) && (!bolActualizacionBaseDatosDiferida))
                            {
                                // Si no se ha podido reemplazar el archivo, restaura el backup
                                File.Copy(strRutaArchivoBackup, strRutaArchivoDestino, true);
                            }
                            // Elimina el archivo backup
                            if (File.Exists(strRutaArchivoBackup))
                            {
                                // Deletes the backup after success or restore; in deferred mode
                                // none was made, but a "__" file already present in the folder
                                // would be removed too.
                                File.Delete(strRutaArchivoBackup);
                            }
                        }
                    }

                    return (bolOperacionCorrecta);
                }

                /// <summary>
                /// Verifica la existencia de un archivo en el servidor (Modo sondeo)
                /// </summary>
                /// <param name="strNombreArchivo">Nombre del archivo a verificar</param>
                /// <param name="tipoArchivo">Tipo de archivo</param>
                /// <param name="strIdioma">Idioma del archivo a verificar</param>
                /// <param name="bolGestionLocalMensajeExcepcion">Indicador de gestión local de la visualización de la excepción de archivo</param>
                /// <returns>Indicador de existencia de archivo</returns>
                private bool SoporteExisteArchivo(string strNombreArchivo, isrTipoArchivo tipoArchivo, string strIdioma, bool bolGestionLocalMensajeExcepcion)
                {
                    bool bolExiste = false;
                    WelviVoWS.WelviVoWS lioWelviVoWS = new WelviVoWS.WelviVoWS();

                    // Realiza la verificación de existencia del archivo
                    try
                    {
                        // Asks the server only; nothing local is checked, and the type is sent as
                        // its integer value.
                        bolExiste = lioWelviVoWS.ExisteArchivoSoporteRemoto(m_guidClaveAccesoRemoto, strNombreArchivo, (int)tipoArchivo, strIdioma);
                        lioWelviVoWS.Dispose();
                    }
                    catch (Exception e)
                    {
                        // Without local handling the failure is silent and the result is false,
                        // the same as for a file that doesn't exist on the server.
                        if (bolGestionLocalMensajeExcepcion)
                        {
                            MessageBox.Show(string.Format(GestorRecursos.CadenaTexto("SoporteRemoto_MensajeErrorConexionRemota")
                                                        , "\n\n"
                                                        , e.Message)
                                            , GestorRecursos.CadenaTexto("SoporteRemoto_TituloMensajeErrorConexionRemota")
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Warning);
                        }
                    }
                    // True only when the call succeeded and the server answered true.
                    return (bolExiste);
                }

                /// <summary>
                /// Comprueba que el nombre recibido sea un nombre de archivo sin componentes de carpeta
                /// </summary>
                /// <param name="strNombreArchivo">Nombre del archivo</param>
                /// <returns>Indicador de nombre de archivo simple</returns>
                private static bool EsNombreArchivoSimple(string strNombreArchivo)
                {
                    // Rejects null or empty names, any character that Path.GetInvalidFileNameChars
                    // lists (which includes the path separators), and the "." and ".." entries, so
                    // the name refers to an entry directly inside the folder it is appended to;
                    // "mapa.png" passes, while "sub/mapa.png" and ".." fail.
                    return ((!String.IsNullOrEmpty(strNombreArchivo))
                            && (strNombreArchivo.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                            && (strNombreArchivo != ".")
                            && (strNombreArchivo != ".."));
                }

                /// <summary>
                /// Recarga los idiomas disponibles en la base de datos
                /// </summary>
                private void ActualizarIdiomasDesdeBaseDatos()
                {
                    // Establece la ruta de la carpeta correspondiente a cada idioma (por defecto)
                    GestorWelviVo.EvaluaRutaCarpetasIdiomas(GestorSQL.Idiomas());
                }

                #endregion Private Methods
            }
        }
    }
}
