/*
 * Marks a single, non-inherited method as a pre-handler; the parameterless form passes a null
 * event name to the base attribute.
 */
namespace CommonComponents.Shared
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class PreHandlerAttribute : StrategyHandlerBaseAttribute
    {
        public PreHandlerAttribute():this(null)
        {
        }

        public PreHandlerAttribute(string eventName):base(eventName)
        {
        }
    }
}
