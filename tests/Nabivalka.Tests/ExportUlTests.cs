using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Gnivc.Ais3.Csr.CsrObjects;
using Xunit;
using static ExportTests;

// The legal-entity forms exported through frmMain.Export from documents stored in the database.
public class ExportUlTests : IDisposable
{
    readonly ExportTests db = new ExportTests();

    public void Dispose() => db.Dispose();

    // A legal entity with its names, address and main activity, and an applicant of the given kind (notary 1).
    static CSRObjectGVxod Document(int vidOtpr, Action<CSRObjectUL> fill = null)
    {
        var ul = With(new CSRObjectUL(), u => { u.INN.Value = "7701234567"; u.OGRN.Value = "1027700000001"; u.NameP.Value = "ООО \"Ромашка\""; });
        ul.NameUL.Add(With(new RecordNameUL(), n => { n.NameP.Value = "Общество с ограниченной ответственностью \"Лютик\""; n.NameC.Value = "ООО \"Лютик\""; }));
        ul.Adr.Add(With(new RecordULAdr(), a => { a.Adr.Region.Value = "77"; a.Adr.Ulica.Value = "Тверская"; a.Adr.UlicaType.Value = "УЛ"; a.Adr.Dom.Value = "1"; }));
        ul.OKVED.Add(With(new RecordOKVED(), o => { o.OKVED.Value = "62.01"; o.IdTYPE.Value = 1; o.IdStatus.Value = 10; }));
        ul.GOtpr.Add(With(new RecordGOtpr(), g => { g.Num.Value = 1; g.IdVidOtpr.Value = vidOtpr; g.FLObj.Add(Person("770100000011", "Иванов", "Иван")); }));
        fill?.Invoke(ul);
        return With(new CSRObjectGVxod(), d =>
        {
            d.IdVidReg.Value = 100008; d.IdVidIssue.Value = 1; d.UL.Add(ul);
            d.Notary.Add(With(new RecordNotary(), n => { n.Num.Value = 1; n.IdVidNotary.Value = 1; n.INN.Value = "770100000033"; n.FamFL.Value = "Нотариусов"; n.NameFL.Value = "Пётр"; }));
        });
    }

    // The start of the entity's reorganisation and the entity it merges with (its successor in 16003).
    static void Reorganisation(CSRObjectUL ul)
    {
        ul.Status.Add(With(new RecordULStatus(), s => { s.Grn12003.Value = "2127700000011"; s.DtGrn12003.Value = new DateTime(2012, 3, 4); s.DtPubl12003_1.Value = new DateTime(2012, 4, 5); }));
        ul.Preem.Add(With(new RecordPreem(), p => { p.IdVidObj.Value = 100268; p.Grn12003.Value = "2127700000022"; p.DtGrn12003.Value = new DateTime(2012, 3, 6); }));
        ul.Preem[0].RULObj.Add(Rul(0));
        ul.RULObj.Add(Rul(100469));
    }

    static RecordRULObj Rul(int vid) => With(new RecordRULObj(), o =>
    {
        o.IdVidObj.Value = vid; o.RUL.OGRN.Value = "1027700000003"; o.RUL.INN.Value = "7705555555"; o.RUL.NameP.Value = "АО \"Преемник\"";
    });

    // The exported Документ; the message names the errors if there was no file.
    XElement Export(CSRObjectGVxod doc, string code)
    {
        string message = db.Export(db.Store(doc), code);
        Assert.True(message.Contains(" выгружено в файл "), message);
        return Xml(message).Element("Документ");
    }

    static string Value(XElement d, string path) => (string)d.XPathEvaluate("string(" + path + ")");

    static void AssertApplicant(XElement d, string path = "Заявитель/СведЗаяв/СвФЛЗаяв")
    {
        Assert.Equal("Иванов", Value(d, path + "/ФИО/@Фамилия"));
        Assert.Equal("Нотариусов", Value(d, "Заявитель/Подпис//@Фамилия"));
    }

    [Fact]
    public void P11001()
    {
        XElement d = Export(Document(22), "P11001");
        Assert.Equal("ООО \"Лютик\"", Value(d, "СвЮЛ/@НаимЮЛСокр"));
        AssertApplicant(d);
    }

    [Fact]
    public void P12001()
    {
        XElement d = Export(With(Document(2, Reorganisation), x => x.IdVidReg.Value = 100002), "P12001");
        Assert.Equal("ООО \"Лютик\"", Value(d, "СвЮЛ/@НаимЮЛСокр"));
        Assert.Equal(new[] { "1", "05.04.2012" }, new[] { Value(d, "СвЮЛ/ФормРеорг/@КодФормРеорг"), Value(d, "СвЮЛ/ФормРеорг/ПублРешРеорг/@Публик1") });
        Assert.Equal(new[] { "7705555555", "2127700000022" }, new[] { Value(d, "СвЮЛ/СвРеоргЮЛ/СвЮЛ/@ИННЮЛ"), Value(d, "СвЮЛ/СвРеоргЮЛ/СвЗапНачРеорг/@ГРН") });
        AssertApplicant(d);
    }

    [Fact]
    public void P12003()
    {
        XElement d = Export(Document(2), "P12003");
        Assert.Equal("7701234567", Value(d, "СвРеоргЮЛ/СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d);
    }

    [Fact]
    public void P13001()
    {
        XElement d = Export(Document(2), "P13001");
        Assert.Equal("7701234567", Value(d, "СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d);
    }

    [Fact]
    public void P13002()
    {
        XElement d = Export(Document(2), "P13002");
        Assert.Equal("7701234567", Value(d, "СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d);
    }

    [Fact]
    public void P14002()
    {
        XElement d = Export(Document(6), "P14002");
        Assert.Equal("7701234567", Value(d, "СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d);
    }

    [Fact]
    public void P15001()
    {
        XElement d = Export(Document(3), "P15001");
        Assert.Equal("7701234567", Value(d, "СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d, "Заявитель/СведЗаяв/СвФЛ");
    }

    [Fact]
    public void P16002()
    {
        XElement d = Export(Document(10), "P16002");
        Assert.Equal("7701234567", Value(d, "СвЮЛ/@ИННЮЛ"));
        AssertApplicant(d);
    }

    [Fact]
    public void P16003()
    {
        XElement d = Export(Document(2, Reorganisation), "P16003");
        Assert.Equal(new[] { "7701234567", "2127700000011", "04.03.2012" }, new[] { Value(d, "СвЮЛ/@ИННЮЛ"), Value(d, "СвЮЛ/СвЗапНачРеорг/@ГРН"), Value(d, "СвЮЛ/СвЗапНачРеорг/@ДатаВнЗап") });
        Assert.Equal(new[] { "7705555555", "2127700000022" }, new[] { Value(d, "СвРеоргЮЛ/@ИННЮЛ"), Value(d, "СвРеоргЮЛ/СвЗапНачРеорг/@ГРН") });
        Assert.Equal("05.04.2012", Value(d, "ПублРешРеорг/@Публик1"));
        AssertApplicant(d);
    }

    [Fact]
    public void P17001()
    {
        XElement d = Export(Document(2), "P17001");
        Assert.Equal("ООО \"Лютик\"", Value(d, "СвЮЛ/@НаимЮЛСокр"));
        AssertApplicant(d);
    }
}
