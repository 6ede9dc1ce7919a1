namespace WelviVo.Utilidades.Gestor
{
    /// <summary>
    /// Página de configuración que abre formConfiguracionAplicacion.
    /// </summary>
    public enum TipoConfiguracion
    {
        Idioma,
        PuertoSerie,
        SoporteRemoto
    }

    /// <summary>
    /// Origen de las lecturas del calibre; el código almacenado en la configuración es 1 para puerto serie y 2 para USB.
    /// </summary>
    public enum TipoOrigenCalibre
    {
        PuertoSerie = 1,
        USB = 2
    }

    /// <summary>
    /// Paridad del puerto serie del calibre.
    /// </summary>
    public enum TipoParidadPuertoSerie
    {
        Par,
        Impar,
        Ninguna
    }

    /// <summary>
    /// Bits de parada del puerto serie del calibre.
    /// </summary>
    public enum TipoBitsParadaPuertoSerie
    {
        Ninguno,
        Uno,
        UnoMedio,
        Dos
    }

    /// <summary>
    /// Programa externo con el que se abre un archivo de individuos.
    /// </summary>
    public enum TipoAperturaArchivoIndividuos
    {
        Texto,
        Excel
    }

    /// <summary>
    /// Nivel jerárquico de una clase: los niveles de identificación 0 a 3 son orden, familia, género y especie.
    /// </summary>
    public enum TipoNivelJerarquico
    {
        Desconocido,
        Orden,
        Familia,
        Genero,
        Especie
    }

    /// <summary>
    /// Tipo de pez de las imágenes de medidas; su valor es la columna Tipo_Pez de MedidasDescripcion.
    /// </summary>
    public enum TipoPez
    {
        Normal = 0,
        PlanoDerecha = 1,
        PlanoIzquierda = 2,
        Raya = 3,
        Tiburon = 4,
        Anguiliformes = 5,
        Myxini = 6,
        Cephalaspidoforme = 7,
        Holocefalo = 8,
        Syngnathiformes = 9,
        Sarcopterygii = 10,
        Lophiiformes = 11
    }

    /// <summary>
    /// Aviso de que se ha terminado de editar una entidad (por ejemplo una plantilla) guardada en la ruta dada.
    /// </summary>
    public delegate void DelegadoFinEdicionEntidad(string strRutaEntidad);

    /// <summary>
    /// Aviso de una nueva imagen seleccionada para su visualización.
    /// </summary>
    public delegate void DelegadoVisualizacionImagenes(string strOrigenImagen, string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico);

    /// <summary>
    /// Invocación en el hilo del formulario.
    /// </summary>
    public delegate void DelegadoGestorInvocacionAsincrona();

    /// <summary>
    /// Aviso de las operaciones de espera.
    /// </summary>
    public delegate void DelegadoGestorOperacionesEspera();
}
