namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет список стратегий обработки записей кэна при конкурентном доступе.
    /// </summary>
    public enum ConcurrencyModel
    {
        /// <summary>
        /// Бездействующее значение
        /// </summary>
        None = 0x00000000,
        /// <summary>
        /// Представляет собой оптимистическую стратегию обработки записей кэша.
        /// </summary>
        Optimistic = 0x00000001,
        /// <summary>
        /// Представляет собой пессимистическую стратегию обработки записей кэша.
        /// </summary>
        Pessimistic = 0x00000002
    }
}
