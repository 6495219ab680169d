/*
 * Base types for protocol messages: JalravoHeaderBase holds the type ID serialized under the JSON
 * name "ID", JalravoObjectBase exposes it on message bodies, and ClientMessage and ServerMessage
 * add visitor dispatch through Accept.
 */
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoHeaderBase
    {
        [JsonProperty(PropertyName = "ID")]
        internal JalravoMessageType MessageTypeID { get; set; }
    }

    public abstract class JalravoObjectBase
    {
        public JalravoMessageType MessageTypeID { get; internal set; }
    }

    public abstract class ClientMessage : JalravoObjectBase, IClientMessage
    {
        public abstract void Accept(IClientMessageVisitor visitor);
    }

    public abstract class ServerMessage : JalravoObjectBase, IServerMessage
    {
        public abstract void Accept(IServerMessageVisitor visitor);
    }
}
