using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelviVo.Formularios;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Medidas;
using WelviVo.Utilidades.Recursos;
using Xunit;
using static WelviVo.Tests.Reflexion;

namespace WelviVo.Tests
{
    /// <summary>
    /// Plantillas (.ipl) e individuos (.ipf): J11 hoja nueva, J12 abrir y editar, J13 gestor de plantillas,
    /// J14 editor de plantillas, y las reglas en que se apoyan (cabeceras, números de la rejilla, deshacer).
    /// Los formularios se manejan como el programa: se muestran, se escribe en sus celdas y se pulsan sus botones.
    /// Las ventanas modales (avisos, cuadros de archivo y carpeta, editor de acciones) las atiende Modales.
    /// </summary>
    public class PlantillasTests : IDisposable
    {
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string ImagenM1 = @"C:\WelviVo\IPLIMG\N\M1.emf";

        private readonly CultureInfo m_culturaPrevia = Thread.CurrentThread.CurrentCulture;
        private readonly NumberFormatInfo m_formatoPrevio = MedidaValor.FormatoLocal;
        private readonly bool m_calibrePrevio = Properties.Settings.Default.HabilitarCalibre;
        private readonly string m_carpeta = Path.Combine(Path.GetTempPath(), "WelviVoPlantillas_" + Guid.NewGuid().ToString("N"));

        public PlantillasTests()
        {
            // Cultura española: coma decimal y punto de miles. El programa lee la cultura local una sola vez
            // (MedidaValor.FormatoLocal, al arrancar); se fija a la de la prueba.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            MedidaValor.FormatoLocal = Thread.CurrentThread.CurrentCulture.NumberFormat;
            // Sin calibre: el editor de individuos no abre el diálogo del puerto serie al cargarse.
            Properties.Settings.Default.HabilitarCalibre = false;
            Directory.CreateDirectory(m_carpeta);
        }

        public void Dispose()
        {
            foreach (Form formulario in new ArrayList(Application.OpenForms))
            {
                if (formulario.GetType().Assembly == typeof(formEditorIndividuos).Assembly)
                {
                    // Sin cambios pendientes, cerrar no pregunta.
                    PropertyInfo pendiente = formulario.GetType().GetProperty("EstatusPendienteGuardar");
                    if (pendiente != null) pendiente.SetValue(formulario, false);
                    formulario.Dispose();
                }
            }
            Thread.CurrentThread.CurrentCulture = m_culturaPrevia;
            MedidaValor.FormatoLocal = m_formatoPrevio;
            Properties.Settings.Default.HabilitarCalibre = m_calibrePrevio;
            Directory.Delete(m_carpeta, true);
        }

        // ---- J11: hoja nueva desde una plantilla ----

        [Fact]
        public void J11_HojaNuevaTieneUnaColumnaPorMedidaDeLaPlantillaYLasFilasPorDefecto()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t" + ImagenM1);

            // Archivo ▸ Nuevo: se elige la plantilla en el cuadro de archivo.
            Modales(() => GestorWelviVo.NuevoArchivoIndividuos(m_carpeta, null), ventana => Elegir(ventana, plantilla));

            formEditorIndividuos hoja = Application.OpenForms.OfType<formEditorIndividuos>().Single();
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Assert.Equal(new[] { "Código", "M1", "M2" }, rejilla.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(500, FilasDatos(rejilla));
            Assert.Equal("500", rejilla.Rows[499].HeaderCell.Value);
            Assert.True(hoja.NuevoArchivo);
            Assert.Equal(plantilla, hoja.RutaPlantilla);
        }

        // ---- J11 guardar + J12 abrir: lo escrito por VolcarArchivoDisco se reabre igual ----

        [Fact]
        public void J11J12_HojaNuevaGuardadaSeReabreConLosMismosValoresComentarioYPlantilla()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t" + ImagenM1);
            formEditorIndividuos hoja = HojaNueva(plantilla);
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 0, "A-001");
            Teclear(rejilla, 0, 1, "250,5");
            Teclear(rejilla, 2, 2, "30.2");
            Campo<TextBox>(hoja, "textboxComentario").Text = "Campaña 2011";
            Campo<TextBox>(hoja, "textboxNombreArchivo").Text = "Lance12";

            // Guardar un archivo nuevo pide la carpeta; el nombre es el escrito más ".ipf".
            Modales(() => Pulsar(hoja, "buttonGuardarCambios"), ventana => Elegir(ventana, m_carpeta));
            string archivo = Path.Combine(m_carpeta, "Lance12.ipf");
            Assert.True(File.Exists(archivo));

            List<string> avisos;
            formEditorIndividuos abierta = Abrir(archivo, out avisos);

            DataGridView leida = Campo<DataGridView>(abierta, "datagridviewIndividuos");
            Assert.Empty(avisos);
            Assert.False(abierta.EstatusPendienteGuardar);
            Assert.Equal(plantilla, abierta.RutaPlantilla);
            Assert.Equal("Campaña 2011", Campo<TextBox>(abierta, "textboxComentario").Text);
            Assert.Equal(new object[] { "A-001", "250,50", "" }, Fila(leida, 0));
            Assert.Equal(new object[] { "", "", "30,20" }, Fila(leida, 2));
            // Se guardan las filas de la hoja, vacías incluidas, pero no la fila de alta: si no, la hoja crecería en cada guardado.
            Assert.Equal(500, FilasDatos(leida));
        }

        [Fact]
        public void J12_ArchivoDeIndividuosSeAbreSeEditaYSeGuardaEncima()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t" + ImagenM1);
            string archivo = Individuos(plantilla, "Código\tM1\tM2", "WV-001\t25\t6,38", "WV-004\tn/d\t7,5");

            List<string> avisos;
            formEditorIndividuos hoja = Abrir(archivo, out avisos);
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            // Los números se muestran con dos decimales; un texto que no es número se deja como está.
            Assert.Equal(new object[] { "WV-001", "25,00", "6,38" }, Fila(rejilla, 0));
            Assert.Equal("n/d", Fila(rejilla, 1)[1]);

            Teclear(rejilla, 1, 1, "31");
            Pulsar(hoja, "buttonGuardarCambios");

            formEditorIndividuos reabierta = Abrir(archivo, out avisos);
            Assert.Equal(new object[] { "WV-004", "31,00", "7,50" }, Fila(Campo<DataGridView>(reabierta, "datagridviewIndividuos"), 1));
        }

        [Fact]
        public void J12_GuardarDosVecesConservaElCodigoDeLaPrimeraFilaYNoDejaCambiosPendientes()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t" + ImagenM1);
            string archivo = Individuos(plantilla, "Código\tM1\tM2", "P-01\t25\t6", "P-02\t26\t7");
            // Con la edición al entrar en la celda como en el programa (EditOnEnter), sin anular ediciones.
            formEditorIndividuos hoja = Mostrar(new formEditorIndividuos(archivo), true);
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");

            Escribir(rejilla, 1, 1, "27");
            Pulsar(hoja, "buttonGuardarCambios");
            Escribir(rejilla, 1, 2, "8");
            Pulsar(hoja, "buttonGuardarCambios");

            Assert.Equal("P-01", rejilla.Rows[0].Cells[0].FormattedValue);
            Assert.False(hoja.EstatusPendienteGuardar);
            Assert.Equal(new[] { "P-01", "P-02" }, File.ReadAllLines(archivo, Encoding.Unicode).Skip(3).Take(2).Select(l => l.Split('\t')[0]));
        }

        [Fact]
        public void J11_TrasGuardarLaHojaNuevaSeMuestraElNombreDelArchivo()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("General", "M1\tLongitud total\t" + ImagenM1));
            Campo<TextBox>(hoja, "textboxNombreArchivo").Text = "Lance7";

            Modales(() => Pulsar(hoja, "buttonGuardarCambios"), ventana => Elegir(ventana, m_carpeta));

            SplitContainer nombre = Campo<SplitContainer>(hoja, "splitcontainerNombreArchivo");
            Assert.False(nombre.Panel2Collapsed);
            Assert.True(Campo<Label>(hoja, "labelNombreArchivo").Visible);
            Assert.Equal("Lance7.ipf", Campo<Label>(hoja, "labelNombreArchivo").Text);
        }

        [Fact]
        public void J11_PlantillaConMedidasSinImagenAbreLaHojaYSuArchivoSeGuardaYReabre()
        {
            string plantilla = Plantilla("SinImagen", "M1\tLongitud total\t", "M2\tAltura\t");
            formEditorIndividuos hoja = HojaNueva(plantilla);
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Assert.Equal(new[] { "Código", "M1", "M2" }, rejilla.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Teclear(rejilla, 0, 0, "S-1");
            Teclear(rejilla, 0, 1, "12");
            Campo<TextBox>(hoja, "textboxNombreArchivo").Text = "SinImagen";
            Modales(() => Pulsar(hoja, "buttonGuardarCambios"), ventana => Elegir(ventana, m_carpeta));

            List<string> avisos;
            formEditorIndividuos abierta = Abrir(Path.Combine(m_carpeta, "SinImagen.ipf"), out avisos);

            Assert.Equal(new object[] { "S-1", "12,00", "" }, Fila(Campo<DataGridView>(abierta, "datagridviewIndividuos"), 0));
        }

        // ---- Reglas de J12: cabeceras del .ipf frente a la plantilla ----

        [Theory]
        [InlineData("Código\tM1\tM2\tM3\tM9", "A\t1\t2\t3\t9", "EditorIndividuos_TituloMensajeArchivoMasColumnasPlantilla", false, "1,00", "2,00", "3,00")]
        [InlineData("Código\tM1\tM3", "A\t1\t3", "EditorIndividuos_TituloMensajeArchivoMenosColumnasPlantilla", false, "1,00", "", "3,00")]
        [InlineData("Código\tM3\tM1\tM2", "A\t3\t1\t2", "EditorIndividuos_TituloMensajeArchivoOrdenMedidasPlantillaModificado", true, "1,00", "2,00", "3,00")]
        [InlineData("Código\tM1\tM2\tM9", "A\t1\t2\t9", "EditorIndividuos_TituloMensajeArchivoFaltaMedidaPlantilla", false, "1,00", "2,00", "")]
        public void CabecerasDistintasDeLaPlantillaAvisanYLosValoresSeColocanPorNombre(
            string cabecera, string linea, string aviso, bool pendienteGuardar, string m1, string m2, string m3)
        {
            string plantilla = Plantilla("Tres", "M1\tUno\t" + ImagenM1, "M2\tDos\t" + ImagenM1, "M3\tTres\t" + ImagenM1);
            string archivo = Individuos(plantilla, cabecera, linea);

            List<string> avisos;
            formEditorIndividuos hoja = Abrir(archivo, out avisos);

            Assert.Equal(new[] { string.Format(GestorRecursos.CadenaTexto(aviso), "M3") }, avisos);
            Assert.Equal(pendienteGuardar, hoja.EstatusPendienteGuardar);
            Assert.Equal(new object[] { "A", m1, m2, m3 }, Fila(Campo<DataGridView>(hoja, "datagridviewIndividuos"), 0));
        }

        [Fact]
        public void LineaConMenosCamposQueLaCabeceraSeCargaConLasMedidasQueFaltanVacias()
        {
            string plantilla = Plantilla("Dos", "M1\tUno\t" + ImagenM1, "M2\tDos\t" + ImagenM1);
            // Línea editada fuera del programa: sin el tabulador final de M2.
            string archivo = Individuos(plantilla, "Código\tM1\tM2", "A\t1", "B\t2\t3");

            List<string> avisos;
            formEditorIndividuos hoja = Abrir(archivo, out avisos);

            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Assert.Equal(new object[] { "A", "1,00", "" }, Fila(rejilla, 0));
            Assert.Equal(new object[] { "B", "2,00", "3,00" }, Fila(rejilla, 1));
        }

        // ---- Reglas de J11/J12: cerrar con cambios pendientes ----

        [Fact]
        public void CerrarLaHojaNuevaCancelandoLaCarpetaNoLaCierraNiGuarda()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 1, "10");
            Campo<TextBox>(hoja, "textboxNombreArchivo").Text = "Lance9";
            Assert.True(hoja.EstatusPendienteGuardar);

            // "¿Guardar los cambios?" Sí; en el cuadro de la carpeta, Cancelar.
            Modales(() => hoja.Close(), ventana => ventana.GetType().GetField("msgbox_text", Privado) != null ? DialogResult.Yes : DialogResult.Cancel);

            Assert.False(hoja.IsDisposed);
            Assert.True(hoja.Visible);
            Assert.Equal(10.0, rejilla.Rows[0].Cells[1].Value);
            Assert.False(File.Exists(Path.Combine(m_carpeta, "Lance9.ipf")));
        }

        // ---- Reglas de J12: números de la rejilla (CellParsing) ----

        [Theory]
        [InlineData("12.5", 12.5)]
        [InlineData("12,5", 12.5)]
        [InlineData("n/d", "n/d")]
        public void RejillaAceptaPuntoYComaDecimalesYNoConvierteLoQueNoEsNumero(string escrito, object esperado)
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");

            Teclear(rejilla, 0, 1, escrito);

            Assert.Equal(esperado, rejilla.Rows[0].Cells[1].Value);
        }

        [Fact]
        public void ConSumaActivadaElValorEscritoSeSumaAlDeLaCelda()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 1, "10");
            Campo<CheckBox>(hoja, "checkboxSumarValoresPuerto").Checked = true;

            Teclear(rejilla, 0, 1, "2,5");

            Assert.Equal(12.5, rejilla.Rows[0].Cells[1].Value);
        }

        [Fact]
        public void LecturaDelCalibreConCulturaDePuntoDecimalEsLaMedidaLeida()
        {
            // Programa arrancado con una cultura cuyo separador decimal es el punto.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            MedidaValor.FormatoLocal = Thread.CurrentThread.CurrentCulture.NumberFormat;
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            rejilla.CurrentCell = rejilla.Rows[0].Cells[1];

            // Trama del calibre: "012.34" y retorno de carro.
            typeof(formEditorIndividuos).GetField("m_strbMedidadPuertoCalibreEnCurso", Privado).SetValue(hoja, new StringBuilder("xx012.34\r"));
            typeof(formEditorIndividuos).GetMethod("ProcesaLecturaPuertoCalibre", Privado).Invoke(hoja, null);

            Assert.Equal("12.34", rejilla.Rows[0].Cells[1].Value);
        }

        // ---- Reglas de J12: deshacer ----

        [Fact]
        public void DeshacerUltimaAccionRestauraCadaTipoDeCambioEnOrdenInverso()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 0, "A-001");
            Teclear(rejilla, 0, 1, "10");
            Teclear(rejilla, 1, 0, "otra");      // se sale de la celda y se vuelve, como al pulsar Intro
            Teclear(rejilla, 0, 0, "A-002");     // código con valor previo
            Teclear(rejilla, 0, 1, "12,5");      // medida con valor previo
            Teclear(rejilla, 1, 1, "7");         // medida sin valor previo

            Pulsar(hoja, "buttonDeshacerUltimaAccion");
            Pulsar(hoja, "buttonDeshacerUltimaAccion");
            Pulsar(hoja, "buttonDeshacerUltimaAccion");

            Assert.Equal("", rejilla.Rows[1].Cells[1].FormattedValue);
            Assert.Equal("10,00", rejilla.Rows[0].Cells[1].FormattedValue);
            Assert.Equal("A-001", rejilla.Rows[0].Cells[0].FormattedValue);
            Assert.Equal(3, Acciones(hoja).Count);
        }

        [Fact]
        public void EditorDeAccionesDeshaceVariasAccionesSeleccionadas()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 1, "1");
            Teclear(rejilla, 1, 1, "2");
            Teclear(rejilla, 2, 1, "3");

            // La lista muestra primero la acción más reciente: se seleccionan la primera y la última acción.
            Modales(() => Pulsar(hoja, "buttonEditarAcciones"), ventana =>
            {
                ListView lista = Campo<ListView>(ventana, "listviewAcciones");
                Assert.Equal(new[] { "3", "2", "1" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text));
                lista.Items[2].Selected = true;
                lista.Items[0].Selected = true;
                Pulsar(ventana, "buttonDeshacerUltimaAccion");
                Assert.Equal(1, lista.Items.Count);
                return DialogResult.Cancel;
            });

            Assert.Equal(new object[] { "", "2,00", "" }, Enumerable.Range(0, 3).Select(f => rejilla.Rows[f].Cells[1].FormattedValue));
            Assert.Equal(1, ((AccionEdicion)Acciones(hoja).Cast<object>().Single()).Fila);
        }

        [Fact]
        public void EditorDeAccionesInvierteUnaAccionYLaInversaSePuedeVolverAInvertir()
        {
            formEditorIndividuos hoja = HojaNueva(Plantilla("Una", "M1\tUno\t" + ImagenM1));
            DataGridView rejilla = Campo<DataGridView>(hoja, "datagridviewIndividuos");
            Teclear(rejilla, 0, 1, "7");
            Teclear(rejilla, 1, 0, "x");
            Teclear(rejilla, 0, 1, "9");
            var valores = new List<object>();

            Modales(() => Pulsar(hoja, "buttonEditarAcciones"), ventana =>
            {
                ListView lista = Campo<ListView>(ventana, "listviewAcciones");
                lista.Items[0].Selected = true;             // 7 → 9
                Pulsar(ventana, "buttonInvertirAccion");
                valores.Add(rejilla.Rows[0].Cells[1].FormattedValue);
                lista.Items[0].Selected = true;             // la nueva: 9 → 7
                Pulsar(ventana, "buttonInvertirAccion");
                valores.Add(rejilla.Rows[0].Cells[1].FormattedValue);
                return DialogResult.Cancel;
            });

            Assert.Equal(new object[] { "7,00", "9,00" }, valores);
            Assert.Equal(5, Acciones(hoja).Count);
        }

        // ---- J14: editor de plantillas ----

        [Fact]
        public void J14_PlantillaEditadaYGuardadaSeRecargaConCodigosDescripcionesImagenesYComentario()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t");
            formEditorPlantilla editor = Mostrar(new formEditorPlantilla(plantilla, false));
            DataGridView rejilla = Campo<DataGridView>(editor, "datagridviewPlantilla");
            Escribir(rejilla, 1, 1, "Altura máxima del cuerpo");
            Escribir(rejilla, 2, 0, "M3");
            Escribir(rejilla, 2, 1, "Diámetro del ojo");
            Campo<TextBox>(editor, "textboxComentario").Text = "Peces de cuerpo normal";

            Pulsar(editor, "buttonGuardarCambios");

            formEditorPlantilla releida = Mostrar(new formEditorPlantilla(plantilla, false));
            Assert.Equal("Peces de cuerpo normal", Campo<TextBox>(releida, "textboxComentario").Text);
            Assert.Equal(new[]
            {
                "M1|Longitud total|" + ImagenM1,
                "M2|Altura máxima del cuerpo|",
                "M3|Diámetro del ojo|",
            }, Medidas(Campo<DataGridView>(releida, "datagridviewPlantilla")));
        }

        [Fact]
        public void EnlaceDeUnaFilaSinImagenActivaLaVistaPrevia()
        {
            string plantilla = Plantilla("General", "M1\tLongitud total\t" + ImagenM1);
            formEditorPlantilla editor = Mostrar(new formEditorPlantilla(plantilla, false));
            CheckBox vista = Campo<CheckBox>(editor, "checkboxMostrarImagen");
            vista.Checked = false;
            DataGridView rejilla = Campo<DataGridView>(editor, "datagridviewPlantilla");
            Escribir(rejilla, 1, 0, "M2");

            // Pulsar el enlace del archivo (columna 4) de la fila nueva, que no tiene imagen.
            typeof(DataGridView).GetMethod("OnCellContentClick", Privado).Invoke(rejilla, new object[] { new DataGridViewCellEventArgs(4, 1) });

            Assert.True(vista.Checked);
        }

        [Fact]
        public void GuardarPlantillaOmiteLasFilasMarcadasParaEliminarYConservaElOrdenCambiado()
        {
            string plantilla = Plantilla("General", "M1\tUno\t" + ImagenM1, "M2\tDos\t" + ImagenM1, "M3\tTres\t" + ImagenM1);
            formEditorPlantilla editor = Mostrar(new formEditorPlantilla(plantilla, false));
            DataGridView rejilla = Campo<DataGridView>(editor, "datagridviewPlantilla");
            rejilla.CurrentCell = rejilla.Rows[2].Cells[0];
            Pulsar(editor, "buttonOrdenSubir");                 // M1, M3, M2
            rejilla.Rows[0].Cells[5].Value = true;              // M1 marcada para eliminar

            Pulsar(editor, "buttonGuardarCambios");

            Assert.Equal(new[] { "M3|Tres|" + ImagenM1, "M2|Dos|" + ImagenM1 }, Medidas(rejilla));
        }

        // ---- J13: gestor de plantillas ----

        [Fact]
        public void J13_GestorListaLasPlantillasConSusMedidasYComentarioYBorraLaElegida()
        {
            Plantilla("Anguila", "M1\tLongitud total\t" + ImagenM1);
            Plantilla("General", "M1\tLongitud total\t" + ImagenM1, "M2\tAltura\t" + ImagenM1);
            formSelectorPlantilla gestor = Mostrar(new formSelectorPlantilla(m_carpeta, m_carpeta));
            ListView lista = Campo<ListView>(gestor, "listviewPlantillas");
            Campo<CheckBox>(gestor, "checkboxMostrarDetallesLista").Checked = true;

            Assert.Equal(new[] { "Anguila.ipl|1|Plantilla de prueba", "General.ipl|2|Plantilla de prueba" },
                lista.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[4].Text + "|" + i.SubItems[5].Text).OrderBy(s => s));

            lista.Items.Cast<ListViewItem>().Single(i => i.Text == "Anguila.ipl").Selected = true;
            List<string> avisos = Modales(() => Pulsar(gestor, "buttonEliminarPlantilla"), ventana => DialogResult.OK);

            Assert.Single(avisos);
            Assert.False(File.Exists(Path.Combine(m_carpeta, "Anguila.ipl")));
            Assert.Equal(new[] { "General.ipl" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void GestorMuestraLaPlantillaNuevaCreadaDesdeElAlGuardarlaYCerrarElEditor()
        {
            formSelectorPlantilla gestor = Mostrar(new formSelectorPlantilla(m_carpeta, m_carpeta));
            Pulsar(gestor, "buttonCrearPlantilla");
            formEditorPlantilla editor = Application.OpenForms.OfType<formEditorPlantilla>().Single();
            Campo<TextBox>(editor, "textboxNombrePlantilla").Text = "Raya";
            Escribir(Campo<DataGridView>(editor, "datagridviewPlantilla"), 0, 0, "M1");
            Campo<TextBox>(editor, "textboxComentario").Text = "Rayas";

            Pulsar(editor, "buttonGuardarCambios");
            Pulsar(editor, "buttonCerrar");

            Assert.True(File.Exists(Path.Combine(m_carpeta, "Raya.ipl")));
            Assert.Equal(new[] { "Raya.ipl" }, Campo<ListView>(gestor, "listviewPlantillas").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        // ---- Ayudas ----

        /// <summary>Plantilla .ipl en UTF-16 como la escribe el editor: comentario, cabecera y una línea DATA por medida.</summary>
        private string Plantilla(string nombre, params string[] medidas)
        {
            string ruta = Path.Combine(m_carpeta, nombre + ".ipl");
            File.WriteAllLines(ruta, new[] { "REMS:\tPlantilla de prueba", "CODIGO\tDESCRIPCION\tIMAGEN" }
                .Concat(medidas.Select(m => "DATA:\t" + m)), Encoding.Unicode);
            return ruta;
        }

        /// <summary>Archivo .ipf en UTF-16: plantilla, comentario, cabeceras y filas.</summary>
        private string Individuos(string plantilla, string cabecera, params string[] filas)
        {
            string ruta = Path.Combine(m_carpeta, "Muestra.ipf");
            File.WriteAllLines(ruta, new[] { plantilla, "Muestra", cabecera }.Concat(filas), Encoding.Unicode);
            return ruta;
        }

        /// <summary>Hoja nueva como la crea GestorWelviVo.NuevoArchivoIndividuos, una vez elegida la plantilla.</summary>
        private static formEditorIndividuos HojaNueva(string plantilla)
        {
            return Mostrar(new formEditorIndividuos { NuevoArchivo = true, RutaPlantilla = plantilla });
        }

        /// <summary>Archivo abierto como en GestorWelviVo.EditarArchivoIndividuos; devuelve los avisos mostrados al cargarlo.</summary>
        private static formEditorIndividuos Abrir(string archivo, out List<string> avisos)
        {
            formEditorIndividuos hoja = new formEditorIndividuos(archivo);
            avisos = Modales(() => Mostrar(hoja));
            return hoja;
        }

        /// <summary>
        /// Muestra el formulario (Load) y relanza la excepción que Mono atrapa en Load, que si no abriría su cuadro de error.
        /// En la hoja de individuos, Mono no lanza nunca CellParsing y, al terminar cualquier edición, escribe en la celda el
        /// texto del control de edición aunque no se haya tocado (al cargar, la celda 0,0 queda vacía y la hoja con cambios).
        /// En .NET una edición sin cambios no escribe nada: se anulan las ediciones y Teclear reproduce la confirmación de .NET.
        /// </summary>
        private static T Mostrar<T>(T formulario, bool edicionReal = false) where T : Form
        {
            if (formulario is formEditorIndividuos && !edicionReal)
                Campo<DataGridView>(formulario, "datagridviewIndividuos").CellBeginEdit += (s, e) => e.Cancel = true;
            Exception fallo = null;
            ThreadExceptionEventHandler anotar = (s, e) => fallo = fallo ?? e.Exception;
            Application.ThreadException += anotar;
            try { formulario.Show(); }
            finally { Application.ThreadException -= anotar; }
            if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
            return formulario;
        }

        /// <summary>Lo que hace .NET al confirmar un texto tecleado: CellParsing y, si el programa no lo convierte, el texto.</summary>
        private static void Teclear(DataGridView rejilla, int fila, int columna, string texto)
        {
            DataGridViewCell celda = rejilla.Rows[fila].Cells[columna];
            rejilla.CurrentCell = celda;
            var analisis = new DataGridViewCellParsingEventArgs(fila, columna, texto, celda.ValueType ?? typeof(object), celda.InheritedStyle);
            typeof(DataGridView).GetMethod("OnCellParsing", Privado).Invoke(rejilla, new object[] { analisis });
            celda.Value = analisis.ParsingApplied ? analisis.Value : texto;
        }

        /// <summary>
        /// Ejecuta la acción atendiendo cada ventana modal que abra: responder actúa en ella y devuelve con qué se cierra.
        /// Devuelve el texto de cada ventana (el mensaje, en los avisos). Sin responder, se cierran con OK.
        /// </summary>
        private static List<string> Modales(Action accion, Func<Form, DialogResult> responder = null)
        {
            var textos = new List<string>();
            var atendidas = new HashSet<Form>();
            Exception fallo = null;
            using (var temporizador = new System.Windows.Forms.Timer { Interval = 20 })
            {
                temporizador.Tick += (s, e) =>
                {
                    foreach (Form ventana in new ArrayList(Application.OpenForms))
                    {
                        if (!ventana.Modal || !ventana.Visible || !atendidas.Add(ventana)) continue;
                        FieldInfo mensaje = ventana.GetType().GetField("msgbox_text", Privado);
                        textos.Add(mensaje != null ? (string)mensaje.GetValue(ventana) : ventana.Text);
                        DialogResult resultado = DialogResult.OK;
                        try { if (responder != null) resultado = responder(ventana); }
                        catch (Exception ex) { fallo = fallo ?? ex; }
                        ventana.DialogResult = resultado;
                    }
                };
                temporizador.Start();
                accion();
                temporizador.Stop();
            }
            if (fallo != null) throw new Exception("Fallo dentro de una ventana modal", fallo);
            return textos;
        }

        /// <summary>En Mono los cuadros comunes se muestran en un formulario cuyo campo "owner" es el cuadro.</summary>
        private static DialogResult Elegir(Form ventana, string ruta)
        {
            object cuadro = ventana.GetType().GetField("owner", Privado)?.GetValue(ventana);
            if (cuadro is FileDialog) ((FileDialog)cuadro).FileName = ruta;
            if (cuadro is FolderBrowserDialog) ((FolderBrowserDialog)cuadro).SelectedPath = ruta;
            return DialogResult.OK;
        }

        /// <summary>Escribe en una celda del editor de plantillas como el usuario: la celda pasa a ser la actual, se edita y se confirma.</summary>
        private static void Escribir(DataGridView rejilla, int fila, int columna, string texto)
        {
            rejilla.CurrentCell = rejilla.Rows[fila].Cells[columna];
            rejilla.BeginEdit(true);
            rejilla.EditingControl.Text = texto;
            rejilla.EndEdit();
        }

        private static void Pulsar(Form formulario, string boton)
        {
            Campo<Button>(formulario, boton).PerformClick();
        }

        private static ArrayList Acciones(formEditorIndividuos hoja)
        {
            return Campo<ArrayList>(hoja, "m_alistAcciones");
        }

        private static object[] Fila(DataGridView rejilla, int fila)
        {
            return rejilla.Rows[fila].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue).ToArray();
        }

        private static int FilasDatos(DataGridView rejilla)
        {
            return rejilla.Rows.Cast<DataGridViewRow>().Count(f => !f.IsNewRow);
        }

        /// <summary>Filas del editor de plantillas como "código|descripción|ruta de la imagen".</summary>
        private static string[] Medidas(DataGridView rejilla)
        {
            return rejilla.Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow)
                .Select(f => f.Cells[0].Value + "|" + f.Cells[1].Value + "|" + f.Cells[3].Value).ToArray();
        }
    }
}
