/*
 * Runs an entrepreneur's application through each of its form codes and reads the exported XML
 * back. One builder fills every particular the forms read. Each test changes a fresh copy, stores
 * it with Store and exports it with Export, both shared with the rest of ExportTests. Values are
 * read through At, whose path strings name an element path and, after '@', an attribute. This lets
 * one list of paths serve every form once the form-specific prefixes are put in front.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Gnivc.Ais3.Csr.CsrObjects;
using Xunit;

// The entrepreneur's applications, stored and exported as ExportTests does.
public partial class ExportTests
{
    // An entrepreneur (head of a farm) of Russian citizenship with every particular the forms read.
    static CSRObjectGVxod Entrepreneur()
    {
        var ip = With(new CSRObjectIP(), i => { i.OGRNIP.Value = "304710000000011"; i.INN.Value = "710100000022"; });
        ip.IPFL.Add(With(new RecordIPFL(), f =>
        {
            f.INN.Value = "710100000022"; f.FamFL.Value = "Сидоров"; f.NameFL.Value = "Сидор"; f.OtchFL.Value = "Ильич";
            f.FamLat.Value = "Sidorov"; f.NameLat.Value = "Sidor"; f.Birthday.Value = new DateTime(1975, 6, 7); f.Birthplace.Value = "г. Тула"; f.IdSex.Value = 1;
        }));
        // An empty registration record is added so tests can set GosReg[0].IdZap; with no record
        // that index would fail.
        ip.GosReg.Add(new RecordGosReg());
        ip.Citizen.Add(With(new RecordCitizen(), c => c.KodGr.Value = 1));
        ip.Adr.Add(With(new RecordAdrObj(), a => { a.Adr.Region.Value = "71"; a.Adr.GorodType.Value = "Г"; a.Adr.Gorod.Value = "Тула"; a.Adr.Dom.Value = "5"; }));
        ip.DUL.Add(With(new RecordDUL(), u => { u.KodDok.Value = 21; u.NumDok.Value = "70 01 123456"; u.DtDok.Value = new DateTime(2001, 1, 2); u.NameOrg.Value = "ОВД г. Тулы"; }));
        ip.OKVED.Add(With(new RecordOKVED(), o => { o.OKVED.Value = "01.11"; o.IdTYPE.Value = 1; o.IdStatus.Value = 10; }));
        ip.Contact.Add(With(new RecordContactObj(), c => c.Contact.Telefon.Value = "+74872000000"));
        ip.IPUL.Add(With(new RecordRUL(), u => { u.OGRN.Value = "1027100000001"; u.INN.Value = "7101000001"; u.NameP.Value = "КФХ Сидорова"; }));
        return With(new CSRObjectGVxod(), d =>
        {
            // IdVidIssue is stored as 2, but P26002 exports СпВыдДок as 3, so the form translates
            // the value rather than copying it.
            d.IdVidIssue.Value = 2; d.IP.Add(ip);
            d.Notary.Add(With(new RecordNotary(), n => { n.IdVidNotary.Value = 1; n.INN.Value = "710100000033"; n.FamFL.Value = "Нотариусова"; n.NameFL.Value = "Анна"; }));
        });
    }

    /// <summary>
    /// Export's message names the written file; only the Документ element under its root is
    /// returned.
    /// </summary>
    XElement ExportedDocument(string document, string code) => Xml(Export(document, code)).Element("Документ");

    // The values at paths "Element/Element@Attribute" under the exported document ("." is the document).
    static string[] At(XElement d, params string[] paths) => paths.Select(p => p.Split('@'))
        .Select(p => { XElement e = d.XPathSelectElement(p[0]); return p.Length > 1 ? (string)e?.Attribute(p[1]) : (string)e; }).ToArray();

    /// <summary>
    /// person is the element holding name and birth. particulars is the prefix for citizenship,
    /// address and identity document: empty at document level, СвИП/ for P27002. okved is the path
    /// of the activity code. own is the path of the form's own identifier, checked against value.
    /// P21002 reads the entrepreneur's INN from СвФЛ, while P27002 reads the farm's ОГРН from
    /// СвИП/СвЕГРЮЛ.
    /// </summary>
    [Theory]
    [InlineData("P21002", "СвФЛ", "", "СвОКВЭД", "СвФЛ@ИННФЛ", "710100000022")]
    [InlineData("P24001", "СвФЛ", "", "СвОКВЭД/СвОКВЭДВнес", "СвИП@ОГРНИП", "304710000000011")]
    [InlineData("P24002", "СвФЛ", "", "СвОКВЭД/СвОКВЭДВнес", "СвИП@ОГРНИП", "304710000000011")]
    [InlineData("P27002", "СвИП", "СвИП/", "СвОКВЭД", "СвИП/СвЕГРЮЛ@ОГРН", "1027100000001")]
    public void EntrepreneursApplicationExports(string code, string person, string particulars, string okved, string own, string value)
    {
        XElement d = ExportedDocument(Store(Entrepreneur()), code);

        // The birthday 1975-06-07 comes out as 07.06.1975, and the notary's surname and INN appear
        // as the signer's under Подпис.
        Assert.Equal(new[] { "Сидоров", "Ильич", "Sidorov", "Sidor", "07.06.1975", "г. Тула", "1", "71", "Тула", "21", "70 01 123456", "01.11", "+74872000000", "Нотариусова", "710100000033", value },
            At(d, person + "/ФИОРус@Фамилия", person + "/ФИОРус@Отчество", person + "/ФИОЛат@Фамилия", person + "/ФИОЛат@Имя", person + "/СвРожд@ДатаРожд", person + "/СвРожд@МестоРожд",
                particulars + "СвГражд@КодГражд", particulars + "АдрМЖРФ/Регион@КодРегион", particulars + "АдрМЖРФ/Город@НаименГород", particulars + "УдЛичнФЛ@КодВидДок", particulars + "УдЛичнФЛ@СерНомДок",
                okved + "@ОснОКВЭД", "Контакт@НомТел", "Подпис/ФИО@Фамилия", "Подпис@ИННФЛ", own));
    }

    [Fact]
    public void EntrepreneursReturnExportsAsP26002()
    {
        XElement d = ExportedDocument(Store(Entrepreneur()), "P26002");

        Assert.Equal(new[] { "304710000000011", "710100000022", "Сидоров", "Сидор", "3", "+74872000000", "Нотариусова" },
            At(d, "СвИП@ОГРНИП", "СвИП@ИННФЛ", "СвИП/ФИОРус@Фамилия", "СвИП/ФИОРус@Имя", "СпВыдДок", "Контакт@НомТел", "Подпис/ФИО@Фамилия"));
    }

    [Theory]
    [InlineData("P24001")]
    [InlineData("P24002")]
    public void CorrectionWithRegisterNumberIsDeclaredAsCorrection(string code)
    {
        // Store gives every record a new id on each call, so the same object stored three times
        // makes three separate documents that differ only in IdZap.
        var doc = Entrepreneur();
        string changes = Store(doc);
        doc.IP[0].GosReg[0].IdZap.Value = 304710000000099;
        string correction = Store(doc);
        doc.IP[0].GosReg[0].IdZap.Value = 30471000000;
        string wrong = Store(doc);

        // Without a register number ЗаявПредст is 1 and there is no РегНомОш attribute, which At
        // returns as null.
        Assert.Equal(new[] { "1", null }, At(ExportedDocument(changes, code), ".@ЗаявПредст", ".@РегНомОш"));
        Assert.Equal(new[] { "2", "304710000000099" }, At(ExportedDocument(correction, code), ".@ЗаявПредст", ".@РегНомОш"));
        // The shorter 30471000000 is refused: the message lists the error after a line break and
        // ends with one.
        Assert.Equal("Заявление " + code + " не выгружено:" + Environment.NewLine + "ОГРН введён с ошибкой" + Environment.NewLine, Export(wrong, code));
        doc.IP[0].GosReg.Clear();
        // Removing the registration record altogether also gives 1.
        Assert.Equal("1", At(ExportedDocument(Store(doc), code), ".@ЗаявПредст")[0]);
    }

    [Fact]
    public void SexIsCodedAsEachFormCodesIt()
    {
        var doc = Entrepreneur();
        string man = Store(doc);
        doc.IP[0].IPFL[0].IdSex.Value = 2;
        string woman = Store(doc);

        // Results run code by code, man then woman. The first three forms write 1 and 2, while
        // P27002 writes letters. Sex sits under СвИП only in P27002.
        Assert.Equal(new[] { "1", "2", "1", "2", "1", "2", "М", "Ж" }, new[] { "P21002", "P24001", "P24002", "P27002" }
            .SelectMany(code => new[] { man, woman }.Select(x => At(ExportedDocument(x, code), (code == "P27002" ? "СвИП" : "СвФЛ") + "@Пол")[0])));
    }

    [Theory]
    [InlineData("P21002", "")]
    [InlineData("P24001", "")]
    [InlineData("P24002", "")]
    [InlineData("P27002", "СвИП/")]
    public void ForeignCitizensResidenceDocumentIsExported(string code, string particulars)
    {
        var doc = Entrepreneur();
        // With citizenship code 2 and a residence document the forms write ПравЖитРФ; its validity
        // date is the element's text, not an attribute.
        doc.IP[0].Citizen[0].KodGr.Value = 2;
        doc.IP[0].DRez.Add(With(new RecordDRez(), r => { r.KodDok.Value = 15; r.NumDok.Value = "0123456"; r.DtDok.Value = new DateTime(2020, 3, 4); r.DtSrok.Value = new DateTime(2030, 3, 4); }));

        Assert.Equal(new[] { "2", "15", "0123456", "04.03.2020", "04.03.2030" }, At(ExportedDocument(Store(doc), code),
            particulars + "СвГражд@КодГражд", particulars + "ПравЖитРФ@КодВидДок", particulars + "ПравЖитРФ@СерНомДок", particulars + "ПравЖитРФ@ДатаДок", particulars + "ПравЖитРФ/СрокРазр"));
    }
}
