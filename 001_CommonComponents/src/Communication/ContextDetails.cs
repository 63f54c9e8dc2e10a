using System;
using System.Collections.Generic;
using CommonComponents.Shared;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Performs function of storing information about context 
    /// and collection of wcf channels and their details corresponding.
    /// </summary>
    [Serializable]
    public class ContextDetails
    {
        private ContextDescription description;
        private TransportRules transportRules;
        private TransportChannelList channels;

        /// <summary>
        /// Initializes the ContextDetails.
        /// </summary>
        /// <param name="description">Context description.</param>
        /// <param name="transportRules">Transport rules.</param>
        /// <param name="channelList">List of transport channels.</param>
        public ContextDetails(ContextDescription description, TransportRules transportRules, TransportChannelList channelList)
        {
            // All validation happens in Initialize, which is also internal and may replace the
            // values after construction.
            Initialize(description, transportRules, channelList);
        }

        /// <summary>
        /// Gets context description.
        /// </summary>
        public ContextDescription Description
        {
            get { return description; }
            private set { description = value; }
        }

        /// <summary>
        /// Gets transport rules.
        /// </summary>
        public TransportRules TransportRules
        {
            get { return transportRules;}
            private set { transportRules = value;}
        }

        /// <summary>
        /// Gets channel list
        /// </summary>
        public TransportChannelList Channels
        {
            get { return channels; }
            private set { channels = value; }
        }

        internal void Initialize(ContextDescription description, TransportRules transportRules, TransportChannelList channelInfoList)
        {
            // All three arguments are checked before any field is set, so a failed call leaves the
            // existing values unchanged.
            if (object.ReferenceEquals(description, null))
                throw new ArgumentNullException("description");

            if (object.ReferenceEquals(transportRules, null))
                throw new ArgumentNullException("transportRules");

            if (object.ReferenceEquals(channelInfoList, null))
                throw new ArgumentNullException("channelInfoList");

            // ReferenceEquals is used above so that any == operator on these types does not affect
            // the null checks.
            Description = description;
            TransportRules = transportRules;
            Channels = channelInfoList;
        }
    }
}
