/*
 * Groups eight string fields of one address record: the text fields of KladrType, plus Korp.
 */
namespace Nabivalka.Import.KLADR
{
    public struct DomaType
    {
        public string Name;
        public string Korp;
        public string Socr;
        public string Code;
        public string Idx;
        public string Gninmb;
        public string Uno;
        public string Ocatd;
    }
}
