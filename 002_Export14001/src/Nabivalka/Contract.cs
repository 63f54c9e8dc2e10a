using System.Xml.Linq;

namespace Contract
{
    // What an attribute of the rprXML model offers to its users.
    public interface IrprXMLAttribute
    {
        string Name { get; set; }
        string Value { get; set; }
        bool Required { get; set; }
        string Pattern { get; }
        string Check();
        string CheckExt();
        XAttribute ToXML();
    }

    // What an element of the rprXML model offers to its users.
    public interface IrprXMLElement
    {
        string Name { get; set; }
        string Value { get; set; }
        bool Required { get; set; }
        string Pattern { get; }
        string Check();
        string Check(string XPath);
        string CheckExt();
        string CheckExt(string XPath);
        XElement ToXML();
    }
}
