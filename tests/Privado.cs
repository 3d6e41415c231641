/*
 * Finds members by name through reflection on the object's runtime type, so tests can call private
 * handlers and read or set private fields.
 */
using System.Reflection;

namespace CleverControlManual.Tests
{
    /// <summary>
    /// Reaches the forms' own handlers and controls, which are private, as the window would.
    /// </summary>
    static class Privado
    {
        /// <summary>
        /// Covers instance and static members, public or not, so private designer fields and event
        /// handlers are found.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Llamar(object pObjeto, string pMetodo, params object[] pArgs)
        {
            // An unknown name makes GetMethod return null, so Invoke fails with
            // NullReferenceException. An overloaded name throws AmbiguousMatchException.
            return pObjeto.GetType().GetMethod(pMetodo, Todos).Invoke(pObjeto, pArgs);
        }

        public static T Campo<T>(object pObjeto, string pCampo)
        {
            return (T)pObjeto.GetType().GetField(pCampo, Todos).GetValue(pObjeto);
        }

        public static void Poner(object pObjeto, string pCampo, object pValor)
        {
            pObjeto.GetType().GetField(pCampo, Todos).SetValue(pObjeto, pValor);
        }
    }
}
