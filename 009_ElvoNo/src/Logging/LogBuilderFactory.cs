using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace ElvoNo.Logging
{
    public class LogBuilderFactory : ILogBuilderFactory
    {
        public ILogBuilder StartNew(string header)
        {
            return new LogBuilder().Header(header);
        }

        /// <summary>
        /// Builds one log entry: a header line, then one indented "key: value" line per item.
        /// </summary>
        private class LogBuilder : ILogBuilder
        {
            private readonly StringBuilder _text = new StringBuilder();

            public ILogBuilder Header(string header)
            {
                if (header != null) _text.Insert(0, header);
                return this;
            }

            public ILogBuilder KeyValue(string key, object value)
            {
                _text.AppendLine().Append("    ").Append(key).Append(": ").Append(value == null ? "<NULL>" : value.ToString());
                return this;
            }

            public ILogBuilder OptionalKeyValue(string key, object value)
            {
                return value == null ? this : KeyValue(key, value);
            }

            public ILogBuilder Collection(string key, IEnumerable values)
            {
                return KeyValue(key, values == null ? null : "[" + string.Join(", ", values.Cast<object>()) + "]");
            }

            public ILogBuilder Exception(Exception exception, string message = null)
            {
                return OptionalKeyValue("Message", message).KeyValue("Exception", exception);
            }

            public string End()
            {
                return _text.ToString();
            }
        }
    }
}
