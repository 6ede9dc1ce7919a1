using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelviVo.Formularios;
using WelviVo.Properties;
using WelviVo.Utilidades.Identificacion;
using WelviVo.Utilidades.Medidas;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;
using Xunit;
using static WelviVo.Tests.Reflexion;

namespace WelviVo.Tests
{
    /// <summary>
    /// Identificación por pantalla (J15, IdentificarPez con la secuencia de frmIdentificarPorPantalla) y
    /// por fichero (J16, IdentificarPorFichero como lo usa frmIdentificarPorFichero) sobre un modelo pequeño:
    /// órdenes 1 (neutra) y 2 por M2/M1 (dos hijos, logística); familias 11 (neutra), 12 y 13 por M3/M1
    /// (tres hijos, softmax); el resto de niveles con un solo hijo neutro.
    /// </summary>
    public class IdentificacionTests
    {
        private static void CrearModelo(bool bolAplicableOrden2 = true, double dblDesviacionOrden2 = 0.02)
        {
            const string Filas = @"
INSERT INTO Medidas (medida_id, acronimo) VALUES (1,'M1'), (2,'M2'), (3,'M3');
INSERT INTO Clases (clase_id, nombre, nivel, madre_id, interseccion) VALUES
  (1,'Ordenus primus',1,0,0), (2,'Ordenus secundus',1,0,-10),
  (11,'Familia prima',2,1,0), (12,'Familia secunda',2,1,-10), (13,'Familia tertia',2,1,-30), (21,'Familia quarta',2,2,0),
  (111,'Genus primum',3,11,0), (121,'Genus secundum',3,12,0), (131,'Genus tertium',3,13,0), (211,'Genus quartum',3,21,0),
  (1111,'Species prima',4,111,0), (1211,'Species secunda',4,121,0), (1311,'Species tertia',4,131,0), (2111,'Species quarta',4,211,0);
INSERT INTO MedidasIdentificacion (clase_id, medida_id, ecuacion, media, desviacion, casos, aplicable) VALUES
  (1,2,0,0.1,0.02,30,1), (2,2,40,0.4,{0},25,{1}),
  (11,3,0,0.1,0.05,20,1), (12,3,50,0.3,0.05,21,1), (13,3,100,0.6,0.05,22,1),
  (1311,3,0,0.6,0.05,18,1);";
            Datos.CrearBasesDatos(string.Format(CultureInfo.InvariantCulture, Filas, dblDesviacionOrden2, bolAplicableOrden2 ? 1 : 0), null);
        }

        private static string Texto(string strClave)
        {
            return GestorRecursos.CadenaTexto(strClave);
        }

        #region J15: identificación por pantalla

        /// <summary>
        /// Como frmIdentificarPorPantalla.ComprobarMedidas: M1 en el primer nivel y luego las medidas que pide
        /// cada nivel (valores brutos, en el orden M1, M2, M3), e Identificar.
        /// </summary>
        private static bool IdentificarNivel(IdentificarPez pez, params double[] adblMedidas)
        {
            if (pez.NivelActual == 0) pez.Medicion(Definicion.MedidaProporcionada, adblMedidas[0]);
            foreach (int intMedida in pez.MedidasNecesarias) pez.Medicion(intMedida, adblMedidas[intMedida - 1]);
            return pez.Identificar();
        }

        private static SQLiteConnection Conexion()
        {
            SQLiteConnection conexion = new SQLiteConnection(GestorSQL.CadenaConexionBDIPez());
            conexion.Open();
            return conexion;
        }

        [Fact]
        public void J15_IdentificaUnEjemplarHastaLaEspecieConLasEtiquetasDelFormulario()
        {
            CrearModelo();
            using (SQLiteConnection conexion = Conexion())
            {
                IdentificarPez pez = new IdentificarPez(conexion);
                Assert.Equal(new object[] { 2 }, pez.MedidasNecesarias.ToArray());
                while (!pez.Finalizado)
                {
                    Assert.True(IdentificarNivel(pez, 200, 20, 120));
                }

                Assert.Equal(new[] { 1, 13, 131, 1311 }, pez.NivelesIdentificados);
                // Acabada con éxito en el último nivel, pulsar Identificar otra vez no la reabre.
                Assert.True(pez.IdentificadoOk);
                pez.DesbloquearFinal();
                Assert.True(pez.Finalizado);
                // Etiquetas de nivel como NivelIdentificado: nombre y, en la especie, " (casos mínimos)".
                List<string> etiquetas = new List<string>();
                for (int intNivel = 0; intNivel < Definicion.NivelMaximoClasificacion; intNivel++)
                {
                    using (SQLiteDataReader dr = GestorSQL.InformacionNodoDR(pez.NivelesIdentificados[intNivel]))
                    {
                        Assert.True(dr.Read());
                        etiquetas.Add(dr["nombre"].ToString());
                    }
                }
                etiquetas[3] += GestorSQL.DescriptorNumeroIndividuosEnClase(pez.NivelesIdentificados[3]);
                Assert.Equal(new[] { "Ordenus primus", "Familia tertia", "Genus tertium", "Species tertia (18)" }, etiquetas);
            }
        }

        /// <summary>
        /// El formulario pide M1 sin valor: con sólo M2 escrita, Identificar no avanza; con M1, identifica el orden.
        /// </summary>
        [Fact]
        public void J15_ElFormularioNoIdentificaHastaQueSeEscribeM1()
        {
            CrearModelo();
            bool bolCalibre = Settings.Default.HabilitarCalibre;
            Settings.Default.HabilitarCalibre = false;
            try
            {
                using (frmIdentificarPorPantalla formulario = new frmIdentificarPorPantalla())
                {
                    formulario.Show();
                    DataGridView rejilla = Campo<DataGridView>(formulario, "dgrMedidas");
                    Func<int, DataGridViewCell> valor = intMedida => rejilla.Rows.Cast<DataGridViewRow>()
                        .Single(f => (int)f.Cells["medida_id"].Value == intMedida).Cells["valor"];
                    Assert.Equal((double)MedidaValor.ValorInicio, valor(Definicion.MedidaProporcionada).Value);

                    valor(2).Value = 20d;
                    Campo<Button>(formulario, "btnIdentificar").PerformClick();
                    Assert.Equal(0, formulario.IdentificacionPez.NivelActual);

                    valor(Definicion.MedidaProporcionada).Value = 200d;
                    Campo<Button>(formulario, "btnIdentificar").PerformClick();
                    Assert.Equal(1, formulario.IdentificacionPez.NivelesIdentificados[0]);
                    Assert.Equal(1, formulario.IdentificacionPez.NivelActual);
                }
            }
            finally
            {
                Settings.Default.HabilitarCalibre = bolCalibre;
            }
        }

        /// <summary>
        /// Con una cultura de punto decimal, la trama del calibre "012.34" se toma como 12,34 en la celda de M1.
        /// </summary>
        [Fact]
        public void J15_LecturaDelCalibreConCulturaDePuntoDecimalEsLaMedidaLeida()
        {
            CrearModelo();
            bool bolCalibre = Settings.Default.HabilitarCalibre;
            CultureInfo culturaPrevia = Thread.CurrentThread.CurrentCulture;
            Settings.Default.HabilitarCalibre = false;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (frmIdentificarPorPantalla formulario = new frmIdentificarPorPantalla())
                {
                    formulario.Show();
                    DataGridView rejilla = Campo<DataGridView>(formulario, "dgrMedidas");
                    DataGridViewCell m1 = rejilla.Rows.Cast<DataGridViewRow>()
                        .Single(f => (int)f.Cells["medida_id"].Value == Definicion.MedidaProporcionada).Cells["valor"];
                    rejilla.CurrentCell = m1;
                    // Sumando lecturas la celda no cambia: un valor mal leído no llega a confirmarse (abriría un aviso).
                    Campo<CheckBox>(formulario, "checkboxSumarValoresPuerto").Checked = true;

                    typeof(frmIdentificarPorPantalla).GetField("m_strbMedidadPuertoCalibreEnCurso", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(formulario, new StringBuilder("xx012.34\r"));
                    typeof(frmIdentificarPorPantalla).GetMethod("ProcesaLecturaPuertoCalibre", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(formulario, null);

                    // La edición que abre la lectura se anula antes de cerrar, por la misma razón.
                    string strLeido = m1.Value.ToString();
                    rejilla.CancelEdit();
                    Assert.Equal(12.34, double.Parse(strLeido));
                }
            }
            finally
            {
                Settings.Default.HabilitarCalibre = bolCalibre;
                Thread.CurrentThread.CurrentCulture = culturaPrevia;
            }
        }

        /// <summary>
        /// Dos hijos (órdenes): logística frente a la neutra; tres hijos (familias): softmax frente a la neutra;
        /// un hijo (familia de 2): probabilidad 1. Los valores brutos darían otra clase si no se dividieran por
        /// M1, también en el segundo nivel, donde M1 ya no se vuelve a dar.
        /// </summary>
        [Theory]
        [InlineData(100, 10, 10, 1, 11)]   // M2/M1 0,1: orden neutro; M3/M1 0,1: familia neutra
        [InlineData(50, 5, 15, 1, 12)]     // M3/M1 0,3: gana la familia 12 frente a la 13 y la neutra
        [InlineData(250, 100, 0, 2, 21)]   // M2/M1 0,4: orden 2, cuya única familia no pide medidas
        public void J15_CadaHijoGanaSegunSusProporcionesAM1(double m1, double m2, double m3, int intOrden, int intFamilia)
        {
            CrearModelo();
            using (SQLiteConnection conexion = Conexion())
            {
                IdentificarPez pez = new IdentificarPez(conexion);
                Assert.True(IdentificarNivel(pez, m1, m2, m3));
                Assert.True(IdentificarNivel(pez, m1, m2, m3));
                Assert.Equal(new[] { intOrden, intFamilia }, pez.NivelesIdentificados.Take(2));
            }
        }

        /// <summary>
        /// La clase ganadora se rechaza si una medida pedida se aparta más de 3 desviaciones de su media, solo si
        /// la medida es aplicable y su desviación es mayor que 0; en la clase neutra cuentan todas sus medidas.
        /// </summary>
        [Theory]
        [InlineData(55, true, 0.02, 2, true)]    // (0,55 - 0,4) / 0,02 = 7,5 desviaciones
        [InlineData(55, false, 0.02, 2, false)]  // no aplicable
        [InlineData(55, true, 0.0, 2, false)]    // sin desviación
        [InlineData(45, true, 0.02, 2, false)]   // 2,5 desviaciones
        [InlineData(20, true, 0.02, 1, true)]    // gana la neutra (Z = -2) a 5 desviaciones de su media 0,1
        public void J15_LaMedidaDesviadaRechazaLaClaseSoloSiAplicableYConDesviacion(double m2, bool bolAplicable, double dblDesviacion, int intOrden, bool bolDesviada)
        {
            CrearModelo(bolAplicable, dblDesviacion);
            using (SQLiteConnection conexion = Conexion())
            {
                IdentificarPez pez = new IdentificarPez(conexion);
                Assert.Equal(!bolDesviada, IdentificarNivel(pez, 100, m2, 0));
                Assert.Equal(bolDesviada ? 0 : intOrden, pez.NivelesIdentificados[0]);
                Assert.Equal(bolDesviada ? intOrden : 0, pez.NodoDesviado);
            }
        }

        #endregion

        #region J16: identificación por fichero

        private sealed class ResultadoFichero
        {
            public List<string> Salida = new List<string>();
            public List<string> Lineas = new List<string>();
            public List<string> Excepciones = new List<string>();
            public int Fines;
        }

        /// <summary>
        /// Como frmIdentificarPorFichero: archivo .ipf en UTF-16 (plantilla, comentario, cabecera en la línea 3 y
        /// filas), salida UTF-16 y los tres eventos. Cada línea procesada se anota como la lista del formulario:
        /// +/- código, orden, familia, género y especie (vacíos si no está identificada) y el mensaje.
        /// </summary>
        private static ResultadoFichero ProcesarFichero(string strCabecera, params string[] astrLineas)
        {
            string strTexto = "C:\\WelviVo\\IPL\\ES\\General.ipl\r\nCampaña de prueba\r\n" + strCabecera + "\r\n" + string.Join("\r\n", astrLineas) + "\r\n";
            byte[] abytEntrada = Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(strTexto)).ToArray();
            ResultadoFichero resultado = new ResultadoFichero();
            using (StreamReader entrada = new StreamReader(new MemoryStream(abytEntrada), true))
            using (MemoryStream msSalida = new MemoryStream())
            using (StreamWriter salida = new StreamWriter(msSalida, Encoding.Unicode))
            {
                IdentificarPorFichero identificacion = new IdentificarPorFichero(GestorSQL.CadenaConexionBDIPez(), entrada, salida, 3);
                identificacion.NuevaLineaProcesada += (bolIdentificado, registro, strMensaje) =>
                    resultado.Lineas.Add((bolIdentificado ? "+" : "-") + string.Join("\t", Enumerable.Range(0, 5).Select(i => i == 0 || bolIdentificado ? registro[i].ToString() : "")) + "\t" + strMensaje);
                identificacion.ExcepcionTerminacionProceso += strMensaje => resultado.Excepciones.Add(strMensaje);
                identificacion.FinDeProceso += () => resultado.Fines++;
                identificacion.Procesar();
                salida.Flush();
                resultado.Salida.AddRange(Encoding.Unicode.GetString(msSalida.ToArray()).TrimStart('\uFEFF').Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries));
            }
            return resultado;
        }

        private static string CabeceraSalida()
        {
            return string.Join("\t", new[] { "Codigo", "Orden", "Familia", "Genero", "Especie" }.Select(s => Texto("IdentificacionPorFichero_ArchivoIdentificadosColumna" + s)));
        }

        private const string Cabecera = "Código\tM1\tM2\tM3";
        private const string Prima = "Ordenus primus\tFamilia prima\tGenus primum\tSpecies prima";
        private const string Secunda = "Ordenus primus\tFamilia secunda\tGenus secundum\tSpecies secunda";
        private const string Tertia = "Ordenus primus\tFamilia tertia\tGenus tertium\tSpecies tertia";
        private const string Quarta = "Ordenus secundus\tFamilia quarta\tGenus quartum\tSpecies quarta";

        [Fact]
        public void J16_IdentificaLosEjemplaresDelFicheroYEscribeSuTaxonomia()
        {
            CrearModelo();

            ResultadoFichero resultado = ProcesarFichero(Cabecera, "P1\t100\t10\t10", "P2\t200\t20\t120", "", "P3\t100\t40\t5", "", "");

            Assert.Equal(new[] { CabeceraSalida(), "P1\t" + Prima, "P2\t" + Tertia, "P3\t" + Quarta }, resultado.Salida);
            Assert.Equal(new[] { "+P1\t" + Prima + "\t", "+P2\t" + Tertia + "\t", "+P3\t" + Quarta + "\t" }, resultado.Lineas);
            Assert.Empty(resultado.Excepciones);
            Assert.Equal(1, resultado.Fines);
        }

        [Fact]
        public void J16_UnaCabeceraSinLasMedidasDelModeloSeRechazaConLaListaDeLasQueFaltan()
        {
            CrearModelo();

            ResultadoFichero resultado = ProcesarFichero("Código\tM1\tM9", "P1\t100\t10");

            Assert.Equal(new[] { Texto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorFaltanMedidasCabecera") + "M2, M3" }, resultado.Excepciones);
            Assert.Empty(resultado.Salida);
            Assert.Empty(resultado.Lineas);
            Assert.Equal(1, resultado.Fines);
        }

        /// <summary>
        /// Una línea con una medida pedida no numérica, vacía o ausente se notifica como no identificada, no se
        /// escribe, y el proceso sigue con la siguiente.
        /// </summary>
        [Theory]
        [InlineData("P1\t100\tabc\t10", "M2")]
        [InlineData("P1\t100\t10\t", "M3")]
        [InlineData("P1\t100\t10", null)]   // sin la columna M3: se notifica con el mensaje genérico
        public void J16_UnaLineaConMedidasNoValidasSeNotificaYNoSeEscribe(string strLinea, string strFaltan)
        {
            CrearModelo();

            ResultadoFichero resultado = ProcesarFichero(Cabecera, strLinea, "P2\t100\t10\t10");

            Assert.Equal(new[] { CabeceraSalida(), "P2\t" + Prima }, resultado.Salida);
            Assert.Equal(2, resultado.Lineas.Count);
            Assert.StartsWith("-P1\t\t\t\t\t", resultado.Lineas[0]);
            string strMensaje = resultado.Lineas[0].Substring("-P1\t\t\t\t\t".Length);
            if (strFaltan != null)
                Assert.Equal(Texto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorResumenFaltanMedidasRegistro") + strFaltan, strMensaje);
            else
                Assert.NotEmpty(strMensaje);
            Assert.Equal("+P2\t" + Prima + "\t", resultado.Lineas[1]);
        }

        /// <summary>
        /// Las medidas se dividen por M1: las mismas proporciones a otro tamaño (con coma o punto decimal) dan la
        /// misma especie, y las mismas medidas con otra M1 dan otra.
        /// </summary>
        [Theory]
        [InlineData("es-ES")]
        [InlineData("en-US")]
        public void J16_LasMedidasSeProporcionanAM1(string strCultura)
        {
            CrearModelo();
            CultureInfo culturaPrevia = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(strCultura);
            try
            {
                ResultadoFichero resultado = ProcesarFichero(Cabecera, "A\t100\t10\t60", "B\t12,5\t1,25\t7,5", "C\t12.5\t1.25\t7.5", "D\t200\t10\t60");

                Assert.Equal(new[] { CabeceraSalida(), "A\t" + Tertia, "B\t" + Tertia, "C\t" + Tertia, "D\t" + Secunda }, resultado.Salida);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culturaPrevia;
            }
        }

        /// <summary>
        /// Un ejemplar cuya familia ganadora (13, M3/M1 = 1 frente a 0,6 ± 0,05) queda desviada se escribe con su
        /// orden y "no identificado" en los niveles siguientes; el evento da la clase candidata y su medida desviada.
        /// </summary>
        [Fact]
        public void J16_UnEjemplarDesviadoSeEscribeHastaElUltimoNivelIdentificadoConSuCandidata()
        {
            CrearModelo();

            ResultadoFichero resultado = ProcesarFichero(Cabecera, "P9\t100\t10\t100");

            string strNoIdentificado = Texto("IdentificacionInteractiva_NoIdentificado");
            string strNiveles = string.Join("\t", "Ordenus primus", strNoIdentificado, strNoIdentificado, strNoIdentificado);
            string strCandidata = Texto("IdentificacionPorFichero_ArchivoIdentificadosClasesPosibles") + "Familia tertia" +
                string.Format(Texto("IdentificacionPorArchivo_ArchivoIdentificadosMedidaDesviadaSuperiorMedia"), "3", 22);
            Assert.Equal(new[] { CabeceraSalida(), "P9\t" + strNiveles }, resultado.Salida);
            Assert.Equal(new[] { "+P9\t" + strNiveles + "\t" + strCandidata }, resultado.Lineas);
        }

        #endregion
    }
}
