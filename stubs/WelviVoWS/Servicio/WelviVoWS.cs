// Sustituto (stand-in) del servicio web remoto WelviVoWS.asmx del servidor de soporte de WelviVo,
// que no está disponible. Reemplaza sus nueve métodos web tal como los llama el proxy del programa
// (WelviVo.WelviVoWS.WelviVoWS): SOAP 1.1 document/literal, espacio de nombres http://tempuri.org/.
// Todas las respuestas salen de una carpeta repositorio organizada por tipo de archivo:
//   BD/*.bd (1), IMG/<IDIOMA>/*.jpg (2), IPL/<IDIOMA>/*.ipl (3), DOCSHELP/<IDIOMA>/*.pdf (4),
//   MAPAS/*.jpg (5), DOCSBIBLIO/*.pdf (6), IPLIMG/<A|C|H|L|M|N|PD|PI|R|S|T|Y>/* (8..19; 7 = todos).
// La clave de acceso (primer argumento) NO se comprueba: el control de acceso del servidor real no
// se reconstruye. Usa los tipos compartidos de WelviVo.exe (isrArchivoSoporteRemoto, isrTipoArchivo).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Web.Services;
using WelviVo.SoporteRemoto;

namespace WelviVoWSSustituto
{
    /// <summary>
    /// Servicio web sustituto de WelviVoWS (sólo lo que llama el cliente)
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class WelviVoWS : WebService
    {
        /// <summary>
        /// Clave del dominio de aplicación con la ruta del repositorio (la fija el programa anfitrión)
        /// </summary>
        public const string m_strClaveRepositorio = "WelviVoWS.Repositorio";

        private const string m_strTablaArchivos = "ArchivosRemotos";
        private const string m_strNombreCatalogo = "WelviVo_GLOBAL.ruf";

        // Subcarpetas de IPLIMG en el orden de los tipos 8..19 (isrTipoArchivo.IPLIMG_A .. IPLIMG_Y)
        private static readonly string[] m_arrCarpetasIPLIMG = { "A", "C", "H", "L", "M", "N", "PD", "PI", "R", "S", "T", "Y" };

        /// <summary>
        /// Archivo del repositorio
        /// </summary>
        private class ArchivoRepositorio
        {
            public string strRuta;
            public string strRutaRelativa;
            public string strNombre;
            public int intTamaño;
            public DateTime datFechaUtc;
            public int intTipo;
            public string strIdioma;
        }

        #region Métodos web

        [WebMethod]
        public bool SoporteRemotoOperativo(string strClaveAcceso)
        {
            return (Directory.Exists(RutaRepositorio()));
        }

        [WebMethod]
        public DataSet ArchivosSoporteRemoto(string strClaveAcceso, string strIdioma)
        {
            return (ConjuntoArchivos(ArchivosFiltrados(-1, new string[] { strIdioma })));
        }

        [WebMethod]
        public DataSet ArchivosSoporteRemotoMultiIdioma(string strClaveAcceso, string[] arrIdiomas)
        {
            return (ConjuntoArchivos(ArchivosFiltrados(-1, arrIdiomas)));
        }

        [WebMethod]
        public DataSet ArchivosSoporteRemotoTipo(string strClaveAcceso, int intTipoArchivo, string strIdioma)
        {
            return (ConjuntoArchivos(ArchivosFiltrados(intTipoArchivo, new string[] { strIdioma })));
        }

        [WebMethod]
        public DataSet ArchivosSoporteRemotoTipoMultiIdioma(string strClaveAcceso, int intTipoArchivo, string[] arrIdiomas)
        {
            return (ConjuntoArchivos(ArchivosFiltrados(intTipoArchivo, arrIdiomas)));
        }

        [WebMethod]
        public bool ExisteArchivoSoporteCatalogoRemotoPosteriorGlobal(string strClaveAcceso, DateTime dtFechaUtc)
        {
            // El cliente envía File.GetLastWriteTimeUtc del catálogo comprimido; sin zona se toma como UTC
            DateTime datFechaClienteUtc = (dtFechaUtc.Kind == DateTimeKind.Local) ? dtFechaUtc.ToUniversalTime() : DateTime.SpecifyKind(dtFechaUtc, DateTimeKind.Utc);
            return (FechaCatalogoUtc(ListaArchivos()) > datFechaClienteUtc);
        }

        [WebMethod]
        public isrArchivoSoporteRemoto ArchivoSoporteRemoto(string strClaveAcceso, string strNombreArchivo, int intTipoArchivo, string strIdioma)
        {
            isrArchivoSoporteRemoto lioArchivo = new isrArchivoSoporteRemoto();
            lioArchivo.NombreArchivo = strNombreArchivo;
            lioArchivo.TipoArchivo = (isrTipoArchivo)intTipoArchivo;
            lioArchivo.dioma = strIdioma ?? String.Empty;

            ArchivoRepositorio lioArchivoRepositorio = BuscaArchivo(strNombreArchivo, intTipoArchivo, strIdioma);
            if (lioArchivoRepositorio == null)
            {
                // Documento vacío (no nulo): el cliente sólo lee MensajeOperacion si hay documento
                lioArchivo.OperacionCorrecta = false;
                lioArchivo.MensajeOperacion = String.Format("El archivo '{0}' (tipo {1}, idioma '{2}') no existe en el servidor", strNombreArchivo, intTipoArchivo, strIdioma);
                lioArchivo.ArchivoDocumento = new byte[0];
                return (lioArchivo);
            }

            try
            {
                lioArchivo.ArchivoDocumento = File.ReadAllBytes(lioArchivoRepositorio.strRuta);
                lioArchivo.NombreArchivo = lioArchivoRepositorio.strNombre;
                lioArchivo.TipoArchivo = (isrTipoArchivo)lioArchivoRepositorio.intTipo;
                lioArchivo.dioma = lioArchivoRepositorio.strIdioma;
                lioArchivo.FechaUltimaModificacionArchivo = lioArchivoRepositorio.datFechaUtc;
                lioArchivo.FechaArchivo = FechaSegundos(File.GetCreationTimeUtc(lioArchivoRepositorio.strRuta));
                lioArchivo.FechaUltimoAccesoArchivo = FechaSegundos(File.GetLastAccessTimeUtc(lioArchivoRepositorio.strRuta));
                lioArchivo.OperacionCorrecta = true;
                lioArchivo.MensajeOperacion = String.Empty;
            }
            catch (Exception e)
            {
                lioArchivo.OperacionCorrecta = false;
                lioArchivo.MensajeOperacion = e.Message;
                lioArchivo.ArchivoDocumento = new byte[0];
            }

            return (lioArchivo);
        }

        [WebMethod]
        public isrArchivoSoporteRemoto ArchivoSoporteCatalogoRemotoGlobal(string strClaveAcceso)
        {
            isrArchivoSoporteRemoto lioArchivo = new isrArchivoSoporteRemoto();
            List<ArchivoRepositorio> lstArchivos = ListaArchivos();

            // El catálogo es el XML del DataSet con su esquema, comprimido en GZip
            MemoryStream lioMemoryStreamGZip = new MemoryStream();
            using (DataSet lioDataSet = ConjuntoArchivos(lstArchivos))
            using (GZipStream lioGZipStream = new GZipStream(lioMemoryStreamGZip, CompressionMode.Compress, true))
            {
                lioDataSet.WriteXml(lioGZipStream, XmlWriteMode.WriteSchema);
            }

            // La fecha del catálogo es la del archivo más reciente del repositorio
            DateTime datFechaCatalogoUtc = FechaCatalogoUtc(lstArchivos);
            lioArchivo.ArchivoDocumento = lioMemoryStreamGZip.ToArray();
            lioArchivo.NombreArchivo = m_strNombreCatalogo;
            lioArchivo.TipoArchivo = isrTipoArchivo.Catalogo;
            lioArchivo.FechaArchivo = datFechaCatalogoUtc;
            lioArchivo.FechaUltimaModificacionArchivo = datFechaCatalogoUtc;
            lioArchivo.FechaUltimoAccesoArchivo = datFechaCatalogoUtc;
            lioArchivo.OperacionCorrecta = true;
            lioArchivo.MensajeOperacion = String.Empty;

            return (lioArchivo);
        }

        [WebMethod]
        public bool ExisteArchivoSoporteRemoto(string strClaveAcceso, string strNombreArchivo, int intTipoArchivo, string strIdioma)
        {
            return (BuscaArchivo(strNombreArchivo, intTipoArchivo, strIdioma) != null);
        }

        #endregion Métodos web

        #region Repositorio

        /// <summary>
        /// Ruta del repositorio (dato del dominio de aplicación, o variable de entorno WELVIVOWS_REPOSITORIO)
        /// </summary>
        private static string RutaRepositorio()
        {
            string strRuta = AppDomain.CurrentDomain.GetData(m_strClaveRepositorio) as string;
            if (String.IsNullOrEmpty(strRuta))
            {
                strRuta = Environment.GetEnvironmentVariable("WELVIVOWS_REPOSITORIO") ?? String.Empty;
            }
            return (strRuta);
        }

        /// <summary>
        /// Fecha UTC redondeada al segundo siguiente: sobrevive a la conversión a texto que hace el cliente
        /// (DateTime.Parse(fila[...].ToString())) y a la fecha que pone a sus archivos, y un archivo del
        /// repositorio modificado después de una copia local nunca aparece como anterior a ella
        /// </summary>
        private static DateTime FechaSegundos(DateTime datFechaUtc)
        {
            long lngResto = datFechaUtc.Ticks % TimeSpan.TicksPerSecond;
            return (new DateTime(datFechaUtc.Ticks + ((lngResto == 0) ? 0 : (TimeSpan.TicksPerSecond - lngResto)), DateTimeKind.Utc));
        }

        /// <summary>
        /// Fecha del catálogo: la del archivo más reciente del repositorio
        /// </summary>
        private static DateTime FechaCatalogoUtc(List<ArchivoRepositorio> lstArchivos)
        {
            DateTime datFechaUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            foreach (ArchivoRepositorio lioArchivo in lstArchivos)
            {
                if (lioArchivo.datFechaUtc > datFechaUtc)
                {
                    datFechaUtc = lioArchivo.datFechaUtc;
                }
            }
            return (datFechaUtc);
        }

        /// <summary>
        /// Recorre el repositorio y devuelve todos sus archivos con su tipo e idioma
        /// </summary>
        private static List<ArchivoRepositorio> ListaArchivos()
        {
            List<ArchivoRepositorio> lstArchivos = new List<ArchivoRepositorio>();
            string strRepositorio = RutaRepositorio();

            AñadeArchivos(lstArchivos, strRepositorio, "BD", "*.bd", (int)isrTipoArchivo.BD, false);
            AñadeArchivos(lstArchivos, strRepositorio, "IMG", "*.jpg", (int)isrTipoArchivo.IMG, true);
            AñadeArchivos(lstArchivos, strRepositorio, "IPL", "*.ipl", (int)isrTipoArchivo.IPL, true);
            AñadeArchivos(lstArchivos, strRepositorio, "DOCSHELP", "*.pdf", (int)isrTipoArchivo.DOCSHELP, true);
            AñadeArchivos(lstArchivos, strRepositorio, "MAPAS", "*.jpg", (int)isrTipoArchivo.MAPAS, false);
            AñadeArchivos(lstArchivos, strRepositorio, "DOCSBIBLIO", "*.pdf", (int)isrTipoArchivo.DOCSBIBLIO, false);
            for (int intIndice = 0; intIndice < m_arrCarpetasIPLIMG.Length; intIndice++)
            {
                AñadeArchivos(lstArchivos, strRepositorio, "IPLIMG" + Path.DirectorySeparatorChar + m_arrCarpetasIPLIMG[intIndice], "*", (int)isrTipoArchivo.IPLIMG_A + intIndice, false);
            }

            return (lstArchivos);
        }

        /// <summary>
        /// Añade los archivos de una carpeta del repositorio (o de sus subcarpetas de idioma)
        /// </summary>
        private static void AñadeArchivos(List<ArchivoRepositorio> lstArchivos, string strRepositorio, string strCarpeta, string strPatron, int intTipo, bool bolPorIdioma)
        {
            string strRutaCarpeta = Path.Combine(strRepositorio, strCarpeta);
            if (!Directory.Exists(strRutaCarpeta))
            {
                return;
            }

            List<string> lstCarpetas = new List<string>();
            if (bolPorIdioma)
            {
                lstCarpetas.AddRange(Directory.GetDirectories(strRutaCarpeta));
            }
            else
            {
                lstCarpetas.Add(strRutaCarpeta);
            }
            lstCarpetas.Sort(StringComparer.Ordinal);

            foreach (string strRutaSubcarpeta in lstCarpetas)
            {
                string strIdioma = bolPorIdioma ? Path.GetFileName(strRutaSubcarpeta) : String.Empty;
                string[] arrArchivos = Directory.GetFiles(strRutaSubcarpeta, strPatron);
                Array.Sort(arrArchivos, StringComparer.Ordinal);
                foreach (string strRutaArchivo in arrArchivos)
                {
                    FileInfo lioFileInfo = new FileInfo(strRutaArchivo);
                    ArchivoRepositorio lioArchivo = new ArchivoRepositorio();
                    lioArchivo.strRuta = strRutaArchivo;
                    lioArchivo.strRutaRelativa = strRutaArchivo.Substring(strRepositorio.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                    lioArchivo.strNombre = lioFileInfo.Name;
                    lioArchivo.intTamaño = (int)lioFileInfo.Length;
                    lioArchivo.datFechaUtc = FechaSegundos(lioFileInfo.LastWriteTimeUtc);
                    lioArchivo.intTipo = intTipo;
                    lioArchivo.strIdioma = strIdioma;
                    lstArchivos.Add(lioArchivo);
                }
            }
        }

        /// <summary>
        /// Indica si el tipo pedido abarca el tipo del archivo (-1 = todos; 7 = todas las imágenes de identificación)
        /// </summary>
        private static bool TipoCoincide(int intTipoPedido, int intTipoArchivo)
        {
            if (intTipoPedido < 0)
            {
                return (true);
            }
            if (intTipoPedido == (int)isrTipoArchivo.IPLIMG)
            {
                return ((intTipoArchivo >= (int)isrTipoArchivo.IPLIMG_A) && (intTipoArchivo <= (int)isrTipoArchivo.IPLIMG_Y));
            }
            return (intTipoPedido == intTipoArchivo);
        }

        /// <summary>
        /// Indica si el idioma del archivo está entre los pedidos (los archivos sin idioma siempre lo están)
        /// </summary>
        private static bool IdiomaCoincide(string[] arrIdiomas, string strIdiomaArchivo)
        {
            if (strIdiomaArchivo.Length == 0)
            {
                return (true);
            }
            if (arrIdiomas != null)
            {
                foreach (string strIdioma in arrIdiomas)
                {
                    if (String.Equals((strIdioma ?? String.Empty).Trim(), strIdiomaArchivo, StringComparison.OrdinalIgnoreCase))
                    {
                        return (true);
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Archivos del repositorio de un tipo (-1 = todos) en los idiomas pedidos
        /// </summary>
        private static List<ArchivoRepositorio> ArchivosFiltrados(int intTipo, string[] arrIdiomas)
        {
            List<ArchivoRepositorio> lstArchivos = new List<ArchivoRepositorio>();
            foreach (ArchivoRepositorio lioArchivo in ListaArchivos())
            {
                if (TipoCoincide(intTipo, lioArchivo.intTipo) && IdiomaCoincide(arrIdiomas, lioArchivo.strIdioma))
                {
                    lstArchivos.Add(lioArchivo);
                }
            }
            return (lstArchivos);
        }

        /// <summary>
        /// Busca un archivo por nombre simple, tipo e idioma (el idioma sólo cuenta en los tipos que lo tienen)
        /// </summary>
        private static ArchivoRepositorio BuscaArchivo(string strNombreArchivo, int intTipo, string strIdioma)
        {
            if (String.IsNullOrEmpty(strNombreArchivo) || (strNombreArchivo.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                || (strNombreArchivo.IndexOfAny(new char[] { '/', '\\' }) >= 0) || (strNombreArchivo == ".") || (strNombreArchivo == ".."))
            {
                return (null);
            }
            if (intTipo < 0)
            {
                return (null);
            }
            foreach (ArchivoRepositorio lioArchivo in ListaArchivos())
            {
                if (TipoCoincide(intTipo, lioArchivo.intTipo)
                    && String.Equals(lioArchivo.strNombre, strNombreArchivo, StringComparison.Ordinal)
                    && ((lioArchivo.strIdioma.Length == 0) || String.Equals(lioArchivo.strIdioma, (strIdioma ?? String.Empty).Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    return (lioArchivo);
                }
            }
            return (null);
        }

        /// <summary>
        /// DataSet con la tabla ArchivosRemotos que espera el cliente
        /// </summary>
        private static DataSet ConjuntoArchivos(List<ArchivoRepositorio> lstArchivos)
        {
            DataSet lioDataSet = new DataSet("NewDataSet");
            DataTable lioDataTable = lioDataSet.Tables.Add(m_strTablaArchivos);
            lioDataTable.Columns.Add("Archivo", typeof(string));
            lioDataTable.Columns.Add("NombreArchivo", typeof(string));
            lioDataTable.Columns.Add("TamañoArchivo", typeof(int));
            // Modo por defecto (UnspecifiedLocal): la fecha viaja con su desplazamiento horario y el
            // cliente la recibe en su hora local, que es lo que espera al hacer
            // DateTime.Parse(fila["FechaModificacionArchivo"].ToString()).ToUniversalTime()
            lioDataTable.Columns.Add("FechaModificacionArchivo", typeof(DateTime));
            lioDataTable.Columns.Add("TipoArchivo", typeof(int));
            lioDataTable.Columns.Add("Idioma", typeof(string));
            lioDataTable.Columns.Add("Comentarios", typeof(string));

            foreach (ArchivoRepositorio lioArchivo in lstArchivos)
            {
                lioDataTable.Rows.Add(lioArchivo.strRutaRelativa
                                    , lioArchivo.strNombre
                                    , lioArchivo.intTamaño
                                    , lioArchivo.datFechaUtc.ToLocalTime()
                                    , lioArchivo.intTipo
                                    , lioArchivo.strIdioma
                                    , String.Empty);
            }
            lioDataSet.AcceptChanges();

            return (lioDataSet);
        }

        #endregion Repositorio
    }
}
