using System;

namespace CommonComponents.TimeService
{
    /// <summary>
    /// Хранит информацию о часовом поясе: смещение и код часового пояса.
    /// </summary>
    [Serializable]
    public class SounTimeZone : ObjectTimeZone
    {
        /// <summary>
        /// Текстовой код часового пояса
        /// </summary>
        string _sounCode;

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="offset">Смещение часового пояса относительно UTC.</param>
        /// <param name="sounCode">Код часового пояса</param>
        public SounTimeZone(TimeSpan offset, string sounCode)
            : base(offset)
        {
            // The code is stored exactly as given; null or empty is accepted and never checked
            // here.
            SounCode = sounCode;
        }

        /// <summary>
        /// Код часового пояса
        /// </summary>
        public string SounCode
        {
            get
            {
                return _sounCode;
            }

            // The setter is private, so the code cannot change after construction.
            private set
            {
                _sounCode = value;
            }
        }
    }
}
