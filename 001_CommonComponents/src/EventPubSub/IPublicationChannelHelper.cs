using System;
using System.Collections.Generic;

namespace CommonComponents.EventPubSub
{
    /// <summary>
    /// Вспомогательные методы для опубликования событий.
    /// </summary>
    public static class IPublicationChannelHelper
    {
        /// <summary>
        /// Публикует указанное событие.
        /// </summary>
        /// <param name="channel">Объект опубликования событий.</param>
        /// <param name="name">Имя публикуемого события.</param>
        /// <param name="createTime">Время порождения события.</param>
        /// <param name="otherAttributes">Словарь, содержащий имена и значения аттрибутов события.</param>
        /// <returns>Публикуемое событие</returns>
        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime,
            IDictionary<string, object> otherAttributes)
        {
            if (channel == null)
                throw new ArgumentNullException("channel", "channel is null.");
            
            // The caller's dictionary is copied, so it is never modified; a null otherAttributes
            // throws ArgumentNullException from the Dictionary constructor.
            var attributes = new Dictionary<string, object>(otherAttributes);
            // Add throws ArgumentException if otherAttributes already holds "Name" or
            // "CreateTime", so callers must not pass these keys.
            attributes.Add("Name", name);
            attributes.Add("CreateTime", createTime);
            return channel.PublishEvent(attributes);
        }

        /// <summary>
        /// Публикует указанное событие с аттрибутом ReplacementKey.
        /// </summary>
        /// <param name="channel">Объект опубликования событий.</param>
        /// <param name="name">Имя публикуемого события.</param>
        /// <param name="createTime">Время порождения события.</param>
        /// <param name="replacementKey">Ключ замены события в очереди.</param>
        /// <param name="otherAttributes">Словарь, содержащий имена и значения аттрибутов события.</param>
        /// <returns>Публикуемое событие</returns>
        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, Guid replacementKey, 
            IDictionary<string, object> otherAttributes)
        {
            if (channel == null)
                throw new ArgumentNullException("channel", "channel is null.");
            
            // The copy also means a duplicate of any standard key, including "ReplacementKey",
            // throws instead of being overwritten.
            var attributes = new Dictionary<string, object>(otherAttributes);
            attributes.Add("Name", name);
            attributes.Add("CreateTime", createTime);
            // The key is sent as its string form, not as a Guid value.
            attributes.Add("ReplacementKey", replacementKey.ToString());
            return channel.PublishEvent(attributes);
        }

        /// <summary>
        /// Публикует указанное событие с аттребутом Scope.
        /// </summary>
        /// <param name="channel">Объект опубликования событий.</param>
        /// <param name="name">Имя публикуемого события.</param>
        /// <param name="createTime">Время порождения события.</param>
        /// <param name="scope">Область распространения события. См. <see cref="EventScope"/>.</param>
        /// <param name="otherAttributes">Словарь, содержащий имена и значения аттрибутов события.</param>
        /// <returns>Публикуемое событие</returns>
        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, EventScope scope, 
            IDictionary<string, object> otherAttributes)
        {
            if (channel == null)
                throw new ArgumentNullException("channel", "channel is null.");
            // A channel registered with Local scope may not publish GlobalNonTransitive events;
            // this check runs before any attribute is built.
            if (scope == EventScope.GlobalNonTransitive && channel.Scope == EventScope.Local)
                throw new ArgumentException(string.Format("Publisher with id {{{0}}} is registered with local scope can't publish global messages!",
                                                            channel.PubID.ToString()),
                                                "scope");
            var attributes = new Dictionary<string, object>(otherAttributes);
            attributes.Add("Name", name);
            attributes.Add("CreateTime", createTime);
            // Scope is stored as the enum value itself, unlike ReplacementKey and
            // RelevanceInterval, which are stored as strings.
            attributes.Add("Scope", scope);
            return channel.PublishEvent(attributes);
        }

        /// <summary>
        /// Публикует указанное событие с аттрибутом RelevanceInterval.
        /// </summary>
        /// <param name="channel">Объект опубликования событий.</param>
        /// <param name="name">Имя публикуемого события.</param>
        /// <param name="createTime">Время порождения события.</param>
        /// <param name="relevanceInterval">Интервал времени, за который необходимо обработать событие.</param>
        /// <param name="otherAttributes">Словарь, содержащий имена и значения аттрибутов события.</param>
        /// <returns>Публикуемое событие</returns>
        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, TimeSpan relevanceInterval, 
            IDictionary<string, object> otherAttributes)
        {
            if (channel == null)
                throw new ArgumentNullException("channel", "channel is null.");
            var attributes = new Dictionary<string, object>(otherAttributes);
            attributes.Add("Name", name);
            attributes.Add("CreateTime", createTime);
            // TimeSpan.ToString gives the invariant form, for example 90 seconds becomes
            // "00:01:30".
            attributes.Add("RelevanceInterval", relevanceInterval.ToString());
            return channel.PublishEvent(attributes);
        }
    }
}
