/*
 * Client-side context pairing a required type string with the description, transport rules and
 * channel list kept by the base class; Name reads through to the description, and a null or empty
 * type throws ArgumentNullException.
 */
using System;
using System.Diagnostics;

namespace CommonComponents.Communication
{
    [Serializable]
    [DebuggerDisplay("Name = {this.Name} Type = {ContextType}")]
    public sealed class ClientContext : ContextDetails
    {
        public ClientContext(string contextType, ContextDescription description, TransportRules transportRules, TransportChannelList channelList) :
            base(description, transportRules, channelList)
        {
            if (string.IsNullOrEmpty(contextType))
                throw new ArgumentNullException("contextType");

            ContextType = contextType;
            // A new Guid per construction, so two contexts built from one description still differ
            // by Id.
            Id = Guid.NewGuid();
        }

        public Guid Id { get; private set; }

        public string Name
        {
            get { return Description.Name; }
        }

        public string ContextType { get; private set; }
    }
}
