using System;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет список операций, которые можно произвести над регионом кэширования.
    /// </summary>
    [Flags]
    public enum CacheRegionOperations
    {
        /// <summary>
        /// Представляет операцию создания нового региона в кэше.
        /// </summary>
        Create = 0x00000001,
        /// <summary>
        /// Представляет операцию удаления указанного региона.
        /// </summary>
        Remove = 0x00000002,
        /// <summary>
        /// Представляет операцию очистки указанного региона кэша. (Остается только сам регион)
        /// </summary>
        Clear = 0x00000004
    }
}
