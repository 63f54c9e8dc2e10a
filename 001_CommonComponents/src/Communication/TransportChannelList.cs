using System;
using System.Collections.ObjectModel;
using CommonComponents.Communication.Transport;

namespace CommonComponents.Communication
{
    /// <summary>
    /// The transport channels of a context.
    /// </summary>
    [Serializable]
    public sealed class TransportChannelList : Collection<TransportChannelInfo>
    {
    }
}
