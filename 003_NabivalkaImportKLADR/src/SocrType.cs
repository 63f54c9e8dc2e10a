namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Объект, описывающий запись в таблице SOCR
    /// </summary>
    public struct SocrType
    {
        /// <summary>
        /// Код сокращения
        /// </summary>
        public long Ida;
        /// <summary>
        /// Уровень объекта
        /// </summary>
        public int Lvl;
        /// <summary>
        /// Сокращенное имя
        /// </summary>
        public string SName;
        /// <summary>
        /// Полное имя
        /// </summary>
        public string FName;
        /// <summary>
        /// Код типа(старый)
        /// </summary>
        public string Kodtst;

    }
}
