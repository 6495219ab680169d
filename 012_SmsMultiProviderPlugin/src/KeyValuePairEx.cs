using System;

namespace SmsMultiProviderPlugin
{
    /// <summary>A key and its value that XmlSerializer can read and write (the providers file's lists).</summary>
    [Serializable]
    public class KeyValuePairEx<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
