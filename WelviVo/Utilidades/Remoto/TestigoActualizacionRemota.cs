namespace WelviVo.Utilidades.Remoto
{
 /// <summary>
 /// Clase base para la definición de testigos de actualizaciones.
 /// </summary>
 public class TestigoActualizacionRemota
 {
   #region Propiedades

   #region InicializacionRemotaObligatoria

   private bool m_bolInicializacionRemotaObligatoria = false;

   /// <summary>
   /// Obtiene o establece el valor indicador de si debe producirse una inicialización forzada.
   /// </summary>
   public bool InicializacionRemotaObligatoria
   {
     get 
     { 
       return m_bolInicializacionRemotaObligatoria; 
     }
     set
     {
       m_bolInicializacionRemotaObligatoria = value;
     }
   }

   #endregion

   #region EjecutarActualizadorIndependienteFallo

   private bool m_bolEjecutarActualizadorIndependienteFallo = false;

   /// <summary>
   /// Obtiene o establece el valor que define si se ha producido un fallo en la 
   /// ejecución de la actualización independiente.
   /// </summary>
   public bool EjecutarActualizadorIndependienteFallo
   {
     get 
     { 
       return m_bolEjecutarActualizadorIndependienteFallo; 
     }
     set
     {
       m_bolEjecutarActualizadorIndependienteFallo = value;
     }
   }

   #endregion

   #region ActualizacionBDRequerida

   private bool m_bolActualizacionBDRequerida = false;

   /// <summary>
   /// Obtiene o establece el valor que indica si la actualización de la base de 
   /// datos ha provocado la terminación de la aplicación.
   /// </summary>
   public bool ActualizacionBDRequerida
   {
     get 
     { 
       return m_bolActualizacionBDRequerida; 
     }
     set 
     { 
       m_bolActualizacionBDRequerida = value; 
     }
   }

   #endregion

   #region ActualizacionBDDiferida

   private bool m_bolActualizacionBDDiferida = false;

   /// <summary>
   /// Obtiene o establece el valor que indica si la actualización 
   /// de la base de datos o las plantillas es diferida.
   /// </summary>
   public bool ActualizacionBDDiferida
   {
     get 
     { 
       return m_bolActualizacionBDDiferida; 
     }
     set 
     { 
       m_bolActualizacionBDDiferida = value; 
     }
   }

   #endregion

   #region ActualizacionBDRealizada

   private bool m_bolActualizacionBDRealizada = false;

   /// <summary>
   /// Obtiene o establece el valor que indica si la actualización 
   /// de la base de datos y/o plantillas se ha realizado.
   /// </summary>
   public bool ActualizacionBDRealizada
   {
     get 
     { 
       return m_bolActualizacionBDRealizada; 
     }
     set 
     { 
       m_bolActualizacionBDRealizada = value; 
     }
   }

   #endregion

   #region ActualizacionCatalogoEnCurso

   private bool m_bolActualizacionCatalogoEnCurso = false;

   /// <summary>
   /// Obtiene o establece el valor que indica si una actualización del catálogo está en curso.
   /// </summary>
   public bool ActualizacionCatalogoEnCurso
   {
     get 
     { 
       return m_bolActualizacionCatalogoEnCurso; 
     }
     set 
     { 
       m_bolActualizacionCatalogoEnCurso = value; 
     }
   }

   #endregion

   #region ActualizacionCatalogoRealizada

   private bool m_bolActualizacionCatalogoRealizada = false;

   /// <summary>
   /// Obtiene o establece el valor que indica si la actualización del catálogo se ha realizado.
   /// </summary>
   public bool ActualizacionCatalogoRealizada
   {
     get 
     { 
       return m_bolActualizacionCatalogoRealizada; 
     }
     set 
     { 
       m_bolActualizacionCatalogoRealizada = value; 
     }
   }

   #endregion

   #region RutaBDDiferida

   /// <summary>
   /// Starts as an empty string rather than null, so reading it before it is set gives no null.
   /// </summary>
   private string m_strRutaBDDiferida = string.Empty;

   /// <summary>
   /// Obtiene o establece la ruta de la base de datos diferida.
   /// </summary>
   public string RutaBDDiferida
   {
     get 
     { 
       return m_strRutaBDDiferida; 
     }
     set 
     { 
       m_strRutaBDDiferida = value; 
     }
   }

   #endregion

   #endregion

   #region Eventos

   #region FinActualizacion

   /// <summary>
   /// Evento que se produce cuando finaliza la actualización.
   /// </summary>
   public event OnFinActualizacion FinActualizacion;

   #endregion

   #region FinActualizacionCatalogo

   /// <summary>
   /// Evento que indica la finalización de la actualización del catálogo.
   /// </summary>
   public event OnFinActualizacion FinActualizacionCatalogo;

   #endregion

   #endregion

   #region Constructores

   /// <summary>
   /// Constructor de la clase.
   /// </summary>
   /// <param name="bolActualizacionBDRequerida">Indica si la actualización es requerida.</param>
   /// <param name="bolActualizacionBDDiferida">Indica si la actualización es diferida.</param>
   public TestigoActualizacionRemota(bool bolActualizacionBDRequerida, 
                                       bool bolActualizacionBDDiferida)
   {
     // The two flags passed in set the starting state. The catalogue flags always start false, so
     // ActualizacionCatalogoFinalizada does nothing until ActualizacionCatalogoEnCurso is set.
     ActualizacionBDRequerida = bolActualizacionBDRequerida;
     ActualizacionBDDiferida = bolActualizacionBDDiferida;
   }

   #endregion

   #region Métodos de "TestigoActualizacionRemota"

   /// <summary>
   /// Método que ejecuta los eventos de fin de actualización.
   /// </summary>
   public void ActualizacionRemotaFinalizada()
   {
     // FinActualizacion is raised only while ActualizacionBDRequerida is true. The flag is cleared
     // afterwards, so calling this method again does not raise the event a second time.
     if (ActualizacionBDRequerida)
     {
       // With no subscribers the event field is null, so it is checked before the call.
       if (FinActualizacion != null)
         FinActualizacion();
       // Cleared after the handlers run, so handlers still see ActualizacionBDRequerida as true.
       // If a handler throws, the flag stays set, and a later call will raise the event again.
       ActualizacionBDRequerida = false;
     }
   }

   /// <summary>
   /// Indica la finalización de la actualización del catálogo.
   /// </summary>
   public void ActualizacionCatalogoFinalizada()
   {
     // A call made while no catalogue update is in progress leaves every flag unchanged and raises
     // no event. Repeated calls therefore raise the event at most once per update.
     if (ActualizacionCatalogoEnCurso)
     { // Liberamos sólo si estamos actualizando.
       // Both flags are changed before the event is raised. Handlers therefore already see the
       // update as finished and no longer in progress, even if one of them throws.
       ActualizacionCatalogoEnCurso = false;
       ActualizacionCatalogoRealizada = true;
       if (FinActualizacionCatalogo != null)
         FinActualizacionCatalogo();
     }
   }

   #endregion
  }
}
