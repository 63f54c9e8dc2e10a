using System;
using System.Collections.Generic;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Класс, описывающий набор сокращений для объектов KLADR
    /// </summary>
    public class SocrDict
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public SocrDict()
        {
            Items = new List<SocrType>();
        }

        /// <summary>
        /// Коллекция экземпляров объектов
        /// </summary>
        public List<SocrType> Items;

        /// <summary>
        /// Поиск в словаре сокращения для заданного типа и уровня объекта
        /// </summary>
        /// <param name="sname">Сокращение для поиска</param>
        /// <param name="lvl">Уровень объекта</param>
        /// <param name="ignorelevel">Если true и сокращение не найдено для заданного уровня, то используется сокращение без учета уровня</param>
        /// <returns>Значени поля IDA для найденной записи. Если запись не найдена, значение равно -1</returns>
        public long Search(string sname, int lvl, bool ignorelevel = true)
        {
            // An exact level match wins and stops the search. Otherwise, with ignorelevel, the
            // last entry with the same abbreviation at any level is used. Names compare exactly
            // and case-sensitively.
            long result = -1;
            foreach (SocrType type in Items)
            {
                if (type.SName == sname)
                {
                    // Kodtst must be numeric, or Convert throws and the calling record counts as
                    // bad.
                    if (ignorelevel) result = Convert.ToInt64(type.Kodtst);

                    if (type.Lvl == lvl)
                    {
                        result = Convert.ToInt64(type.Kodtst);
                        break;
                    }
                }
            }
            return result;
        }
    }
}
