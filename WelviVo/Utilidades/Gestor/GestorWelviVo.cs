using System;
using System.IO;
using System.Windows.Forms;

using WelviVo.Properties;
using WelviVo.Utilidades.Recursos;
using WelviVo.Formularios;
using WelviVo.Utilidades.SQLDB;

using System.Data;

namespace WelviVo.Utilidades.Gestor
{
    /// <summary>
    /// GestorWelviVo. Clase que gestiona las diferentes rutas y archivos de la aplicación I-Pez.
    /// </summary>
    public class GestorWelviVo
    {
        /// <summary>
        /// Obtiene la ruta de la Carpeta en que se guardan los Listados de los Catálogos
        /// </summary>
        /// <returns>string con la ruta donde se guardan los Listados de los Catálogos</returns>
        public static string RutaCarpetaCatalogoRemoto()
        {
            string strRutaCarpetaCatalogoRemoto;

            // All paths are anchored to the executable's folder, not the working directory. For
            // example, C:\WelviVo\WelviVo.exe gives C:\WelviVo\CTLG\OP.
            strRutaCarpetaCatalogoRemoto = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "CTLG" + Path.DirectorySeparatorChar + "OP";

            return strRutaCarpetaCatalogoRemoto;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta en que se guardan los Catálogos Comprimidos
        /// </summary>
        /// <returns>string con la ruta donde se guardan los Catálogos Comprimidos</returns>
        public static string RutaCarpetaCatalogoRemotoComprimido()
        {
            string strRutaCarpetaCatalogoRemoto;

            // This is the sibling of OP under CTLG, for example C:\WelviVo\CTLG\RUF.
            // EvaluaRutaCarpetasCatalogo creates it.
            strRutaCarpetaCatalogoRemoto = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "CTLG" + Path.DirectorySeparatorChar + "RUF";

            return strRutaCarpetaCatalogoRemoto;
        }

        /// <summary>
        /// Obtiene la ruta del archivo Catálogo Remoto 
        /// </summary>
        /// <returns>string con la ruta del archivo catálogo remoto</returns>
        public static string CatalogoRemoto()
        {
            string strRutaCatalogoRemoto;

            // For example, this gives C:\WelviVo\CTLG\OP\WelviVoCatalogoRemoto.ctg.
            strRutaCatalogoRemoto = RutaCarpetaCatalogoRemoto() + Path.DirectorySeparatorChar + "WelviVoCatalogoRemoto.ctg";

            return strRutaCatalogoRemoto;
        }

        /// <summary>
        /// Obtiene la ruta del archivo Catálogo Remoto Comprimido
        /// </summary>
        /// <returns>string con la ruta del archivo catálogo remoto comprimido</returns>
        public static string CatalogoRemotoComprimido()
        {
            string strRutaCatalogoRemoto;

            // For example, this gives C:\WelviVo\CTLG\RUF\WelviVo_GLOBAL.ruf.
            strRutaCatalogoRemoto = RutaCarpetaCatalogoRemotoComprimido() + Path.DirectorySeparatorChar + "WelviVo_GLOBAL.ruf";

            return strRutaCatalogoRemoto;
        }


        /// <summary>
        /// Obtiene la ruta de la carpeta que contiene la base de datos SQLite
        /// </summary>
        /// <returns>string con la ruta a la carpeta que contiene la base de datos SQLite</returns>
        public static string RutaCarpetaBaseDatos()
        {
            string strRutaBD;

            // EvaluaRutaCarpetaBaseDatos creates this folder; every database file below lives in
            // it.
            strRutaBD = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "BD";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta de la base de datos SQLite
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos</returns>
        public static string BaseDatos()
        {
            string strRutaBD;

            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "Identificacion.bd";

            return strRutaBD;
        }


        /// <summary>
        /// Obtiene la ruta a la base de datos de actualización diferida
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos de actualización diferida</returns>
        public static string BaseDatosDiferida()
        {
            string strRutaBD;

            // The NEW_ file sits beside Identificacion.bd in the same folder, so swapping them
            // needs no move across folders.
            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "NEW_Identificacion.bd";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta a la base de datos de back-up
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos de back-up</returns>
        public static string BaseDatosBackUp()
        {
            string strRutaBD;

            // The BCK_ copy sits in the same BD folder as the live database.
            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "BCK_Identificacion.bd";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta a la base de datos de nombres
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos de nombres comunes de especies</returns>
        public static string BaseDatosNombres()
        {
            string strRutaBD;

            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "Nombres.bd";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta a la base de datos de nombres en actualización diferida
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos temporal de actualización diferida de nombres comunes de especies</returns>
        public static string BaseDatosDiferidaNombres()
        {
            string strRutaBD;

            // The NEW_ and BCK_ names for the names database follow the same pattern as for
            // Identificacion.bd.
            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "NEW_Nombres.bd";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta a la base de datos de nombres de back-up
        /// </summary>
        /// <returns>string con la ruta al archivo de base de datos de back-up de nombres comunes de especies</returns>
        public static string BaseDatosBackUpNombres()
        {
            string strRutaBD;

            strRutaBD = RutaCarpetaBaseDatos() + Path.DirectorySeparatorChar + "BCK_Nombres.bd";

            return strRutaBD;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Plantillas por Defecto
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto con las plantillas de la aplicación</returns>
        public static string RutaCarpetaPlantillasDefecto()
        {
            string strRutaCarpetaPlantillas = string.Empty;

            // An empty IdiomaDefecto means the root IPL folder is used, with no language
            // subfolder. For example, "es" gives <exe folder>\IPL\es.
            if (Settings.Default.IdiomaDefecto == String.Empty)
            {
                strRutaCarpetaPlantillas = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL";
            }
            else
            {
                strRutaCarpetaPlantillas = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL" + Path.DirectorySeparatorChar + Settings.Default.IdiomaDefecto;
            }

            return strRutaCarpetaPlantillas;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Imágenes por Defecto
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto con las imágenes de la aplicación</returns>
        public static string RutaCarpetaImagenesDefecto()
        {
            string strRutaCarpetaImagenes = string.Empty;

            // This follows the same rule as the templates: an empty language gives the root IMG
            // folder, otherwise IMG\<language>.
            if (Settings.Default.IdiomaDefecto == String.Empty)
            {
                strRutaCarpetaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG";
            }
            else
            {
                strRutaCarpetaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG" + Path.DirectorySeparatorChar + Settings.Default.IdiomaDefecto;
            }

            return strRutaCarpetaImagenes;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Ayuda por Defecto
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto de ayuda de la aplicación</returns>
        public static string RutaCarpetaAyudaDefecto()
        {
            string strRutaCarpetaAyuda = string.Empty;


            // Unlike templates and images, there is no empty-language branch here. An empty
            // IdiomaDefecto yields a path ending in a separator, DOCS\HELP\.
            strRutaCarpetaAyuda = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP" + Path.DirectorySeparatorChar + Settings.Default.IdiomaDefecto;

            return strRutaCarpetaAyuda;
        }

        /// <summary>
        /// Obtiene la ruta del Archivo de Ayuda por Defecto
        /// </summary>
        /// <returns>string con la ruta al archivo de ayuda en el idioma por defecto</returns>
        public static string RutaArchivoAyudaDefecto()
        {
            string strRutaArchivoAyuda = string.Empty;


            // The file name comes from the resource strings, so it can differ per UI language
            // while the folder follows IdiomaDefecto.
            strRutaArchivoAyuda = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP" + Path.DirectorySeparatorChar + Settings.Default.IdiomaDefecto + Path.DirectorySeparatorChar + GestorRecursos.CadenaTexto("GestorRecursos_NombreArchivoAyuda");

            return strRutaArchivoAyuda;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Bibliografía por Defecto
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto de la bibliografía de la aplicación</returns>
        public static string RutaCarpetaBibliografiaDefecto()
        {
            string strRutaCarpetaBibliografia = string.Empty;


            // This path keeps a trailing separator, unlike the other folder getters, so a file
            // name can be concatenated onto it directly.
            strRutaCarpetaBibliografia = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "BIBLIO" + Path.DirectorySeparatorChar;

            return strRutaCarpetaBibliografia;
        }

        /// <summary>
        /// Obtiene la ruta del Archivo de Bibliografía por Defecto
        /// </summary>
        /// <returns>string con la ruta al archivo de bibliografía de la aplicación</returns>
        public static string RutaArchivoBibliografiaDefecto()
        {
            string strRutaArchivoBibliografia = string.Empty;


            // The bibliography file is shared across languages; only its name comes from the
            // resources.
            strRutaArchivoBibliografia = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "BIBLIO" + Path.DirectorySeparatorChar + GestorRecursos.CadenaTexto("GestorRecursos_NombreArchivoBibliografia");

            return strRutaArchivoBibliografia;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Mapas por Defecto
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto con los mapas de la aplicación</returns>
        public static string RutaCarpetaMapasDefecto()
        {
            string strRutaCarpetaMapas = string.Empty;

            // MAPAS has no language subfolder.
            strRutaCarpetaMapas = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "MAPAS";

            return strRutaCarpetaMapas;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo A
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez anguiliforme</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoADefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            // The type folders A, C, H and so on have no language subfolder, and they must match
            // the suffixes tested in RutaRelativaCarpetaImagenesIdentificacion.
            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "A";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo C
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez cefalopodo</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoCDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "C";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo H
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez holocefalo</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoHDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "H";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo L
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez lophififorme</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoLDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "L";

            return strRutaCarpetaImagenesIdentificacion;
        }
        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo M
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez Myxini</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoMDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "M";

            return strRutaCarpetaImagenesIdentificacion;
        }
        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo N
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez normal</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoNDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "N";

            return strRutaCarpetaImagenesIdentificacion;
        }
        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo Pez Plano Ojos a la Derecha
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez plano con los ojos a la derecha</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoPDDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "D";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo Pez Plano Ojos a la Izquierda
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez plano con los ojos a la izquierda</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoPIDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "I";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo R
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez del tipo Raya</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoRDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "R";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo S
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez del tipo S</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoSDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "S";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo T
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez Tiburón</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoTDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "T";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta en la que se guardan las imágenes de Identificación de Tipo Y
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes de tipo de pez Syngnathiformes</returns>
        public static string RutaCarpetaImagenesIdentificacionTipoYDefecto()
        {
            string strRutaCarpetaImagenesIdentificacion = string.Empty;

            strRutaCarpetaImagenesIdentificacion = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "Y";

            return strRutaCarpetaImagenesIdentificacion;
        }

        /// <summary>
        /// Obtener la ruta relativa en la que se guardan las imágenes de Identificación
        /// </summary>
        /// <returns>string con la ruta a la carpeta por defecto para las imágenes</returns>
        public static string RutaRelativaCarpetaImagenesIdentificacion(string strRutaArchivoImagen)
        {
            string strRutaArchivoImagenRelativa = string.Empty;

            // Maps an image path from any installation onto this one. If the file's folder ends in
            // a known IPLIMG type folder, the path is rebuilt under the current executable's
            // IPLIMG folder, keeping only the file name. Example: D:\Old\IPLIMG\P\D\lt.jpg becomes
            // <exe folder>\IPLIMG\P\D\lt.jpg. Any other path is returned unchanged. The argument
            // must have a directory part, because each test calls EndsWith on
            // Path.GetDirectoryName.
            if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "A"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoADefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "C"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoCDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "H"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoHDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "L"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoLDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "M"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoMDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "N"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoNDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "D"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoPDDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "I"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoPIDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "R"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoRDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "S"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoSDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "T"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoTDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else if (Path.GetDirectoryName(strRutaArchivoImagen).EndsWith(Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "Y"))
            {
                strRutaArchivoImagenRelativa = RutaCarpetaImagenesIdentificacionTipoYDefecto() + Path.DirectorySeparatorChar + Path.GetFileName(strRutaArchivoImagen);
            }
            else
            {
                strRutaArchivoImagenRelativa = strRutaArchivoImagen;
            }

            return strRutaArchivoImagenRelativa;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Plantillas por Idioma
        /// </summary>
        /// <returns>string con la ruta a la carpeta del idioma con su conjunto de plantillas</returns>
        public static string RutaCarpetaPlantillasIdioma(string strIdioma)
        {
            string strRutaCarpetaPlantillas = string.Empty;

            // This has the same rule as RutaCarpetaPlantillasDefecto, but with the language passed
            // in instead of read from the settings.
            if (strIdioma == String.Empty)
            {
                strRutaCarpetaPlantillas = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL";
            }
            else
            {
                strRutaCarpetaPlantillas = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL" + Path.DirectorySeparatorChar + strIdioma;
            }

            return strRutaCarpetaPlantillas;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Imágenes por Idioma
        /// </summary>
        /// <param name="strIdioma">string del idioma que se solicita</param>
        /// <returns>string con la ruta a la carpeta con las imágenes de la aplicación en ese idioma</returns>
        public static string RutaCarpetaImagenesIdioma(string strIdioma)
        {
            string strRutaCarpetaImagenes = string.Empty;

            // An empty language gives the root IMG folder.
            if (strIdioma == String.Empty)
            {
                strRutaCarpetaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG";
            }
            else
            {
                strRutaCarpetaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG" + Path.DirectorySeparatorChar + strIdioma;
            }

            return strRutaCarpetaImagenes;
        }

        /// <summary>
        /// Obtiene la ruta de la Carpeta de Ayuda por Idioma
        /// </summary>
        /// <returns>string con la ruta a la carpeta de ayuda de la aplicación en ese idioma</returns>
        public static string RutaCarpetaAyudaIdioma(string strIdioma)
        {
            string strRutaCarpetaAyuda = string.Empty;


            // No empty check is made here; an empty language gives DOCS\HELP\ with a trailing
            // separator.
            strRutaCarpetaAyuda = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP" + Path.DirectorySeparatorChar + strIdioma;

            return strRutaCarpetaAyuda;
        }

        /// <summary>
        /// Obtiene la ruta del Archivo de Ayuda por Idioma
        /// </summary>
        /// <returns>string con la ruta al archivo de ayuda de la aplicación en ese idioma</returns>
        public static string RutaArchivoAyudaIdioma(string strIdioma)
        {
            string strRutaArchivoAyuda = string.Empty;


            // The folder uses the given language, but the file name uses the resources of the
            // current UI culture.
            strRutaArchivoAyuda = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP" + Path.DirectorySeparatorChar + strIdioma + Path.DirectorySeparatorChar + GestorRecursos.CadenaTexto("GestorRecursos_NombreArchivoAyuda");

            return strRutaArchivoAyuda;
        }

        /// <summary>
        /// Comprueba que existen las carpetas de la aplicación, de las imágenes de identificación y de cada idioma, creándolas si faltan
        /// </summary>
        public static void EvaluaRutaCarpetasAplicacion(DataTable dttIdiomas)
        {
            // The base folders are created first, and the per-language folders nested under IPL,
            // IMG and DOCS\HELP follow. Directory.CreateDirectory also creates any missing
            // parents, so each call stands on its own.
            EvaluaRutaCarpetasCatalogo();
            EvaluaRutaCarpetaBaseDatos();
            EvaluaRutaCarpetasDocumentacion();
            EvaluaRutaCarpetaImagenes();
            EvaluaRutaCarpetaPlantillas();
            EvaluaRutaCarpetaMapas();

            // Las carpetas de las imágenes de identificación (IPLIMG\<tipo de pez>), donde se descargan
            foreach (TipoPez tipoPez in Enum.GetValues(typeof(TipoPez)))
                Directory.CreateDirectory(RutaImagenesPlantillaInterna(tipoPez));

            // A null table or one with no rows skips the per-language folders, while the base
            // folders are still ensured. The BIN folder is not part of this sequence.
            if (dttIdiomas != null && dttIdiomas.Rows.Count > 0)
            {
                EvaluaRutaCarpetasIdiomas(dttIdiomas);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de los Catálogos existen
        /// </summary>
        public static void EvaluaRutaCarpetasCatalogo()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de los archivos de Catálogo
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "CTLG";
            // The Exists check only avoids a needless call; CreateDirectory does nothing when the
            // folder already exists. It can throw if the executable folder cannot be written.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }

            // Carpeta de lso archivos RUF del Catálogo
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "CTLG" + Path.DirectorySeparatorChar + "RUF";
            // RUF holds the compressed catalogue WelviVo_GLOBAL.ruf returned by
            // CatalogoRemotoComprimido.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }

            // Carpeta de los listados de del Catálogo
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "CTLG" + Path.DirectorySeparatorChar + "OP";
            // OP holds the catalogue listings, including WelviVoCatalogoRemoto.ctg.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de la Base de Datos existen
        /// </summary>
        public static void EvaluaRutaCarpetaBaseDatos()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "BD";
            // This folder holds Identificacion.bd, Nombres.bd and their NEW_ and BCK_ companions.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de Documentacion existen
        /// </summary>
        public static void EvaluaRutaCarpetasDocumentacion()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de Documentacion
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS";
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }

            // Carpeta de Bibliografia
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "BIBLIO";
            // This must match the folder used by RutaCarpetaBibliografiaDefecto.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }

            // Carpeta de Ayuda
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP";
            // Only the HELP root is created here; the language subfolders are created by
            // EvaluaRutaCarpetaAyudaIdioma.
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de las Imágenes existen
        /// </summary>
        public static void EvaluaRutaCarpetaImagenes()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG";
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de las Plantillas existen
        /// </summary>
        public static void EvaluaRutaCarpetaPlantillas()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL";
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de los Mapas existen
        /// </summary>
        public static void EvaluaRutaCarpetaMapas()
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "MAPAS";
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si la carpeta de Binarios existe
        /// </summary>
        public static void EvaluaRutaCarpetaBinarios()
        {
            // BIN is only created when this method is called; EvaluaRutaCarpetasAplicacion does
            // not call it.
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "BIN";
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }


        /// <summary>
        /// Comprueba que existen las carpetas de cada uno de los idiomas indicados
        /// </summary>
        public static void EvaluaRutaCarpetasIdiomas(DataTable dttIdiomas)
        {
            // The same null and empty guard is repeated so this method can also be called
            // directly.
            if (dttIdiomas != null && dttIdiomas.Rows.Count > 0)
            {
                foreach (DataRow dtrRowActual in dttIdiomas.Rows)
                {
                    // Each row must have an "Idioma" column. A DBNull value turns into an empty
                    // string, which resolves to the existing root folders IPL, IMG and DOCS\HELP.
                    EvaluaRutaCarpetasIdioma(dtrRowActual["Idioma"].ToString());
                }
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de Plantillas, Imágenes y Ayuda del idioma existen
        /// </summary>
        public static void EvaluaRutaCarpetasIdioma(string strIdioma)
        {
            // The three folders mirror the getters RutaCarpetaPlantillasIdioma,
            // RutaCarpetaImagenesIdioma and RutaCarpetaAyudaIdioma, so the names must stay in step
            // with them.
            EvaluaRutaCarpetaPlantillasIdioma(strIdioma);
            EvaluaRutaCarpetaImagenesIdioma(strIdioma);
            EvaluaRutaCarpetaAyudaIdioma(strIdioma);
        }

        /// <summary>
        /// Comprueba si las carpetas de las Plantillas existen
        /// </summary>
        public static void EvaluaRutaCarpetaPlantillasIdioma(string strIdioma)
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPL" + Path.DirectorySeparatorChar + strIdioma;
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de las Imágenes existen
        /// </summary>
        public static void EvaluaRutaCarpetaImagenesIdioma(string strIdioma)
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de la Aplicación
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG" + Path.DirectorySeparatorChar + strIdioma;
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Comprueba si las carpetas de la Ayuda existen
        /// </summary>
        public static void EvaluaRutaCarpetaAyudaIdioma(string strIdioma)
        {
            string strRutaCarpetaControl = string.Empty; // string con la ruta de la carpeta que se trata de evaluar

            // Carpeta de Documentacion
            strRutaCarpetaControl = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "DOCS" + Path.DirectorySeparatorChar + "HELP" + Path.DirectorySeparatorChar + strIdioma;
            if (!Directory.Exists(strRutaCarpetaControl))
            {
                Directory.CreateDirectory(strRutaCarpetaControl);
            }
        }

        /// <summary>
        /// Obtiene la ruta de la carpeta de las imágenes de la plantilla correspondiente al tipo de pez solicitado
        /// </summary>
        /// <param name="tipoPez">TipoPez indicando el tipo de pez que nos solicitan</param>
        /// <returns>string con la ruta de la carpeta de imágenes de la plantilla correspondiente al tipo de pez</returns>
        public static string RutaImagenesPlantillaInterna(TipoPez tipoPez)
        {
            string strRutaImagenes = string.Empty;

            // Each branch ends in a separator so callers can append a file name. Enum values not
            // listed here fall through and leave the result empty.
            switch (tipoPez)
            {
                case TipoPez.Anguiliformes:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "A" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Cephalaspidoforme:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "C" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Holocefalo:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "H" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Lophiiformes:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "L" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Myxini:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "M" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Normal:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "N" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.PlanoDerecha:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "D" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.PlanoIzquierda:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "P" + Path.DirectorySeparatorChar + "I" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Raya:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "R" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Tiburon:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "T" + Path.DirectorySeparatorChar;
                    break;
                // Sarcopterygii maps to the S folder and Syngnathiformes to the Y folder, matching
                // the letters used by the TipoS and TipoY methods above.
                case TipoPez.Sarcopterygii:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "S" + Path.DirectorySeparatorChar;
                    break;
                case TipoPez.Syngnathiformes:
                    strRutaImagenes = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IPLIMG" + Path.DirectorySeparatorChar + "Y" + Path.DirectorySeparatorChar;
                    break;
            }

            return strRutaImagenes;
        }

        /// <summary>
        /// Obtiene la ruta de la imagen asociada a la medida solicitada según el tipo de pez indicado
        /// </summary>
        /// <param name="tipoPez">TipoPez indicando el tipo de pez que nos solicitan</param>
        /// <param name="strAcronimoMedida">strin indicando el acrónimo de la medida de la que necesitamos la imagen asociada</param>
        /// <returns>string con la ruta de la imagen asociada a la medida, o vacía si no se encuentra</returns>
        public static string RutaImagenAsociadaMedidaPlantillaInterna(TipoPez tipoPez, string strAcronimoMedida)
        {
            // The folder comes back with a trailing separator, so a bare file name can be appended
            // directly. A TipoPez outside the switch gives an empty folder, and the search is
            // skipped.
            string strRutaImagenMedida = RutaImagenesPlantillaInterna(tipoPez);
            bool blnImagenEncontrada = false;

            if (strRutaImagenMedida.Length > 0)
            {
                // Candidate names are tried in the order returned, and the first one that exists
                // on disk wins. An empty array leaves nothing found.
                string[] arrNombresImagenes = GestorSQL.NombresArchivoImagenAsociadaMedida(strAcronimoMedida);

                for (int intIndice = 0; intIndice < arrNombresImagenes.Length; intIndice++)
                {
                    if (File.Exists(strRutaImagenMedida + arrNombresImagenes[intIndice]))
                    {
                        strRutaImagenMedida += arrNombresImagenes[intIndice];
                        blnImagenEncontrada = true;
                        break;
                    }
                }
            }

            // When no candidate exists, or the type has no folder, the result is empty rather than
            // the bare folder path. Callers test for the empty string.
            if (!blnImagenEncontrada)
            {
                strRutaImagenMedida = string.Empty;
            }

            return strRutaImagenMedida;
        }

        /// <summary>
        /// Creación de un nuevo archivo de Individuos
        /// </summary>
        /// <param name="strRutaPlantillas">string con la ruta de la carpeta en la que están las plantillas</param>
        /// <param name="formPadreMDI">Form del formulario MDI padre de este formulario Hijo</param>
        public static void NuevoArchivoIndividuos(string strRutaPlantillas, Form formPadreMDI)
        {
            // Se selecciona el nombre del archivo de la capturas de Datos
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // The dialog starts in the given templates folder. DefaultExt "ipl" is appended only
            // when the user types a name without an extension.
            openFileDialog1.InitialDirectory = strRutaPlantillas;
            openFileDialog1.DefaultExt = "ipl";
            openFileDialog1.Title = GestorRecursos.CadenaTexto("GestorWelviVo_NuevoArchivoTituloSeleccionPlantillas");
            openFileDialog1.Filter = GestorRecursos.CadenaTexto("GestorWelviVo_NuevoArchivoFiltroPlantillas");

            // The dialog result is not checked. Cancelling leaves FileName empty, and the length
            // test below is what stops a form from opening.
            openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName.Length > 0)
            {
                formEditorIndividuos Formulario_Hijo = new formEditorIndividuos();
                Formulario_Hijo.WindowState = FormWindowState.Normal;
                Formulario_Hijo.MdiParent = formPadreMDI;
                // A new file is marked and the chosen template path is passed before Show, so the
                // form has both when it first displays.
                Formulario_Hijo.NuevoArchivo = true;
                Formulario_Hijo.RutaPlantilla = openFileDialog1.FileName;
                Formulario_Hijo.Show();
            }
        }

        /// <summary>
        /// Continuación de un proyecto de Individuos
        /// </summary>
        /// <param name="formPadreMDI">Form del formulario MDI padre de este formulario Hijo</param>
        public static void EditarArchivoIndividuos(Form formPadreMDI)
        {
            // Se selecciona el nombre del archivo de la capturas de Datos
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // No InitialDirectory is set, so the dialog opens wherever Windows last left it.
            openFileDialog1.DefaultExt = "ipf";
            openFileDialog1.Title = GestorRecursos.CadenaTexto("GestorWelviVo_EdicionArchivoTituloSeleccion");
            openFileDialog1.Filter = GestorRecursos.CadenaTexto("GestorWelviVo_EdicionArchivoFiltroSeleccion");

            openFileDialog1.ShowDialog();

            // A cancelled dialog leaves FileName empty, and no editor is opened.
            if (openFileDialog1.FileName.Length > 0)
            {
                // An existing file is passed through the constructor, unlike a new file, which
                // gets its template through properties.
                formEditorIndividuos Formulario_Hijo = new formEditorIndividuos(openFileDialog1.FileName);
                Formulario_Hijo.WindowState = FormWindowState.Normal;
                Formulario_Hijo.MdiParent = formPadreMDI;
                Formulario_Hijo.Show();
            }
        }

        /// <summary>
        /// Establece los parámetros de origen de entrada de datos provenientes del calibre en función de los parámetros establecidos en la aplicacion
        /// </summary>
        /// <returns>ParametrosOrigenCalibre con la configuración del calibre</returns>
        public static ParametrosOrigenCalibre ParametrosOrigenCalibre()
        {
            // A new object is built on every call, so it reflects the settings as they are at that
            // moment.
            ParametrosOrigenCalibre POC = new ParametrosOrigenCalibre();

            POC.HabilitarCalibre = Settings.Default.HabilitarCalibre;

            // The stored code 1 means serial port and 2 means USB. Any other value falls back to
            // serial port.
            switch(Settings.Default.TipoOrigenCalibre)
            {
                case 1:
                    POC.OrigenCalibre = TipoOrigenCalibre.PuertoSerie;
                    break; 
                case 2:
                    POC.OrigenCalibre = TipoOrigenCalibre.USB;
                    break; 
                default:
                    POC.OrigenCalibre = TipoOrigenCalibre.PuertoSerie;
                    break; 
            }

            // The name and serial parameters are copied even when the source is USB; whoever uses
            // the object decides which of them apply.
            POC.NombreOrigenCalibre = Settings.Default.NombreOrigenCalibre;
            POC.PuertoSerieBaudios = Settings.Default.OrigenPSBaudios;
            POC.PuertoSerieBitsDatos = Settings.Default.OrigenPSBitsDatos;

            // Stop bits are stored as text and compared exactly, so "1.5" matches but "1,5" or "
            // 2" do not. Unrecognised text falls back to two stop bits.
            if (Settings.Default.OrigenPSBitsParada == "2")
            {
                POC.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Dos;
            }
            else if (Settings.Default.OrigenPSBitsParada == "1.5")
            {
                POC.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.UnoMedio;
            }
            else if (Settings.Default.OrigenPSBitsParada == "1")
            {
                POC.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Uno;
            }
            else if (Settings.Default.OrigenPSBitsParada == "0")
            {
                POC.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Ninguno;
            }
            else
            {
                POC.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Dos;
            }

            // Parity is compared in upper case, so "par", "Even" and "e" all give even parity.
            // Both Spanish and English words and initials are accepted.
            if (Settings.Default.OrigenPSParidad.ToUpper() == "PAR" || Settings.Default.OrigenPSParidad.ToUpper() == "P" || Settings.Default.OrigenPSParidad.ToUpper() == "EVEN" || Settings.Default.OrigenPSParidad.ToUpper() == "E")
            {
                POC.PuertoSerieParidad = TipoParidadPuertoSerie.Par;
            }
            else if (Settings.Default.OrigenPSParidad.ToUpper() == "IMPAR" || Settings.Default.OrigenPSParidad.ToUpper() == "I" || Settings.Default.OrigenPSParidad.ToUpper() == "ODD" || Settings.Default.OrigenPSParidad.ToUpper() == "O")
            {
                POC.PuertoSerieParidad = TipoParidadPuertoSerie.Impar;
            }
            else if (Settings.Default.OrigenPSParidad.ToUpper() == "NINGUNA" || Settings.Default.OrigenPSParidad.ToUpper() == "N" || Settings.Default.OrigenPSParidad.ToUpper() == "NONE")
            {
                POC.PuertoSerieParidad = TipoParidadPuertoSerie.Ninguna;
            }
            else
            {
                POC.PuertoSerieParidad = TipoParidadPuertoSerie.Ninguna;
            }

            return POC;
        }

    }
}
