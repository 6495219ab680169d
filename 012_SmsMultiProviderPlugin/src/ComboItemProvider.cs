/*
 * Pairs a provider's display name with its ID, so a combo box shows the name through ToString
 * while callers read the ID back from the selected item.
 */
using TorbeTro;

namespace SmsMultiProviderPlugin
{
    public class ComboItemProvider
    {
        protected string _ProviderName;
        protected string _ProviderID;

        public string ProviderID
        {
            get { return _ProviderID; }
        }

        public ComboItemProvider(string name, string id)
        {
            _ProviderName = name;
            _ProviderID = id;
        }

        public override string ToString()
        {
            return _ProviderName;
        }
    }
}
