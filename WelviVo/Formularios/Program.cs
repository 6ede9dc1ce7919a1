using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;


using WelviVo.Utilidades.Remoto;
using WelviVo.Utilidades.SQLDB;
using WelviVo.Utilidades.Gestor;
using WelviVo.Properties;

namespace WelviVo.Formularios
{
    internal static class Program
    {
        /// <summary>
        /// State shared by the startup threads and the main form. It is initialised from the
        /// deferred-update setting.
        /// </summary>
        static TestigoActualizacionRemota testigoActualizacionRemota = new TestigoActualizacionRemota(false, Settings.Default.ActualizacionBaseDatosDiferida);                              // Variable local global de interacciones de la actualización remota

        /// <summary>
        ///  Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main(string[] argumentosWelviVo)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //
            // Control de actualizacion diferida
            //
            try
            {
                // Swaps in the deferred database files before anything opens them: each file
                // replaces the active one, then is moved into place. Any I/O failure is swallowed,
                // so startup continues with whichever file is there.
                if (File.Exists(GestorWelviVo.BaseDatosDiferida()))
                {
                    if (File.Exists(GestorWelviVo.BaseDatos()))
                        File.Delete(GestorWelviVo.BaseDatos());
                    File.Move(GestorWelviVo.BaseDatosDiferida(), GestorWelviVo.BaseDatos());
                }
                if (File.Exists(GestorWelviVo.BaseDatosDiferidaNombres()))
                {
                    if (File.Exists(GestorWelviVo.BaseDatosNombres()))
                        File.Delete(GestorWelviVo.BaseDatosNombres());
                    File.Move(GestorWelviVo.BaseDatosDiferidaNombres(), GestorWelviVo.BaseDatosNombres());
                }
            }
            catch
            {
                //ignorar error
            }
            //
            // WelviVo en modo de actualizacion silenciosa del sistema a partir de una llamada del WelviVoUpdate
            //
            if (argumentosWelviVo.Length > 0)
            {
                // Inicializar el software ensamblador de WelviVo (-v)
                //
                if (argumentosWelviVo[0] == "-v" || argumentosWelviVo[0] == "-V")
                {
                    // Si es la primera vez que corremos WelviVo y no existe base de datos seleccionada mostramos el form con combobox de selección 
                    // Esto ocurre cuando el usurario baja el WelviVo descomprimido, con un primer Zip, del servidor remoto para iniciar
                    // su actualización futura.
                    if (Settings.Default.IdiomaDefecto == string.Empty)
                    {
                        // On first run, asks for the initial configuration and saves it before
                        // IdiomaDefecto is read again below.
                        formConfiguracionInicial Configura = new formConfiguracionInicial();
                        Configura.ShowDialog();
                        Configura.Dispose();
                        Settings.Default.Save();
                    }

                    Application.Run(new formWelviVoUpdate(Properties.Settings.Default.IdiomaDefecto));
                }
                // Inicializar el actualizador independiente semanal remoto (u)
                //
                else if (argumentosWelviVo[0] == "u" || argumentosWelviVo[0] == "U")
                {
                    // Si es la primera vez que corremos WelviVo y no existe base de datos seleccionada mostramos el form con combobox de selección 
                    // Esto ocurre cuando el usurario baja el WelviVo descomprimido, con un primer Zip, del servidor remoto para iniciar su actualización futura.
                    //
                    if (Settings.Default.IdiomaDefecto == string.Empty)
                    {
                        formConfiguracionInicial Configura = new formConfiguracionInicial();
                        Configura.ShowDialog();
                        Configura.Dispose();
                        Settings.Default.Save();
                    }
                    
                    //
                    // Inicializar el operativo remoto en modo silencio sin conexión
                    if (Settings.Default.IdiomaDefecto != string.Empty)
                    {
                        // "ZH" is not given to CultureInfo directly; it is mapped to "zh-CHS". Any
                        // other code is passed as it stands, and an unknown code throws
                        // CultureNotFoundException.
                        if (Settings.Default.IdiomaDefecto == "ZH")
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
                        else
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.IdiomaDefecto);

                        //
                        // Parámetros
                        //
                        bool ParamOfflineInstall = false;
                        bool ParamSilencioso = false;
                        bool ActualizacionBDSemanal = false;
                        int ActualizacionBDMinimaFallos = 0;
                        bool AceptaNoConexiones = false;
                        int AceptaNoConexionesMinimo = 0;
                        bool AceptaActualizacionParcial = false;
                        int AceptaActualizacionParcialMinimo = 0;

                        if (argumentosWelviVo.Length > 1)
                            for (int iArg = 1; iArg < argumentosWelviVo.Length; iArg++)
                            {
                                // Switches are matched by prefix and any order is accepted. For
                                // -i, -m and -p the digits after the letter set the minimum, for
                                // example "-i3" gives 3. If those digits do not parse, the minimum
                                // is 0; a later switch of the same kind overwrites an earlier one.
                                string strArg = argumentosWelviVo[iArg].Trim();

                                if (strArg.StartsWith("-i") || strArg.StartsWith("-I"))
                                {
                                    ActualizacionBDSemanal = true;
                                    if (strArg.Length > 2)
                                    {
                                        try
                                        {
                                            ActualizacionBDMinimaFallos = int.Parse(strArg.Substring(2));
                                        }
                                        catch
                                        {
                                            ActualizacionBDMinimaFallos = 0;
                                        }
                                    }
                                }
                                else if (strArg.StartsWith("-m") || strArg.StartsWith("-M"))
                                {
                                    AceptaNoConexiones = true;
                                    if (strArg.Length > 2)
                                    {
                                        try
                                        {
                                            AceptaNoConexionesMinimo = int.Parse(strArg.Substring(2));
                                        }
                                        catch
                                        {
                                            AceptaNoConexionesMinimo = 0;
                                        }
                                    }
                                }
                                else if (strArg.StartsWith("-p") || strArg.StartsWith("-P"))
                                {
                                    AceptaActualizacionParcial = true;
                                    if (strArg.Length > 2)
                                    {
                                        try
                                        {
                                            AceptaActualizacionParcialMinimo = int.Parse(strArg.Substring(2));
                                        }
                                        catch
                                        {
                                            AceptaActualizacionParcialMinimo = 0;
                                        }
                                    }
                                }
                                else if (strArg.StartsWith("-s") || strArg.StartsWith("-S"))
                                    ParamSilencioso = true;
                                else if (strArg.StartsWith("-a") || strArg.StartsWith("-A"))
                                    ParamOfflineInstall = true;
                            }

                        // With -a no updater form is run, so the process ends here.
                        if (ParamOfflineInstall)
                        {
                            //
                            // No chequea y actualiza nada
                        }
                        else
                        {
                            // Las carpetas de datos donde se descargan los archivos (también en una instalación recién descomprimida)
                            GestorWelviVo.EvaluaRutaCarpetasAplicacion(GestorSQL.Idiomas());
                            Application.Run(new formAutoActualizadorRemoto(ParamSilencioso, ActualizacionBDSemanal, ActualizacionBDMinimaFallos,
                                                                           AceptaNoConexiones, AceptaNoConexionesMinimo,
                                                                           AceptaActualizacionParcial, AceptaActualizacionParcialMinimo));
                        }
                    }
                }
            }
            //
            // WelviVo en modo normal
            //
            else
            {
                // Evaluamos la existencia de configuración inicial
                //
                Thread InicioKO0 = new Thread(new ThreadStart(EvaluaConfiguracionInicial));
                // This thread runs at the same time as the configuration dialog below, which may
                // still be setting IdiomaDefecto.
                InicioKO0.Start();
                //
                // Variable global de la actualización remote
                //
                if (Settings.Default.IdiomaDefecto == string.Empty)
                {
                    formConfiguracionInicial Configura = new formConfiguracionInicial();
                    Configura.ShowDialog();
                    Configura.Dispose();
                    Settings.Default.Save();
                    // After a first-run configuration, the main form is told that a remote
                    // initialisation is required. This also skips the mandatory database load
                    // below.
                    testigoActualizacionRemota.InicializacionRemotaObligatoria = true;
                }
                //
                // Fijo el idioma de la aplicación
                //
                if (Settings.Default.IdiomaDefecto != string.Empty)
                {
                    if (Settings.Default.IdiomaDefecto == "ZH")
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
                    else
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.IdiomaDefecto);
                }
                // Si la operativa online está activada, lanzo una actualización del catálogo
                //
                Thread ActuCatalogo = new Thread(new ThreadStart(EvaluaCatalogo));
                // The catalogue update runs in the background while the main form opens. Its
                // progress is reported through the shared witness, marked before the thread
                // starts so that the main form always sees it.
                testigoActualizacionRemota.ActualizacionCatalogoEnCurso = true;
                ActuCatalogo.Start();
                // Si la operativa online está activada y no hemos realizado una inicialización remota previa, lanzo una actualización de base de datos
                // Control de excesión del ejecutable principal de WelviVo: 07-01-12 => hacer cumplir con mayor precisión lo previsto 
                //
                if (!testigoActualizacionRemota.InicializacionRemotaObligatoria && Settings.Default.CargaBaseDatosObligatoria)
                {
                    Thread ActuBDatos = new Thread(new ThreadStart(CargaBaseDatosObligatoria));
                    // Set before the thread starts, so the main form can see that a database
                    // update is running.
                    testigoActualizacionRemota.ActualizacionBDRequerida = true;
                    ActuBDatos.Start();
                }
                Application.Run(new frmPrincipal(testigoActualizacionRemota));
            }
        }

        private static void EvaluaConfiguracionInicial()
        {
            GestorWelviVo.EvaluaRutaCarpetasAplicacion(GestorSQL.Idiomas());
        }

        private static void CargaBaseDatosObligatoria()
        {
            GestorSoporteRemoto SoporteRemoto = new GestorSoporteRemoto();
            testigoActualizacionRemota.EjecutarActualizadorIndependienteFallo = Settings.Default.ActualizacionIndependienteFalloSegundoPlano;
            SoporteRemoto.ActualizacionSilenciosaBaseDatosIdentificacion(testigoActualizacionRemota);
        }

        private static void EvaluaCatalogo()
        {
            GestorSoporteRemoto SoporteRemoto = new GestorSoporteRemoto();
            SoporteRemoto.ActualizacionCatalogoRemoto();
            testigoActualizacionRemota.ActualizacionCatalogoFinalizada();
        }
    }
}
