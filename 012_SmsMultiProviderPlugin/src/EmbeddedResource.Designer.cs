namespace SmsMultiProviderPlugin
{
    /// <summary>The option screen's strings (EmbeddedResource.resx): one entry per key and language suffix (_IT, _EN, ...).</summary>
    internal class EmbeddedResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SmsMultiProviderPlugin.EmbeddedResource", typeof(EmbeddedResource).Assembly);
                return resourceMan;
            }
        }
    }
}
