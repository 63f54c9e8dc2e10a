/*
 * Builds attribute filters by parsing an expression tree, a string or a plain delegate, each
 * through a Try method that reports success, or directly as an equality or inequality test on one
 * named attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CommonComponents.AttributeFilter
{
    public interface IAttributeFilterService
    {
        bool TryParse(Expression<Func<IDictionary<string, object>, bool>> expression, out IAttributeFilter filter);

        bool TryParse(string filterString, out IAttributeFilter filter);

        bool TryParse(Func<IDictionary<string, object>, bool> filterDelegate, out IAttributeFilter filter);

        IAttributeFilter CreateEquals(string attributeName, object attributeValue);

        IAttributeFilter CreateNotEquals(string attributeName, object attributeValue);

        /// <summary>
        /// Marked obsolete so every caller gets a compiler warning; its message says the filter
        /// matches any attribute set and is meant for debugging.
        /// </summary>
        [Obsolete("Данный метод возвращает фильтр, соответствующий любому набору атрибутов! Предназначен для отладочных целей и не рекомендуется к использованию в Production-Time-е! Для создания подходящего фильтра используйте другие методы!")]
        IAttributeFilter CreateAll();
    }
}
