/*
 * Two small holders each pair an object value with a text (a description for an option, or a
 * string key) and print themselves as comma-separated, semicolon-terminated text.
 */
namespace ApplicationSuite.Core.SettingsManagers
{
    /// <summary>
    ///   Cette classe ne contiendra que la forme à utiliser pour les options.
    /// </summary>
    public class SvEnumerablePropertyValues
    {
        public SvEnumerablePropertyValues(object value, string desc)
        {
            Value = value;
            Desc = desc;
        }

        /// <summary>
        /// Internal setters let code in the same assembly replace the value or description, while
        /// other assemblies can only read them.
        /// </summary>
        public object Value { get; internal set; }
        public string Desc { get; internal set; }

        public override string ToString()
        {
            return string.Format("Value={0},Desc={1};", Value, Desc);
        }
    }

    public class SvPropertyKeyValuePair
    {
        public SvPropertyKeyValuePair(string key, object value)
        {
            Value = value;
            Key = key;
        }

        public object Value { get; private set; }

        public string Key { get; private set; }

        public override string ToString()
        {
            // For key "size" and value 3 this gives "key=size,Value=3;", and a null value prints
            // as empty.
            return string.Format("key={0},Value={1};", Key, Value);
        }
    }
}
