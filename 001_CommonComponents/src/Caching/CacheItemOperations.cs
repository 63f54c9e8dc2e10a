using System;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет список операций, которые производятся над объектом находящимся в кэше.
    /// </summary>
    [Flags]
    public enum CacheItemOperations
    {
        /// <summary>
        /// Представляет операцию создания нового значения в кэше.
        /// </summary>
        Add = 0x00000001,
        /// <summary>
        /// Представляет операцию обновления значения в кэше.
        /// </summary>
        Replace = 0x00000002,
        /// <summary>
        /// Представляет операцию удаления значения из кэша.
        /// </summary>
        Remove = 0x00000004
    }
}
