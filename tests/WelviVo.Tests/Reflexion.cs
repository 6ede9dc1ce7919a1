using System.Reflection;

namespace WelviVo.Tests
{
    /// <summary>
    /// Acceso a los controles y campos privados de los formularios, como los maneja el usuario.
    /// </summary>
    internal static class Reflexion
    {
        public static T Campo<T>(object objeto, string strNombre)
        {
            return (T)objeto.GetType().GetField(strNombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }
    }
}
