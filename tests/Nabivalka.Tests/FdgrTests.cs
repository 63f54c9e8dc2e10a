/*
 * Exercises the form element classes directly: filling attributes, rendering them with ToXML, and
 * validating them with Check or CheckExt. Those checks return the error text, or an empty or
 * whitespace string when nothing is wrong.
 */
using System.Linq;
using Nabivalka;
using Xunit;

public class FdgrTests
{
    /// <summary>
    /// An address with an index, region code, street type and name, and house number; every other
    /// part is left unset.
    /// </summary>
    static АдрРФТипР Address()
    {
        var a = new АдрРФТипР("АдрМЖРФ", true, "");
        a.Attributes["Индекс"].Value = "125009";
        a.Регион.Attributes["КодРегион"].Value = "77";
        a.Улица.Attributes["ТипУлица"].Value = "ул";
        a.Улица.Attributes["НаименУлица"].Value = "Тверская";
        a.Дом.Attributes["НомерДом"].Value = "7";
        return a;
    }

    [Fact]
    public void FilledAddressRendersItsGivenPartsAndChecksClean()
    {
        var x = Address().ToXML();

        Assert.Equal("125009", (string)x.Attribute("Индекс"));
        // Only the three filled child parts are rendered, in this order.
        Assert.Equal(new[] { "Регион", "Улица", "Дом" }, x.Elements().Select(e => e.Name.LocalName));
        Assert.Equal("Тверская", (string)x.Element("Улица").Attribute("НаименУлица"));
        Assert.True(string.IsNullOrWhiteSpace(Address().Check("АдрМЖРФ")));
        var a = Address();
        // With the index blanked, the region part is still rendered.
        a.Attributes["Индекс"].Value = "";
        Assert.Equal("77", (string)a.ToXML().Element("Регион").Attribute("КодРегион"));
    }

    [Fact]
    public void WrongValuesAndMissingRequiredAttributesAreReported()
    {
        var a = Address();
        // A one-digit region code fails the format check, and an empty street name counts as a
        // missing required attribute.
        a.Регион.Attributes["КодРегион"].Value = "7";
        a.Улица.Attributes["НаименУлица"].Value = "";
        string s = a.Check("АдрМЖРФ");
        Assert.Contains("Значение \"7\" атрибута КодРегион не удовлетворяет формату", s);
        Assert.Contains("Отсутствует обязательный реквизит: НаименУлица", s);

        var g = new ГражданТип("СвГражд", true, "");
        g.Attributes["КодГражд"].Value = "12";
        Assert.Contains("атрибута КодГражд", g.Check());
    }

    [Fact]
    public void MultiElementRendersEveryNode()
    {
        var m = new rprXMLMultiElement("ДопОКВЭД", false, "");
        m.Add().Value = "01.1";
        m.Add().Value = "02.2";
        Assert.Equal(new[] { "01.1", "02.2" }, m.ToXML().Elements("ДопОКВЭД").Select(e => e.Value));
    }

    [Fact]
    public void EntrepreneurNeedsExactlyOneIdentityDocument()
    {
        // CheckExt wants exactly one identity document: with neither it reports, with one it
        // returns an empty string, and filling both brings the message back.
        var ip = new СвИПТип("СвИП", true, "");
        Assert.Contains("либо УдЛичнФЛ, либо ДокИнФЛ", ip.CheckExt());
        ip.УдЛичнФЛ.Attributes["СерНомДок"].Value = "45 01 123456";
        Assert.Equal("", ip.CheckExt());
        ip.ДокИнФЛ.УЛДокИн.Attributes["СерНомДок"].Value = "X123";
        Assert.Contains("либо УдЛичнФЛ, либо ДокИнФЛ", ip.CheckExt());
    }
}
