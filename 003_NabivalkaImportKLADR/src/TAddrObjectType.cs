namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Типы адресных объектов KLADR
    /// </summary>
    public enum TAddrObjectType
    {
        /// <summary>
        /// Не распознанный объект(совсем не распознанный)
        /// </summary>
        Unknown,
        /// <summary>
        /// Регион
        /// </summary>
        Region,
        /// <summary>
        /// Район
        /// </summary>
        Raion,
        /// <summary>
        /// Город
        /// </summary>
        City,
        /// <summary>
        /// Населенный пункт
        /// </summary>
        NasPunkt,
        /// <summary>
        /// Улица
        /// </summary>
        Street,
        /// <summary>
        /// Дом
        /// </summary>
        Dom
    }
}
