using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using WelviVo.Utilidades.Identificacion;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;

namespace WelviVo.Formularios
{
    /// <summary>
    /// Identificación de los individuos de un archivo de medidas: cada línea identificada se escribe
    /// en el archivo de salida (código, orden, familia, género y especie) y todas se listan con su
    /// resultado o el motivo del rechazo.
    /// </summary>
    public partial class frmIdentificarPorFichero : Form
    {
        #region VARIABLES MIEMBRO

        // Línea de cabecera de los archivos de individuos (ruta de la plantilla, comentario y cabecera).
        private const int LineaCabeceras = 3;

        #endregion

        public frmIdentificarPorFichero()
        {
            InitializeComponent();
            openfiledialogEntrada.Filter = GestorRecursos.CadenaTexto("EditorIndividuos_FiltroArchivoIndividuos");
        }

        #region EVENTOS DEL FORMULARIO

        private void buttonArchivoEntrada_Click(object sender, EventArgs e)
        {
            if (openfiledialogEntrada.ShowDialog(this) == DialogResult.OK)
            {
                textboxArchivoEntrada.Text = openfiledialogEntrada.FileName;
                // Propone como salida un archivo de texto junto al de entrada.
                if (textboxArchivoSalida.Text.Length == 0)
                {
                    textboxArchivoSalida.Text = Path.ChangeExtension(openfiledialogEntrada.FileName, ".txt");
                }
            }
        }

        private void buttonArchivoSalida_Click(object sender, EventArgs e)
        {
            if (savefiledialogSalida.ShowDialog(this) == DialogResult.OK)
            {
                textboxArchivoSalida.Text = savefiledialogSalida.FileName;
            }
        }

        /// <summary>
        /// Procesa el archivo de entrada con IdentificarPorFichero y lista cada línea procesada.
        /// </summary>
        private void buttonIdentificar_Click(object sender, EventArgs e)
        {
            if (textboxArchivoEntrada.Text.Length == 0 || textboxArchivoSalida.Text.Length == 0) return;

            listviewResultados.Items.Clear();
            Cursor = Cursors.WaitCursor;
            try
            {
                using (StreamReader archivoEntrada = new StreamReader(textboxArchivoEntrada.Text, true))
                using (StreamWriter archivoSalida = new StreamWriter(textboxArchivoSalida.Text, false, Encoding.Unicode))
                {
                    IdentificarPorFichero identificacion = new IdentificarPorFichero(GestorSQL.CadenaConexionBDIPez(), archivoEntrada, archivoSalida, LineaCabeceras);
                    identificacion.NuevaLineaProcesada += new OnNuevaLineaProcesada(identificacion_NuevaLineaProcesada);
                    identificacion.ExcepcionTerminacionProceso += new OnExcepcionProceso(identificacion_ExcepcionTerminacionProceso);
                    identificacion.FinDeProceso += new OnFinDeProceso(identificacion_FinDeProceso);
                    identificacion.Procesar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Abre las imágenes del individuo identificado seleccionado.
        /// </summary>
        private void listviewResultados_DoubleClick(object sender, EventArgs e)
        {
            if (listviewResultados.SelectedItems.Count == 0 || !(bool)listviewResultados.SelectedItems[0].Tag) return;

            ListViewItem item = listviewResultados.SelectedItems[0];
            formImagenesIdentificacion formImagenes = new formImagenesIdentificacion(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text);
            formImagenes.Show();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region EVENTOS DE LA IDENTIFICACIÓN

        /// <summary>
        /// El registro se reutiliza en cada línea: se copian sus campos (código y, si está
        /// identificada, orden, familia, género y especie).
        /// </summary>
        private void identificacion_NuevaLineaProcesada(bool bolIdentificado, object[] arrayRegistro, string strMensaje)
        {
            ListViewItem item = new ListViewItem(Convert.ToString(arrayRegistro[0]));
            for (int intCampo = 1; intCampo <= 4; intCampo++)
            {
                item.SubItems.Add(bolIdentificado ? Convert.ToString(arrayRegistro[intCampo]) : string.Empty);
            }
            item.SubItems.Add(strMensaje);
            item.Tag = bolIdentificado;
            if (!bolIdentificado)
            {
                item.ForeColor = System.Drawing.Color.Red;
            }
            listviewResultados.Items.Add(item);
        }

        private void identificacion_ExcepcionTerminacionProceso(string strMensaje)
        {
            MessageBox.Show(this, strMensaje, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void identificacion_FinDeProceso()
        {
            foreach (ColumnHeader columna in listviewResultados.Columns)
            {
                columna.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        #endregion
    }
}
