/*
 * Looks up a public property of T by name through reflection. The result is null when no property
 * has that name.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace Attendant.Utilities
{
    public class TypeUtility : ITypeUtility
    {
        public _PropertyInfo GetProperty<T>(string fieldName)
        {
            return typeof(T).GetProperty(fieldName);
        }
    }
}
