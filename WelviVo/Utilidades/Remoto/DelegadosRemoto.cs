namespace WelviVo.Utilidades.Remoto
{
    /// <summary>
    /// Inicio de una actualización remota con el número de actualizaciones previstas.
    /// </summary>
    public delegate void OnInicioActualizacion(int intNumeroActualizacionesPrevistas, bool bolGeneraraDetalle, string strComentario);

    /// <summary>
    /// Aviso de que un archivo requiere actualización.
    /// </summary>
    public delegate void OnArchivoRequiereActualizacion(bool bolActualizacionRequerida);

    /// <summary>
    /// Error en el proceso de actualización.
    /// </summary>
    public delegate void OnErrorProcesoActualizacion(string strComentario);

    /// <summary>
    /// Fin de la actualización de una base de datos.
    /// </summary>
    public delegate void OnBaseDatosActualizada(bool bolOperacionCorrecta, string strComentario);

    /// <summary>
    /// Fin de la actualización de una plantilla.
    /// </summary>
    public delegate void OnPlantillaActualizada(bool bolOperacionCorrecta, string strPlantilla, string strComentario);

    /// <summary>
    /// Fin de la actualización de una imagen.
    /// </summary>
    public delegate void OnImagenActualizada(bool bolOperacionCorrecta, string strImagen, string strComentario);

    /// <summary>
    /// Fin de la actualización de un archivo de ayuda.
    /// </summary>
    public delegate void OnArchivoAyudaActualizado(bool bolOperacionCorrecta, string strArchivoAyuda, string strComentario);

    /// <summary>
    /// Fin de la actualización de un mapa.
    /// </summary>
    public delegate void OnMapaActualizado(bool bolOperacionCorrecta, string strMapa, string strComentario);

    /// <summary>
    /// Fin de la actualización de un archivo de bibliografía.
    /// </summary>
    public delegate void OnArchivoBibliografiaActualizado(bool bolOperacionCorrecta, string strArchivoBibliografia, string strComentario);

    /// <summary>
    /// Fin de la actualización.
    /// </summary>
    public delegate void OnFinActualizacion();
}
