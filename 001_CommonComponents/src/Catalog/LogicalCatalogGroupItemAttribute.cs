using System;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Свойства создаваемого каталога
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true, Inherited=true)]
    public class LogicalCatalogGroupItemAttribute : Attribute
    {
        #region Private fields

        private string _groupName;
        private string _itemName;
        private string _type;

        #endregion
        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="groupName">Имя группы</param>
        /// <param name="itemName">Имя элемента</param>
        public LogicalCatalogGroupItemAttribute(string groupName, string itemName)
        {
            // Empty names are rejected with ArgumentNullException, but the public setters allow
            // any value later.
            if (string.IsNullOrEmpty(groupName)) throw new ArgumentNullException("groupName");
            if (string.IsNullOrEmpty(itemName)) throw new ArgumentNullException("itemName");
            GroupName = groupName;
            ItemName = itemName;
            // Every instance starts with the type "LogicalItem"; the Type setter can change it.
            Type = "LogicalItem";
        }

        /// <summary>
        /// Возвращает/устанавливает имя группы
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// Возвращает/устанавливает имя элемента
        /// </summary>
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// Возвращает/устанавливает тип элемента
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
