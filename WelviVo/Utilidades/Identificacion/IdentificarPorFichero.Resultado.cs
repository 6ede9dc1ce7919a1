namespace WelviVo.Utilidades.Identificacion
{
    using WelviVo.Utilidades.Recursos;

    internal partial class IdentificarPorFichero
    {
        #region Resultado.

        /// <summary>
        /// Fills the order, family, genus and species slots (1 to 4) of the record with the names
        /// of the identified classes; a level with no class (0) gets the not-identified text.
        /// </summary>
        private void ProcesarResultado(int[] aintNivelesIdentificados)
        {
            for (int intNivel = 0; intNivel < aintNivelesIdentificados.Length; intNivel++)
            {
                if (aintNivelesIdentificados[intNivel] > 0)
                {
                    m_arrayRegistro[intNivel + 1] = NombreClase(aintNivelesIdentificados[intNivel]);
                }
                else
                {
                    m_arrayRegistro[intNivel + 1] = GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado");
                }
            }
        }

        #endregion Resultado.
    }
}
