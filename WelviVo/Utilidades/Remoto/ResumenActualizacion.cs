using WelviVo.Utilidades.Recursos;

namespace WelviVo.Utilidades.Remoto
{
  /// <summary>
  /// Resumen de actualización de la aplicación.
  /// </summary>
  internal class ResumenActualizacion
  {
    #region Propiedades

    #region BaseDatosActualizada

    /// <summary>
    /// All counters start at zero and every pending list starts empty, so a new summary shows
    /// nothing downloaded and nothing pending.
    /// </summary>
    private bool m_bolBaseDatosActualizada = false;

    /// <summary>
    /// Indica si se ha actualizado la base de datos.
    /// </summary>
    public bool BaseDatosActualizada
    {
      get 
      { 
        return m_bolBaseDatosActualizada; 
      }
      set
      {
        m_bolBaseDatosActualizada = value;
      }
    }

    #endregion

    #region NumeroPlantillasActualizadas

    private int m_intNumeroPlantillasActualizadas = 0;

    /// <summary>
    /// Indica el número de plantillas actualizadas.
    /// </summary>
    public int NumeroPlantillasActualizadas
    {
      get 
      { 
        return m_intNumeroPlantillasActualizadas; 
      }
      set
      {
        m_intNumeroPlantillasActualizadas = value;
      }
    }

    #endregion

    #region NumeroArchivosAyudaActualizados

    private int m_intNumeroArchivosAyudaActualizados = 0;

    /// <summary>
    /// Indica el número de archivos de ayuda actualizados.
    /// </summary>
    public int NumeroArchivosAyudaActualizados
    {
      get 
      { 
        return m_intNumeroArchivosAyudaActualizados; 
      }
      set
      {
        m_intNumeroArchivosAyudaActualizados = value;
      }
    }

    #endregion

    #region NumeroArchivosBibliografiaActualizados

    private int m_intNumeroArchivosBibliografiaActualizados = 0;

    /// <summary>
    /// Indica el número de archivos de bibliografía actualizados.
    /// </summary>
    public int NumeroArchivosBibliografiaActualizados
    {
      get 
      { 
        return m_intNumeroArchivosBibliografiaActualizados; 
      }
      set
      {
        m_intNumeroArchivosBibliografiaActualizados = value;
      }
    }

    #endregion

    #region NumeroImagenesActualizadas

    private int m_intNumeroImagenesActualizadas = 0;

    /// <summary>
    /// Indica el número de imágenes actualizadas.
    /// </summary>
    public int NumeroImagenesActualizadas
    {
      get 
      { 
        return m_intNumeroImagenesActualizadas; 
      }
      set
      {
        m_intNumeroImagenesActualizadas = value;
      }
    }

    #endregion

    #region NumeroMapasActualizados

    private int m_intNumeroMapasActualizados = 0;

    /// <summary>
    /// Indica el número de mapas actualizados.
    /// </summary>
    public int NumeroMapasActualizados
    {
      get 
      { 
        return m_intNumeroMapasActualizados; 
      }
      set
      {
        m_intNumeroMapasActualizados = value;
      }
    }

    #endregion

    #region NumeroImagenesIdentificacionActualizadas

    private int m_intNumeroImagenesIdentificacionActualizadas = 0;

    /// <summary>
    /// Indica el número de imágenes de identificación actualizadas.
    /// </summary>
    public int NumeroImagenesIdentificacionActualizadas
    {
      get 
      { 
        return m_intNumeroImagenesIdentificacionActualizadas; 
      }
      set
      {
        m_intNumeroImagenesIdentificacionActualizadas = value;
      }
    }

    #endregion

    #region BaseDatosPendiente

    /// <summary>
    /// The getter returns this same list instance, so callers that add to it change this summary's
    /// contents. The setter replaces the list outright and does not check for null.
    /// </summary>
    private System.Collections.ArrayList m_adtrBaseDatosPendiente = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de archivos de base de datos pendientes.
    /// </summary>
    public System.Collections.ArrayList BaseDatosPendiente
    {
      get 
      { 
        return m_adtrBaseDatosPendiente; 
      }
      set
      {
        m_adtrBaseDatosPendiente = value;
      }
    }

    #endregion

    #region PlantillasPendientes

    private System.Collections.ArrayList m_adtrPlantillasPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de plantillas pendientes.
    /// </summary>
    public System.Collections.ArrayList PlantillasPendientes
    {
      get 
      { 
        return m_adtrPlantillasPendientes; 
      }
      set
      {
        m_adtrPlantillasPendientes = value;
      }
    }

    #endregion

    #region ArchivosAyudaPendientes

    private System.Collections.ArrayList m_adtrArchivosAyudaPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de archivos de ayuda pendientes.
    /// </summary>
    public System.Collections.ArrayList ArchivosAyudaPendientes
    {
      get 
      { 
        return m_adtrArchivosAyudaPendientes; 
      }
      set
      {
        m_adtrArchivosAyudaPendientes = value;
      }
    }

    #endregion

    #region ArchivosBibliografiaPendientes

    private System.Collections.ArrayList m_adtrArchivosBibliografiaPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de archivos de bibliografía pendientes.
    /// </summary>
    public System.Collections.ArrayList ArchivosBibliografiaPendientes
    {
      get 
      { 
        return m_adtrArchivosBibliografiaPendientes; 
      }
      set
      {
        m_adtrArchivosBibliografiaPendientes = value;
      }
    }

    #endregion

    #region ImagenesPendientes

    private System.Collections.ArrayList m_adtrImagenesPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de imágenes pendientes.
    /// </summary>
    public System.Collections.ArrayList ImagenesPendientes
    {
      get 
      { 
        return m_adtrImagenesPendientes; 
      }
      set
      {
        m_adtrImagenesPendientes = value;
      }
    }

    #endregion

    #region MapasPendientes

    private System.Collections.ArrayList m_adtrMapasPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de mapas pendientes.
    /// </summary>
    public System.Collections.ArrayList MapasPendientes
    {
      get 
      { 
        return m_adtrMapasPendientes; 
      }
      set
      {
        m_adtrMapasPendientes = value;
      }
    }

    #endregion

    #region ImagenesIdentificacionPendientes

    private System.Collections.ArrayList m_adtrImagenesIdentificacionPendientes = new System.Collections.ArrayList();

    /// <summary>
    /// Indica la lista de imágenes de identificación pendientes.
    /// </summary>
    public System.Collections.ArrayList ImagenesIdentificacionPendientes
    {
      get 
      { 
        return m_adtrImagenesIdentificacionPendientes; 
      }
      set
      {
        m_adtrImagenesIdentificacionPendientes = value;
      }
    }

    #endregion

    #region ArchivosPendientes

    private int m_intArchivosPendientes = 0;

    /// <summary>
    /// Indica el número de archivos pendientes de descargar.
    /// </summary>
    public int ArchivosPendientes
    {
      get 
      { 
        return m_intArchivosPendientes; 
      }
      set
      {
        m_intArchivosPendientes = value;
      }
    }

    #endregion

    #region BytesPendientes

    /// <summary>
    /// Held as int, so byte totals are limited to 2,147,483,647. The same limit applies to
    /// BytesDescargados.
    /// </summary>
    private int m_intBytesPendientes = 0;

    /// <summary>
    /// Indica el número de bytes pendientes de descargar.
    /// </summary>
    public int BytesPendientes
    {
      get 
      { 
        return m_intBytesPendientes; 
      }
      set
      {
        m_intBytesPendientes = value;
      }
    }

    #endregion

    #region SegundosPendientes

    private int m_intSegundosPendientes = 0;

    /// <summary>
    /// Indica el número de segundos pendientes para completar la actualización.
    /// </summary>
    public int SegundosPendientes
    {
      get 
      { 
        return m_intSegundosPendientes; 
      }
      set
      {
        m_intSegundosPendientes = value;
      }
    }

    #endregion

    #region ArchivosDescargados

    private int m_intArchivosDescargados = 0;

    /// <summary>
    /// Indica el número de archivos descargados.
    /// </summary>
    public int ArchivosDescargados
    {
      get 
      { 
        return m_intArchivosDescargados; 
      }
      set
      {
        m_intArchivosDescargados = value;
      }
    }

    #endregion

    #region BytesDescargados

    private int m_intBytesDescargados = 0;

    /// <summary>
    /// Indica el número de bytes descargados.
    /// </summary>
    public int BytesDescargados
    {
      get 
      { 
        return m_intBytesDescargados; 
      }
      set
      {
        m_intBytesDescargados = value;
      }
    }

    #endregion

    #endregion

    #region Métodos de "ResumenActualizacion"

    /// <summary>
    /// Obtiene la cadena de estado de la actualización.
    /// </summary>
    /// <returns>Cadena descriptiva del estado de la actualización.</returns>
    public string EstatusActualizacion()
    {
      // The pending counts are read only here, to pick one of four resource formats. The argument
      // order must match the placeholders in each resource string.
      string strEstatus = string.Empty;
      int intMinutos;
      int intSegundos;
      int intHoras;

      // Remaining time is shown only when files and seconds are both above zero. If either is zero
      // or negative, only the downloaded totals are shown, with arguments {0} and {1}.
      if(0<ArchivosPendientes && 0<SegundosPendientes)
      {
        // Under a minute, the raw second count is passed as argument {4}.
        if(60 > SegundosPendientes)
          strEstatus = string.Format(GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteSegundos"), 
            ArchivosDescargados, BytesDescargados, ArchivosPendientes, BytesPendientes, SegundosPendientes);
        else
        {
          // Splits the seconds into minutes and leftover seconds. For example, 3725 seconds gives
          // 62 minutes and 5 seconds.
          intMinutos = SegundosPendientes / 60;
          intSegundos = SegundosPendientes % 60;

          // From 60 minutes up, the minutes are split again. For example, 62 minutes gives 1 hour
          // and 2 minutes, so 3725 seconds is shown as 1 h 2 min 5 s in arguments {4} to {6}.
          if(60 <= intMinutos)
          {
            intHoras = intMinutos / 60;
            intMinutos = intMinutos % 60;
            strEstatus = string.Format(GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteHorasMinutosSegundos"), 
              ArchivosDescargados, BytesDescargados, ArchivosPendientes, BytesPendientes, intHoras, intMinutos, intSegundos);
          }
          else
            strEstatus = string.Format(GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescargaPendienteMinutosSegundos"), 
              ArchivosDescargados, BytesDescargados, ArchivosPendientes, BytesPendientes, intMinutos, intSegundos);
        }
      }
      else
        strEstatus = string.Format(GestorRecursos.CadenaTexto("ActualizadorRemoto_EstadisticasDescarga"), 
          ArchivosDescargados, BytesDescargados);

      return strEstatus;
    }

    #endregion
  }
}
