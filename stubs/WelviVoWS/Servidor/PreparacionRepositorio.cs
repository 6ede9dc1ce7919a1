// Sustituto (stand-in) del servicio web remoto WelviVoWS.asmx de WelviVo: preparación del repositorio
// que sirve el sustituto, en lugar de los archivos del servidor real (que no están disponibles).
// Modo "--preparar" de ServidorWelviVoWS.exe; las bases de datos BD/*.bd las crea iniciar.sh con sqlite3.
// Con los datos de ejemplo (stubs/WelviVoWS/datos) crea:
//   IPL/<idioma>/*.ipl             copias de datos/IPL/<idioma>/*.ipl
//   IMG/<idioma>/<especie>.jpg     imagen JPEG en blanco cifrada con CriptoFichero.Encriptar del programa
//   MAPAS/<especie>.jpg            mapa JPEG en blanco cifrado igual
//   IPLIMG/<X>/<medida>.emf|.wmf   dibujos de medida en blanco (metarchivos mínimos válidos)
//   DOCSHELP/<idioma>/<ayuda>.pdf y DOCSBIBLIO/<bibliografía>.pdf  PDF provisionales de una página
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace WelviVoWSSustituto
{
    internal static class PreparacionRepositorio
    {
        // Subcarpetas de IPLIMG del repositorio (tipos 8..19) y su forma en las rutas del programa
        private static readonly string[] m_arrCarpetasIPLIMG = { "A", "C", "H", "L", "M", "N", "PD", "PI", "R", "S", "T", "Y" };

        private const string m_strAyudaDefecto = "WelviVo_Ayuda.pdf";
        private const string m_strBibliografiaDefecto = "WelviVo_Bibliografia.pdf";

        /// <summary>
        /// --preparar &lt;datos&gt; &lt;repositorio&gt; &lt;WelviVo.exe&gt; &lt;especies.txt&gt; &lt;WelviVoTexto_es.resx&gt; [idioma]
        /// </summary>
        public static int Ejecutar(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("Uso: ServidorWelviVoWS.exe --preparar <datos> <repositorio> <WelviVo.exe> <especies.txt> <WelviVoTexto_es.resx> [idioma]");
                return (2);
            }
            string strDatos = Path.GetFullPath(args[1]);
            string strRepositorio = Path.GetFullPath(args[2]);
            string strPrograma = Path.GetFullPath(args[3]);
            string strEspecies = args[4];
            string strResx = args[5];
            string strIdioma = (args.Length > 6) ? args[6] : "ES";

            try
            {
                MethodInfo lioEncriptar = MetodoEncriptar(strPrograma);
                int intPlantillas = CopiaPlantillas(strDatos, strRepositorio);
                int intEspecies = CreaImagenesYMapas(strRepositorio, strEspecies, strIdioma, lioEncriptar);
                int intDibujos = CreaDibujosMedidas(strRepositorio);
                string strAyuda = TextoRecurso(strResx, "GestorRecursos_NombreArchivoAyuda", m_strAyudaDefecto);
                string strBibliografia = TextoRecurso(strResx, "GestorRecursos_NombreArchivoBibliografia", m_strBibliografiaDefecto);
                EscribePdf(Path.Combine(Path.Combine(Path.Combine(strRepositorio, "DOCSHELP"), strIdioma), strAyuda), "WelviVo - Ayuda (documento provisional)");
                EscribePdf(Path.Combine(Path.Combine(strRepositorio, "DOCSBIBLIO"), strBibliografia), "WelviVo - Bibliografia (documento provisional)");
                Console.WriteLine("Repositorio preparado en {0}: {1} plantillas, {2} especies (imagen y mapa), {3} dibujos de medida, ayuda '{4}', bibliografía '{5}'"
                                  , strRepositorio, intPlantillas, intEspecies, intDibujos, strAyuda, strBibliografia);
                return (0);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ServidorWelviVoWS --preparar: " + e);
                return (1);
            }
        }

        /// <summary>
        /// CriptoFichero.Encriptar(string, string) del propio programa (clase interna: por reflexión)
        /// </summary>
        private static MethodInfo MetodoEncriptar(string strPrograma)
        {
            Assembly lioAssembly = Assembly.LoadFrom(strPrograma);
            Type lioType = lioAssembly.GetType("WelviVo.Utilidades.Encriptacion.CriptoFichero", true);
            MethodInfo lioMethodInfo = lioType.GetMethod("Encriptar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string), typeof(string) }, null);
            if (lioMethodInfo == null)
            {
                throw new MissingMethodException("CriptoFichero.Encriptar(string, string) no está en " + strPrograma);
            }
            return (lioMethodInfo);
        }

        private static int CopiaPlantillas(string strDatos, string strRepositorio)
        {
            int intPlantillas = 0;
            string strCarpetaIPL = Path.Combine(strDatos, "IPL");
            if (Directory.Exists(strCarpetaIPL))
            {
                foreach (string strCarpetaIdioma in Directory.GetDirectories(strCarpetaIPL))
                {
                    string strDestino = Path.Combine(Path.Combine(strRepositorio, "IPL"), Path.GetFileName(strCarpetaIdioma));
                    Directory.CreateDirectory(strDestino);
                    foreach (string strPlantilla in Directory.GetFiles(strCarpetaIdioma, "*.ipl"))
                    {
                        File.Copy(strPlantilla, Path.Combine(strDestino, Path.GetFileName(strPlantilla)), true);
                        intPlantillas++;
                    }
                }
            }
            return (intPlantillas);
        }

        private static int CreaImagenesYMapas(string strRepositorio, string strEspecies, string strIdioma, MethodInfo lioEncriptar)
        {
            List<string> lstEspecies = new List<string>();
            if (File.Exists(strEspecies))
            {
                foreach (string strLinea in File.ReadAllLines(strEspecies, Encoding.UTF8))
                {
                    string strEspecie = strLinea.Trim();
                    if ((strEspecie.Length > 0) && (strEspecie.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) && (strEspecie.IndexOf('\\') < 0) && (!lstEspecies.Contains(strEspecie)))
                    {
                        lstEspecies.Add(strEspecie);
                    }
                }
            }
            if (lstEspecies.Count == 0)
            {
                return (0);
            }

            string strCarpetaImagenes = Path.Combine(Path.Combine(strRepositorio, "IMG"), strIdioma);
            string strCarpetaMapas = Path.Combine(strRepositorio, "MAPAS");
            Directory.CreateDirectory(strCarpetaImagenes);
            Directory.CreateDirectory(strCarpetaMapas);

            string strImagenBlanca = Path.GetTempFileName();
            string strMapaBlanco = Path.GetTempFileName();
            try
            {
                // Every species gets the same blank white picture (400 x 300) and map (360 x 180),
                // each encrypted on its own. The content is never real.
                EscribeJpegBlanco(strImagenBlanca, 400, 300);
                EscribeJpegBlanco(strMapaBlanco, 360, 180);
                foreach (string strEspecie in lstEspecies)
                {
                    Cifra(lioEncriptar, strImagenBlanca, Path.Combine(strCarpetaImagenes, strEspecie + ".jpg"));
                    Cifra(lioEncriptar, strMapaBlanco, Path.Combine(strCarpetaMapas, strEspecie + ".jpg"));
                }
            }
            finally
            {
                File.Delete(strImagenBlanca);
                File.Delete(strMapaBlanco);
            }
            return (lstEspecies.Count);
        }

        private static void Cifra(MethodInfo lioEncriptar, string strOriginal, string strDestino)
        {
            // Encriptar abre el destino con OpenOrCreate: se borra antes para no dejar restos
            if (File.Exists(strDestino))
            {
                File.Delete(strDestino);
            }
            try
            {
                lioEncriptar.Invoke(null, new object[] { strOriginal, strDestino });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static void EscribeJpegBlanco(string strRuta, int intAncho, int intAlto)
        {
            using (Bitmap lioBitmap = new Bitmap(intAncho, intAlto))
            {
                using (Graphics lioGraphics = Graphics.FromImage(lioBitmap))
                {
                    lioGraphics.Clear(Color.White);
                }
                lioBitmap.Save(strRuta, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Dibujos de medida: para cada medida que nombran las plantillas, un metarchivo en blanco en cada
        /// subcarpeta de IPLIMG (el programa busca IPLIMG\&lt;tipo de pez&gt;\M&lt;n&gt;.emf y luego .wmf);
        /// si la plantilla da una ruta ...\IPLIMG\&lt;X&gt;\archivo, ese archivo también se crea con su nombre
        /// </summary>
        private static int CreaDibujosMedidas(string strRepositorio)
        {
            // Clave: carpeta/medida; valor: nombre del archivo (el que da la plantilla gana al de por defecto)
            SortedDictionary<string, string> dicArchivos = new SortedDictionary<string, string>(StringComparer.Ordinal);
            string strCarpetaIPL = Path.Combine(strRepositorio, "IPL");
            if (!Directory.Exists(strCarpetaIPL))
            {
                return (0);
            }
            foreach (string strPlantilla in Directory.GetFiles(strCarpetaIPL, "*.ipl", SearchOption.AllDirectories))
            {
                foreach (string strLinea in File.ReadAllLines(strPlantilla, Encoding.Unicode))
                {
                    if (!strLinea.StartsWith("DATA:"))
                    {
                        continue;
                    }
                    string[] arrCampos = strLinea.Split('\t');
                    if (arrCampos.Length < 4)
                    {
                        continue;
                    }
                    string strCodigo = arrCampos[1].Trim();
                    string strRutaImagen = arrCampos[3].Trim().Replace('/', '\\');
                    if ((strCodigo.Length > 0) && (strCodigo.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) && (strCodigo.IndexOf('\\') < 0))
                    {
                        foreach (string strCarpeta in m_arrCarpetasIPLIMG)
                        {
                            if (!dicArchivos.ContainsKey(strCarpeta + "/" + strCodigo))
                            {
                                // Each code from a template gets a blank <code>.emf in every
                                // IPLIMG folder. An explicit path in a template replaces that
                                // default with its own file name, which may be a .wmf.
                                dicArchivos[strCarpeta + "/" + strCodigo] = strCodigo + ".emf";
                            }
                        }
                    }
                    int intPosicion = strRutaImagen.ToUpperInvariant().LastIndexOf("\\IPLIMG\\");
                    if (intPosicion >= 0)
                    {
                        string[] arrPartes = strRutaImagen.Substring(intPosicion + 8).Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                        string strCarpeta = null;
                        string strArchivo = null;
                        if (arrPartes.Length == 2)
                        {
                            strCarpeta = arrPartes[0].ToUpperInvariant();
                            strArchivo = arrPartes[1];
                        }
                        else if ((arrPartes.Length == 3) && (arrPartes[0].ToUpperInvariant() == "P"))
                        {
                            strCarpeta = "P" + arrPartes[1].ToUpperInvariant();
                            strArchivo = arrPartes[2];
                        }
                        if ((strCarpeta != null) && (Array.IndexOf(m_arrCarpetasIPLIMG, strCarpeta) >= 0) && (strArchivo.IndexOfAny(Path.GetInvalidFileNameChars()) < 0))
                        {
                            dicArchivos[strCarpeta + "/" + Path.GetFileNameWithoutExtension(strArchivo)] = strArchivo;
                        }
                    }
                }
            }

            foreach (KeyValuePair<string, string> lioArchivo in dicArchivos)
            {
                string strCarpeta = lioArchivo.Key.Substring(0, lioArchivo.Key.IndexOf('/'));
                string strRuta = Path.Combine(Path.Combine(Path.Combine(strRepositorio, "IPLIMG"), strCarpeta), lioArchivo.Value);
                Directory.CreateDirectory(Path.GetDirectoryName(strRuta));
                if (strRuta.EndsWith(".wmf", StringComparison.OrdinalIgnoreCase))
                {
                    File.WriteAllBytes(strRuta, WmfBlanco());
                }
                else
                {
                    File.WriteAllBytes(strRuta, EmfBlanco());
                }
            }
            return (dicArchivos.Count);
        }

        /// <summary>
        /// EMF mínimo: cabecera EMR_HEADER de 88 bytes y EMR_EOF (320 x 240 píxeles, nada dibujado)
        /// </summary>
        private static byte[] EmfBlanco()
        {
            MemoryStream lioMemoryStream = new MemoryStream();
            BinaryWriter lioBinaryWriter = new BinaryWriter(lioMemoryStream);
            // EMR_HEADER
            lioBinaryWriter.Write(1);                       // iType
            lioBinaryWriter.Write(88);                      // nSize
            lioBinaryWriter.Write(0); lioBinaryWriter.Write(0); lioBinaryWriter.Write(319); lioBinaryWriter.Write(239);     // rclBounds (píxeles)
            lioBinaryWriter.Write(0); lioBinaryWriter.Write(0); lioBinaryWriter.Write(8466); lioBinaryWriter.Write(6350);   // rclFrame (0,01 mm)
            lioBinaryWriter.Write(0x464D4520);              // dSignature " EMF"
            lioBinaryWriter.Write(0x10000);                 // nVersion
            lioBinaryWriter.Write(108);                     // nBytes
            lioBinaryWriter.Write(2);                       // nRecords
            lioBinaryWriter.Write((short)1);                // nHandles
            lioBinaryWriter.Write((short)0);                // sReserved
            lioBinaryWriter.Write(0);                       // nDescription
            lioBinaryWriter.Write(0);                       // offDescription
            lioBinaryWriter.Write(0);                       // nPalEntries
            lioBinaryWriter.Write(1024); lioBinaryWriter.Write(768);    // szlDevice (píxeles)
            lioBinaryWriter.Write(271); lioBinaryWriter.Write(203);     // szlMillimeters
            // EMR_EOF
            lioBinaryWriter.Write(14);                      // iType
            lioBinaryWriter.Write(20);                      // nSize
            lioBinaryWriter.Write(0);                       // nPalEntries
            lioBinaryWriter.Write(16);                      // offPalEntries
            lioBinaryWriter.Write(20);                      // nSizeLast
            lioBinaryWriter.Flush();
            return (lioMemoryStream.ToArray());
        }

        /// <summary>
        /// WMF mínimo con cabecera "placeable" (Aldus), META_HEADER y META_EOF
        /// </summary>
        private static byte[] WmfBlanco()
        {
            ushort[] arrCabecera = { 0xCDD7, 0x9AC6, 0, 0, 0, 320, 240, 96, 0, 0 };
            ushort usSuma = 0;
            foreach (ushort usPalabra in arrCabecera)
            {
                usSuma ^= usPalabra;
            }
            MemoryStream lioMemoryStream = new MemoryStream();
            BinaryWriter lioBinaryWriter = new BinaryWriter(lioMemoryStream);
            foreach (ushort usPalabra in arrCabecera)
            {
                lioBinaryWriter.Write(usPalabra);
            }
            lioBinaryWriter.Write(usSuma);
            // META_HEADER
            lioBinaryWriter.Write((ushort)1);       // Type (memoria)
            lioBinaryWriter.Write((ushort)9);       // HeaderSize (palabras)
            lioBinaryWriter.Write((ushort)0x0300);  // Version
            lioBinaryWriter.Write(12);              // Size (palabras: 9 + 3)
            lioBinaryWriter.Write((ushort)0);       // NumberOfObjects
            lioBinaryWriter.Write(3);               // MaxRecord
            lioBinaryWriter.Write((ushort)0);       // NumberOfMembers
            // META_EOF
            lioBinaryWriter.Write(3);
            lioBinaryWriter.Write((ushort)0);
            lioBinaryWriter.Flush();
            return (lioMemoryStream.ToArray());
        }

        /// <summary>
        /// PDF de una página con una línea de texto
        /// </summary>
        private static void EscribePdf(string strRuta, string strTexto)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(strRuta));
            // The document holds one line of text in Helvetica on an A4 page (595 x 842 points).
            // It carries none of the real help or bibliography content.
            string strContenido = "BT /F1 18 Tf 72 770 Td (" + strTexto.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET";
            string[] arrObjetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + strContenido.Length.ToString() + " >>\nstream\n" + strContenido + "\nendstream"
            };
            StringBuilder lioPdf = new StringBuilder("%PDF-1.4\n");
            List<int> lstPosiciones = new List<int>();
            for (int intIndice = 0; intIndice < arrObjetos.Length; intIndice++)
            {
                lstPosiciones.Add(lioPdf.Length);
                lioPdf.Append((intIndice + 1).ToString() + " 0 obj\n" + arrObjetos[intIndice] + "\nendobj\n");
            }
            int intPosicionXref = lioPdf.Length;
            lioPdf.Append("xref\n0 " + (arrObjetos.Length + 1).ToString() + "\n0000000000 65535 f \n");
            foreach (int intPosicion in lstPosiciones)
            {
                lioPdf.Append(intPosicion.ToString("D10") + " 00000 n \n");
            }
            lioPdf.Append("trailer\n<< /Size " + (arrObjetos.Length + 1).ToString() + " /Root 1 0 R >>\nstartxref\n" + intPosicionXref.ToString() + "\n%%EOF\n");
            File.WriteAllBytes(strRuta, Encoding.ASCII.GetBytes(lioPdf.ToString()));
        }

        /// <summary>
        /// Texto de un recurso del .resx del programa, o el valor por defecto si no está
        /// </summary>
        private static string TextoRecurso(string strResx, string strClave, string strDefecto)
        {
            try
            {
                if (File.Exists(strResx))
                {
                    XmlDocument lioXmlDocument = new XmlDocument();
                    lioXmlDocument.Load(strResx);
                    XmlNode lioXmlNode = lioXmlDocument.SelectSingleNode("/root/data[@name='" + strClave + "']/value");
                    if ((lioXmlNode != null) && (lioXmlNode.InnerText.Trim().Length > 0))
                    {
                        string strTexto = lioXmlNode.InnerText.Trim();
                        if ((strTexto.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) && (strTexto.IndexOf('\\') < 0))
                        {
                            return (strTexto);
                        }
                    }
                }
            }
            catch
            {
            }
            Console.Error.WriteLine("ServidorWelviVoWS --preparar: '{0}' no está en {1}; se usa '{2}'", strClave, strResx, strDefecto);
            return (strDefecto);
        }
    }
}
