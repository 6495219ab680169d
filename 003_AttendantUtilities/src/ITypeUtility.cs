/*
 * Contract for looking up a property of type T by name through reflection.
 */
using System.Runtime.InteropServices;

namespace Attendant.Utilities
{
    public interface ITypeUtility
    {
        _PropertyInfo GetProperty<T>(string fieldName);
    }
}
