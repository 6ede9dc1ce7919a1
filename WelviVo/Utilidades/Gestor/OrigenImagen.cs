namespace WelviVo.Utilidades.Gestor
{
    /// <summary>
    /// The Class OrigenImagen.
    /// </summary>
    public class OrigenImagen
    {
        /// <summary>
        /// All three fields start as string.Empty, so each getter returns an empty string until it
        /// is set.
        /// </summary>
        private string m_strOrigenImagen = string.Empty;
        private string m_strNombreImagen = string.Empty;
        private string m_strRutaImagen = string.Empty;

        /// <summary>
        /// Inicializa una nueva instancia de la clase OrigenImagen.
        /// </summary>
        public OrigenImagen()
        {
        } // Fin del constructor OrigenImagen

        /// <summary>
        /// Obtiene o establece el origen.
        /// </summary>
        /// <value>Origen.</value>
        public string Origen
        {
            get { return m_strOrigenImagen; }
            set { m_strOrigenImagen = value; }
        } // Fin de la propiedad Origen

        /// <summary>
        /// Obtiene o establece el nombre.
        /// </summary>
        /// <value>Nombre.</value>
        public string Nombre
        {
            get { return m_strNombreImagen; }
            set { m_strNombreImagen = value; }
        } // Fin de la propiedad Nombre

        /// <summary>
        /// Obtiene o establece la ruta.
        /// </summary>
        /// <value>Ruta.</value>
        public string Ruta
        {
            get { return m_strRutaImagen; }
            set { m_strRutaImagen = value; }
        } // Fin de la propiedad Ruta
    } // Fin de la clase OrigenImagen
}
