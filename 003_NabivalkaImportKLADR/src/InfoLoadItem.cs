namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Счетчики загруженных и не загруженных записей
    /// </summary>
    public class InfoLoadItem
    {
        /// <summary>
        /// Records skipped as non-actual or outside the selected regions count in neither field.
        /// </summary>
        public int Goodcount;
        public int Badcount;
        public void Clear()
        {
            Goodcount = 0;
            Badcount = 0;
        }
    }
}
