using System;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Аттрибут группы в которой определены типы каталога.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class LogicalCatalogGroupAttribute : Attribute
    {
        string groupName;
        Type type;
        bool allInstances;

        /// <summary>
        /// Конструктор аттрибута.
        /// </summary>
        /// <param name="groupName">Имя группы.</param>
        /// <param name="type">Тип групп метаданных в котором описана группа метаданных.</param>
        public LogicalCatalogGroupAttribute(string groupName, Type type)
        {
            // An empty group name counts as null here; the public setters below skip these checks.
            if (string.IsNullOrEmpty(groupName))
                throw new ArgumentNullException("groupName");
            if (ReferenceEquals(type, null))
                throw new ArgumentNullException("type");
                    
            GroupName = groupName;
            // AllowMultiple lets one assembly declare several groups, each with its own attribute
            // instance.
            Type = type;
        }

        /// <summary>
        /// The name of the group - it's valid only in ilogical strategy.
        /// </summary>
        public string GroupName { get { return groupName; } set { groupName = value; } }
        /// <summary>
        /// Type by which searching must to be realized: ICatalogRootGroup implemntation only.
        /// </summary>
        public Type Type { get { return type; } set { type = value; } }
        /// <summary>
        /// Возвращать все найденные данные из групп метаданных. Ecли false возвращать первые найденные.
        /// </summary>
        public bool AllInstances { get { return allInstances; } set { allInstances = value; } }
    }
}
