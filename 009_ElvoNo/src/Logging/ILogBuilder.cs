using System;
using System.Collections;

namespace ElvoNo.Logging
{
    public interface ILogBuilder
    {
        ILogBuilder Header(string header);
        ILogBuilder KeyValue(string key, object value);
        ILogBuilder OptionalKeyValue(string key, object value);
        ILogBuilder Collection(string key, IEnumerable values);
        ILogBuilder Exception(Exception exception, string message = null);
        string End();
    }
}
