using System.Data;
using WelviVo.Utilidades.SQLDB;
using Xunit;

namespace WelviVo.Tests
{
    /// <summary>
    /// Primer arranque: la lista de idiomas de formConfiguracionInicial sale de la tabla Idiomas del esquema entregado.
    /// </summary>
    public class ArranqueTests
    {
        [Fact]
        public void PrimerArranqueListaLosIdiomasDelEsquema()
        {
            Datos.CrearBasesDatos(null, null);

            DataTable idiomas = GestorSQL.Idiomas();

            Assert.Equal(11, idiomas.Rows.Count);
            Assert.Equal("AR", idiomas.Rows[0]["Idioma"]);
            Assert.Contains(idiomas.Select("Idioma='ES'"), fila => (string)fila["Nombre"] == "Español");
        }
    }
}
