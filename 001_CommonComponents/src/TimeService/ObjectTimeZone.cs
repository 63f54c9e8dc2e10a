using System;

namespace CommonComponents.TimeService
{
    /// <summary>
    /// The time zone of an object, given by its offset from UTC.
    /// </summary>
    [Serializable]
    public class ObjectTimeZone
    {
        public ObjectTimeZone(TimeSpan offset)
        {
            Offset = offset;
        }

        public TimeSpan Offset { get; private set; }
    }
}
