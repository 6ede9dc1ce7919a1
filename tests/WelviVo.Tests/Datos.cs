using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace WelviVo.Tests
{
    /// <summary>
    /// Bases de datos de prueba: el esquema que entrega el programa (BD/*.sql) más las filas de cada prueba,
    /// creadas en la carpeta BD junto al ejecutable, donde el programa las busca.
    /// </summary>
    internal static class Datos
    {
        public static string CarpetaPrograma
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        public static void CrearBasesDatos(string strFilasIdentificacion, string strFilasNombres)
        {
            CrearBaseDatos("Identificacion", strFilasIdentificacion);
            CrearBaseDatos("Nombres", strFilasNombres);
        }

        private static void CrearBaseDatos(string strNombre, string strFilas)
        {
            string strCarpeta = Path.Combine(CarpetaPrograma, "BD");
            string strRuta = Path.Combine(strCarpeta, strNombre + ".bd");
            SQLiteConnection.ClearAllPools();
            if (File.Exists(strRuta)) File.Delete(strRuta);
            string strEsquema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Datos).Assembly.Location), "BD", strNombre + ".sql"));
            using (SQLiteConnection conexion = new SQLiteConnection("data source=" + strRuta + "; Version=3;"))
            {
                conexion.Open();
                using (SQLiteCommand comando = new SQLiteCommand(strEsquema + (strFilas ?? string.Empty), conexion))
                {
                    comando.ExecuteNonQuery();
                }
            }
        }
    }
}
