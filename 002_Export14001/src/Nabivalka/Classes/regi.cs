/*
 * Plain mutable record whose public fields start false and null until set.
 */
namespace Nabivalka.Classes
{
    public class regi
    {
        public bool NeedLoad;
        public string ID;
        public string Name;
        public regi() { }
    }
}
