/*
 * Checks the species catalogue against per-test SQLite databases that Datos.CrearBasesDatos builds
 * from the shipped schema plus the Taxonomia and Nombres rows. xUnit creates a new instance for
 * each fact, so the constructor rebuilds both databases every time, and some facts rebuild them
 * again with extra rows. GestorSQL queries are checked for tree navigation, for searches by
 * scientific name, common name and synonym, and for both CSV exports. Other facts cover
 * CriptoFichero images, GestorRecursos texts and IN clauses, and form menus under a UI culture.
 * Settings.Default and the thread culture are process-wide, so every fact that changes them
 * restores the previous value in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelviVo.Formularios;
using WelviVo.Properties;
using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;
using Xunit;
using static WelviVo.Tests.Reflexion;

namespace WelviVo.Tests
{
    /// <summary>
    /// Catálogo de especies: árbol y buscadores (J17), exportaciones CSV (J18/J19), nombres comunes (S3),
    /// imagen cifrada del taxón y textos por idioma.
    /// </summary>
    public class CatalogoTests
    {
        // Dos subclases. Gadiformes: Merlucciidae (Clases) con una especie prevista, y Gadidae entera en ClasesPrevistas.
        // Myliobatiformes es un orden previsto, sin hijos.
        private const string Taxonomia = @"
INSERT INTO SuperClases VALUES (1,'Actinopterygii'),(2,'Elasmobranchii');
INSERT INTO SuperClaseClases VALUES (1,10),(2,50),(2,60);
INSERT INTO Clases (clase_id,nombre,nivel,madre_id) VALUES
 (10,'Gadiformes',1,0),(11,'Merlucciidae',2,10),(12,'Merluccius',3,11),
 (13,'Merluccius merluccius',4,12),(14,'Merluccius senegalensis',4,12),
 (50,'Rajiformes',1,0),(51,'Rajidae',2,50),(52,'Raja',3,51),(53,'Raja clavata',4,52);
INSERT INTO ClasesPrevistas (clase_id,nombre,nivel,madre_id) VALUES
 (15,'Merluccius polli',4,12),(20,'Gadidae',2,10),(21,'Gadus',3,20),(22,'Gadus morhua',4,21),(60,'Myliobatiformes',1,0);
INSERT INTO MedidasIdentificacion VALUES (13,1,0,1,0,7,1),(13,2,0.5,0.2,0.01,9,1);";

        /// <summary>
        /// Rows for the Nombres database. Common names carry the name, where it is used, the
        /// language code, the node id and the scientific name, which the tests read back as
        /// NombreComun, UsadoEn, Lengua and Nodo. Bacalao points to node 22, which exists only in
        /// ClasesPrevistas. The synonym Raia clavata lets the "%clavata" search match the same node
        /// both by name and by synonym.
        /// </summary>
        private const string Nombres = @"
INSERT INTO ClasesNombreComun VALUES
 ('Merluza','España','ES',13,'Merluccius merluccius'),('Hake','United Kingdom','EN',13,'Merluccius merluccius'),
 ('Pescada','Portugal','PT',13,'Merluccius merluccius'),('Merluza del Senegal','Senegal','ES',14,'Merluccius senegalensis'),
 ('Bacalao','España','ES',22,'Gadus morhua');
INSERT INTO Sinonimos VALUES
 ('Merlangus merluccius',13,'Merluccius merluccius'),('Gadus merluccius',13,'Merluccius merluccius'),
 ('Gadus callarias',22,'Gadus morhua'),('Raia clavata',53,'Raja clavata');";

        /// <summary>
        /// Rebuilding here means rows appended by another fact's own CrearBasesDatos call never
        /// carry over into this one.
        /// </summary>
        public CatalogoTests()
        {
            Datos.CrearBasesDatos(Taxonomia, Nombres);
        }

        /// <summary>
        /// Returns the column as strings in the order the query returned them, so assertions
        /// against arrays also check the sort order.
        /// </summary>
        private static List<string> Columna(DataTable tabla, string strColumna)
        {
            return tabla.Rows.Cast<DataRow>().Select(fila => fila[strColumna].ToString()).ToList();
        }

        /// <summary>
        /// Formats each child as "id:name" so the assertions check both identity and order; the
        /// using closes the reader before the next query runs.
        /// </summary>
        private static List<string> Hijos(int intIDClase)
        {
            List<string> lista = new List<string>();
            using (SQLiteDataReader lector = GestorSQL.HijosDeClaseDR(intIDClase))
                while (lector.Read()) lista.Add(lector["clase_id"] + ":" + lector["nombre"]);
            return lista;
        }

        /// <summary>Filtros de nivel en el orden del formulario: cualquiera, orden, familia, género, especie.</summary>
        private static List<string> Buscar(string strPatron, params bool[] niveles)
        {
            // The five flags are read by position, so every caller must pass exactly five or
            // niveles[4] throws IndexOutOfRangeException.
            DataTable resultado = GestorSQL.ListaClasesBuscador(strPatron, niveles[0], niveles[1], niveles[2], niveles[3], niveles[4]);
            // El listado del formulario hace (long)fila["clase_id"] (frmListadoDeEspecies.cs:831).
            Assert.All(resultado.Rows.Cast<DataRow>(), fila => Assert.IsType<long>(fila["clase_id"]));
            // Returning "nivel:nombre" makes both the level filter and the level-then-name
            // ordering visible in one string.
            return resultado.Rows.Cast<DataRow>().Select(fila => fila["nivel"] + ":" + fila["nombre"]).ToList();
        }

        [Fact]
        public void ArbolDelListadoDeEspecies()
        {
            // Superclasses come back sorted by name.
            Assert.Equal(new[] { "Actinopterygii", "Elasmobranchii" }, Columna(GestorSQL.SuperClasesDefinidas(), "SuperClase"));
            // Myliobatiformes exists only in ClasesPrevistas and sorts before Rajiformes, so
            // orders from both tables are merged and sorted by name.
            Assert.Equal(new[] { "Myliobatiformes", "Rajiformes" }, Columna(GestorSQL.OrdenesEnSuperClase("Elasmobranchii"), "nombre"));
            // Gadidae (id 20, planned) comes before Merlucciidae (id 11): children are ordered by
            // name, not by id, across both tables.
            Assert.Equal(new[] { "20:Gadidae", "11:Merlucciidae" }, Hijos(10));
            // Merluccius polli (15) falls between 13 and 14 purely by name.
            Assert.Equal(new[] { "13:Merluccius merluccius", "15:Merluccius polli", "14:Merluccius senegalensis" }, Hijos(12));
            // Texto " (n)" de las especies: mínimo de casos, o 0 sin modelo de identificación.
            Assert.Equal(" (7)", GestorSQL.DescriptorNumeroIndividuosEnClase(13));
            // Node 13 has two measure rows with casos 7 and 9, which gives the " (7)" above; node
            // 15 has no measure rows at all.
            Assert.Equal(" (0)", GestorSQL.DescriptorNumeroIndividuosEnClase(15));
        }

        /// <summary>
        /// "merluccius%" leaves out Merlucciidae because "merlucciid" does not start with
        /// "merluccius". "Gadus%" with only the species flag finds Gadus morhua by name and
        /// Merluccius merluccius through "Gadus merluccius", but the filter drops the genus Gadus.
        /// With every flag false, as in the last case, no level filter is applied.
        /// </summary>
        [Fact]
        public void BuscadorPorNombreCientificoConPatronesNivelesYSinonimos()
        {
            // Empieza por (texto + "%"), sin distinguir mayúsculas; incluye ClasesPrevistas; orden nivel, nombre.
            Assert.Equal(new[] { "3:Merluccius", "4:Merluccius merluccius", "4:Merluccius polli", "4:Merluccius senegalensis" },
                Buscar("merluccius%", true, false, false, false, false));
            // Los nodos de los sinónimos que casan entran también, sujetos al filtro de nivel.
            Assert.Equal(new[] { "4:Gadus morhua", "4:Merluccius merluccius" }, Buscar("Gadus%", false, false, false, false, true));
            // Contiene ("%" + texto + "%") con dos niveles: familia y especie, no el género.
            Assert.Equal(new[] { "2:Merlucciidae", "4:Merluccius merluccius", "4:Merluccius polli", "4:Merluccius senegalensis" },
                Buscar("%luc%", false, false, true, false, true));
            // Termina en ("%" + texto): casa por nombre y por sinónimo, una sola fila.
            Assert.Equal(new[] { "4:Raja clavata" }, Buscar("%clavata", false, false, false, false, false));
        }

        [Fact]
        public void BuscadoresPorNombreComunYPorSinonimo()
        {
            // Bacalao does not start with Merluza and is left out; the two matches are ordered by
            // common name.
            DataTable comunes = GestorSQL.ListaClasesBuscadorNombreComun("Merluza%");
            Assert.Equal(new[] { "Merluza|España|ES|13", "Merluza del Senegal|Senegal|ES|14" },
                comunes.Rows.Cast<DataRow>().Select(f => f["NombreComun"] + "|" + f["UsadoEn"] + "|" + f["Lengua"] + "|" + f["Nodo"]));

            // Only the synonyms ending in "merluccius" match, and Gadus merluccius sorts ahead of
            // Merlangus merluccius.
            DataTable sinonimos = GestorSQL.ListaClasesBuscadorSinonimo("%merluccius");
            Assert.Equal(new[] { "Gadus merluccius|13|Merluccius merluccius", "Merlangus merluccius|13|Merluccius merluccius" },
                sinonimos.Rows.Cast<DataRow>().Select(f => f["Sinonimo"] + "|" + f["Nodo"] + "|" + f["NombreCientifico"]));
        }

        [Fact]
        public void ResultadoDeBusquedaLlevaAlNodoDelArbol()
        {
            // Como SeleccionaNodo: del nodo del resultado se sube por IDNodoPadre hasta el orden y la subclase por nombre.
            int intNodo = int.Parse(GestorSQL.ListaClasesBuscadorNombreComun("Bacalao").Rows[0]["Nodo"].ToString());
            List<string> camino = new List<string>();
            // Node 22 is found even though it lives only in ClasesPrevistas, and the superclass is
            // reported for it through its order.
            InfoNodoClase nodo = GestorSQL.NodoClase(intNodo);
            Assert.Equal("Gadus morhua", nodo.Nombre);
            Assert.Equal("Actinopterygii", nodo.SuperClase);
            // A parent id of 0 marks an order, so a blank InfoNodoClase (IDNodo 0) ends the walk
            // instead of querying node 0; the trace is 22, 21, 20, 10, then stop.
            while (nodo.IDNodo > 0)
            {
                camino.Add(nodo.Nivel + ":" + nodo.IDNodo);
                nodo = nodo.IDNodoPadre == 0 ? new InfoNodoClase() : GestorSQL.NodoClase(nodo.IDNodoPadre);
            }
            Assert.Equal(new[] { "4:22", "3:21", "2:20", "1:10" }, camino);
            // Un nodo que no existe no mueve el árbol (el formulario exige IDNodo > 0).
            Assert.Equal(0, GestorSQL.NodoClase(999).IDNodo);
        }

        [Fact]
        public void ListaDeResultadosPorNombreCientificoDejaDeDibujarseUnaVezMostrada()
        {
            // Enlaces en el formato que el listado espera ("fishbase...|iucn..."), vacíos.
            Datos.CrearBasesDatos(Taxonomia + "UPDATE Clases SET url='|'; UPDATE ClasesPrevistas SET url='|';", Nombres);
            using (frmListadoDeEspecies listado = new frmListadoDeEspecies())
            {
                // Showing the form gives it a window, so the list paints and the button click runs
                // the search.
                listado.Show();
                listado.ActivarBusqueda = true;
                Campo<TextBox>(listado, "textboxBusqueda").Text = "Merl";
                Campo<Button>(listado, "buttonIniciarBusqueda").PerformClick();
                ListView lista = Campo<ListView>(listado, "listviewResultadoBusqueda");
                // Counts DrawItem calls; the cap of 300 hides the list so that a redraw loop ends
                // and shows up as a failure instead of hanging the wait.
                int dibujos = 0;
                // Si la lista se redibuja sin fin, se oculta para que la espera termine.
                lista.DrawItem += (s, e) => { if (++dibujos > 300) lista.Visible = false; };
                // The first wait lets the results appear; its count is the baseline that the
                // second wait must not exceed.
                Esperar(500);
                int mostrada = dibujos;

                Esperar(500);

                // Level sorting puts the family Merlucciidae first, then the genus, then the
                // species. An unchanged count after the second wait and a still-visible list show
                // that drawing stopped once the results were shown.
                Assert.Equal(new[] { "Merlucciidae", "Merluccius", "Merluccius merluccius" }, lista.Items.Cast<ListViewItem>().Take(3).Select(i => i.Text));
                Assert.True(mostrada > 0);
                Assert.True(lista.Visible);
                Assert.Equal(mostrada, dibujos);
            }
        }

        /// <summary>
        /// Pumps the message loop every 10 ms until the deadline so the form on this thread can
        /// paint and handle events; a plain Sleep would block all drawing.
        /// </summary>
        private static void Esperar(int intMilisegundos)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(intMilisegundos);
            while (DateTime.Now < fin) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [Fact]
        public void ExportacionTaxonomiaPlana()
        {
            // Orden "NoOrder": subclases por fila; los demás niveles salen de la vista UNION clasestotales, por nombre.
            List<string> lineas = new GestorSQL().ListaCompletaACSVNoStructured();

            // Only species produce lines, so the childless planned order Myliobatiformes never
            // appears. Gadidae precedes Merlucciidae by name, and only the species column is left
            // unquoted.
            Assert.Equal(new[]
            {
                "\"Subclass\";\" Order\";\" Family\";\" Genus\";\" Species\";",
                "\"Actinopterygii\";\"Gadiformes\";\"Gadidae\";\"Gadus\";Gadus morhua",
                "\"Actinopterygii\";\"Gadiformes\";\"Merlucciidae\";\"Merluccius\";Merluccius merluccius",
                "\"Actinopterygii\";\"Gadiformes\";\"Merlucciidae\";\"Merluccius\";Merluccius polli",
                "\"Actinopterygii\";\"Gadiformes\";\"Merlucciidae\";\"Merluccius\";Merluccius senegalensis",
                "\"Elasmobranchii\";\"Rajiformes\";\"Rajidae\";\"Raja\";Raja clavata",
            }, lineas);
        }

        [Fact]
        public void ExportacionTaxonomiaEstructurada()
        {
            GestorSQL gestor = new GestorSQL();
            // Segunda exportación de la sesión: la vista clasestotales ya existe.
            gestor.ListaCompletaACSVNoStructured();
            // Running both exports on the same GestorSQL exercises the path where the view already
            // exists.
            List<string> lineas = gestor.ListaCompletaACSV();

            // The counts tally species beneath each node: Actinopterygii and Gadiformes 4 (13, 14,
            // 15, 22), Gadidae 1, Merlucciidae 3. Species lines have no count column.
            Assert.Equal(new[]
            {
                "\"Subclass\";\" Order\";\" Family\";\" Genus\";\" Species\";\" Total Species\";",
                "\"Actinopterygii\";\"\";\"\";\"\";\"\";\"4\";",
                "\"\";\"Gadiformes\";\"\";\"\";\"\";\"4\";",
                "\"\";\"\";\"Gadidae\";\"\";\"\";\"1\";",
                "\"\";\"\";\"\";\"Gadus\";\"\";\"1\";",
                "\"\";\"\";\"\";\"\";\"Gadus morhua\";",
                "\"\";\"\";\"Merlucciidae\";\"\";\"\";\"3\";",
                "\"\";\"\";\"\";\"Merluccius\";\"\";\"3\";",
                "\"\";\"\";\"\";\"\";\"Merluccius merluccius\";",
                "\"\";\"\";\"\";\"\";\"Merluccius polli\";",
                "\"\";\"\";\"\";\"\";\"Merluccius senegalensis\";",
                "\"Elasmobranchii\";\"\";\"\";\"\";\"\";\"1\";",
                "\"\";\"Rajiformes\";\"\";\"\";\"\";\"1\";",
                "\"\";\"\";\"Rajidae\";\"\";\"\";\"1\";",
                "\"\";\"\";\"\";\"Raja\";\"\";\"1\";",
                "\"\";\"\";\"\";\"\";\"Raja clavata\";",
            }, lineas);
        }

        [Fact]
        public void ExportacionRechazaUnArbolIncompleto()
        {
            // Un género cuya familia no existe: la relación FamiliasGeneros no puede crearse.
            Datos.CrearBasesDatos(Taxonomia + "INSERT INTO ClasesPrevistas (clase_id,nombre,nivel,madre_id) VALUES (70,'Dasyatis',3,69);", Nombres);

            // The orphan genus Dasyatis, whose parent 69 does not exist, makes the export throw
            // rather than write a partial file.
            Assert.Throws<ArgumentException>(() => new GestorSQL().ListaCompletaACSVNoStructured());
        }

        [Fact]
        public void ExportacionOmiteElOrdenSinSubclase()
        {
            // Un orden que no está en SuperClaseClases no se carga: sus familias no impiden la exportación.
            Datos.CrearBasesDatos(Taxonomia + "INSERT INTO Clases (clase_id,nombre,nivel,madre_id) VALUES (70,'Torpediniformes',1,0),(71,'Torpedinidae',2,70);", Nombres);

            List<string> lineas = new GestorSQL().ListaCompletaACSVNoStructured();

            // Header plus the five species: the extra order and family add nothing, and the export
            // does not fail.
            Assert.Equal(6, lineas.Count);
            Assert.DoesNotContain(lineas, l => l.Contains("Torpedin"));
        }

        [Fact]
        public void NombresComunesDeUnaEspecie()
        {
            DataTable nombres = GestorSQL.NombresComunesClase(13);

            // Ordered by common name; Merluza del Senegal belongs to node 14 and is excluded.
            Assert.Equal(new[] { "Hake|United Kingdom|EN", "Merluza|España|ES", "Pescada|Portugal|PT" },
                nombres.Rows.Cast<DataRow>().Select(f => f["NombreComun"] + "|" + f["UsadoEn"] + "|" + f["Lengua"]));
            // Convert.ToInt64 lets the check pass whatever integer type the column carries.
            Assert.All(nombres.Rows.Cast<DataRow>(), f => Assert.Equal(13L, Convert.ToInt64(f["Nodo"])));
        }

        [Fact]
        public void ImagenCifradaSeMuestraDescifrada()
        {
            string strIdioma = Settings.Default.IdiomaDefecto;
            // The encrypted image is looked up under IMG plus the language code, named by the
            // species name with ".jpg".
            string strCarpeta = Path.Combine(Datos.CarpetaPrograma, "IMG", "EN");
            string strOriginal = Path.GetTempFileName();
            List<string> temporales = new List<string>();
            try
            {
                // Más de un bloque de 100 KB, con el último incompleto.
                byte[] bytes = new byte[250001];
                // A fixed seed makes the content the same on every run.
                new Random(7).NextBytes(bytes);
                File.WriteAllBytes(strOriginal, bytes);
                Directory.CreateDirectory(strCarpeta);
                string strCifrado = Path.Combine(strCarpeta, "Merluccius polli.jpg");
                // Deleting first keeps a file left over from an earlier run from affecting the
                // encryption.
                File.Delete(strCifrado);
                CriptoFichero.Encriptar(strOriginal, strCifrado);
                Assert.NotEqual(bytes, File.ReadAllBytes(strCifrado));

                // Listado de especies: idioma por defecto; S1 y la identificación: idioma explícito.
                Settings.Default.IdiomaDefecto = "EN";
                temporales.Add(CriptoFichero.ArchivoImagen("Merluccius polli"));
                temporales.Add(CriptoFichero.ArchivoImagen("Merluccius polli", "EN"));

                // Two distinct paths show that each call writes a new temporary file, even for the
                // same language.
                Assert.Equal(2, temporales.Distinct().Count());
                Assert.All(temporales, strTemporal =>
                {
                    Assert.StartsWith("_tmp_", Path.GetFileName(strTemporal));
                    Assert.Equal(bytes, File.ReadAllBytes(strTemporal));
                });
                // Sin imagen la ruta es vacía y el formulario oculta el cuadro.
                Assert.Equal(string.Empty, CriptoFichero.ArchivoImagen("Gadus morhua"));
            }
            finally
            {
                Settings.Default.IdiomaDefecto = strIdioma;
                File.Delete(strOriginal);
                // File.Delete throws on a read-only file, so each temporary file's attributes are
                // reset before deleting it.
                foreach (string strTemporal in temporales.Where(File.Exists))
                {
                    File.SetAttributes(strTemporal, FileAttributes.Normal);
                    File.Delete(strTemporal);
                }
            }
        }

        [Fact]
        public void TextoEnElIdiomaElegido()
        {
            string strIdioma = Settings.Default.IdiomaDefecto;
            try
            {
                Settings.Default.IdiomaDefecto = "EN";
                // The same key resolves to a different text depending on IdiomaDefecto at the
                // moment of the call.
                Assert.Equal("Items found: {0}", GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"));
                Settings.Default.IdiomaDefecto = "ES";
                Assert.Equal("Elementos encontrados: {0}", GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"));
                // Un código que no está en la lista de idiomas da el texto vacío.
                Settings.Default.IdiomaDefecto = "XX";
                Assert.Equal(string.Empty, GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"));
            }
            finally
            {
                Settings.Default.IdiomaDefecto = strIdioma;
            }
        }

        [Theory]
        [InlineData("EN", "&File", "Species &list...")]
        [InlineData("ZH", "文件(&A)", "物种列表(&L)...")]
        public void MenusDelFormularioPrincipalEnElIdiomaElegido(string strIdioma, string strArchivo, string strListado)
        {
            CultureInfo culturaPrevia = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Como Program.Main: "ZH" se da como "zh-CHS" y cualquier otro código tal cual.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(strIdioma == "ZH" ? "zh-CHS" : strIdioma);
                // The form is built after the culture is set so its localized resources load in
                // that culture.
                using (frmPrincipal principal = new frmPrincipal())
                {
                    Assert.Equal(strArchivo, Campo<ToolStripMenuItem>(principal, "mnuArchivo").Text);
                    Assert.Equal(strListado, Campo<ToolStripMenuItem>(principal, "mnuMedicionesListadoDeEspecies").Text);
                }
            }
            finally
            {
                // Restoring the culture keeps later facts on the thread from seeing EN or zh-CHS.
                Thread.CurrentThread.CurrentUICulture = culturaPrevia;
            }
        }

        [Fact]
        public void ClausulaINDeIdiomasDeMulticonsulta()
        {
            string strIdioma = Settings.Default.IdiomaDefecto, strMulti = Settings.Default.IdiomasMulticonsulta;
            try
            {
                Settings.Default.IdiomaDefecto = "PT";
                // Formato que escribe formConfiguracionAplicacion: "ES, EN".
                Settings.Default.IdiomasMulticonsulta = "ES, EN,x'y";
                // Each comma-separated code is trimmed and wrapped in quotes, and an embedded
                // quote is doubled as in SQL literals: x'y becomes 'x''y'.
                Assert.Equal("'ES','EN','x''y'", GestorRecursos.IdiomasMultiseleccionClausulaIN());
                // Ninguno marcado: el idioma por defecto.
                Settings.Default.IdiomasMulticonsulta = string.Empty;
                // An empty setting falls back to IdiomaDefecto, here PT.
                Assert.Equal("'PT'", GestorRecursos.IdiomasMultiseleccionClausulaIN());
            }
            finally
            {
                Settings.Default.IdiomaDefecto = strIdioma;
                Settings.Default.IdiomasMulticonsulta = strMulti;
            }
        }
    }
}
