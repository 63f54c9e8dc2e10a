using System;
using System.Collections.Generic;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Server context.
    /// </summary>
    [Serializable]
    public sealed class ServerContext
    {
        private TransportRules transportRules;
        private TransportChannelList channelList;

        /// <summary>
        /// Initializes a new instance of the ServerContext.
        /// </summary>
        /// <param name="transportRules">Transport rules.</param>
        /// <param name="channelList">List of transport channels.</param>
        public ServerContext(TransportRules transportRules, TransportChannelList channelList)
        {
            // ReferenceEquals is used so that any == operator defined on these types does not
            // affect the null check.
            if (object.ReferenceEquals(transportRules, null))
                throw new ArgumentNullException("transportRules");

            if (object.ReferenceEquals(channelList, null))
                throw new ArgumentNullException("channelList");

            // The setters are private, so both values are fixed after construction and are never
            // null.
            TransportRules = transportRules;
            Channels = channelList;
        }

        /// <summary>
        /// Gets transport rules.
        /// </summary>
        public TransportRules TransportRules
        {
            get { return transportRules; }
            private set { transportRules = value; }
        }

        /// <summary>
        /// Gets list of channel Information.
        /// </summary>
        public TransportChannelList Channels
        {
            get { return channelList; }
            private set { channelList = value; }
        }
    }
}
