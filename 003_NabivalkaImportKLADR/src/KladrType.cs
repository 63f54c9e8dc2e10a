namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Объект, описывающий запись в таблице KLADR
    /// </summary>
    public struct KladrType
    {
        /// <summary>
        /// Системный идентификатор записи. ID объекта
        /// </summary>
        public string IdObject;
        /// <summary>
        /// Системный идентификатор записи. ID внешнего объекта
        /// </summary>
        public string IdParent;
        /// <summary>
        /// Код сокращения значения из таблицы SOCR
        /// </summary>
        public long Ida;
        /// <summary>
        /// Полное наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// Сокращение названия
        /// </summary>
        public string Socr;
        /// <summary>
        /// Код объекта адресации
        /// </summary>
        public string Code;
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string Idx;
        /// <summary>
        /// Код ИФНС(для КЛАДР и STREET)
        /// </summary>
        public string Gninmb;
        /// <summary>
        /// Код ОКАТО(для КЛАДР и STREET)
        /// </summary>
        public string Ocatd;
        /// <summary>
        /// Код адм.центра(для RG/REGIONS)
        /// </summary>
        public long CodeAo;
        /// <summary>
        /// Идинтификатор занимаемой территории внутри района(для RG/REGIONS)
        /// </summary>
        public long IdArea;
        /// <summary>
        /// Код объекта адресации по старой КЛАДР-классификации(для RG/REGIONS)
        /// </summary>
        public long Code1;
        /// <summary>
        /// Код УНО(для КЛАДР и STREET)
        /// </summary>
        public string Uno;
        /// <summary>
        /// Признак центра(для КЛАДР и STREET)
        /// </summary>
        public string Status;
        /// <summary>
        /// Код признака актуальности
        /// </summary>
        public int Act;
        /// <summary>
        /// Код объекта
        /// </summary>
        public string KodKl23;

    }
}
