/*
 * Builds a legal-entity registration document in memory, stores it and exports it through the
 * shared ExportTests fixture under a form code, then checks the resulting XML with XPath, or the
 * error text returned when nothing was written. Document supplies one default entity, one
 * applicant group and one notary, and each test passes a fill action to add or override parts
 * before the export. Export fails the test with the whole message when no file was produced, so
 * error cases call db.Export directly and compare its message. xUnit makes a new instance for each
 * test, so each test gets its own fixture, which Dispose releases.
 */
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
    /// <summary>
    /// Created with each test instance; whatever Store returns for a document is what Export is
    /// given.
    /// </summary>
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
            // IdVidReg is set here for every form; P12001 overwrites it after Document returns.
            d.IdVidReg.Value = 100008; d.IdVidIssue.Value = 1; d.UL.Add(ul);
            d.Notary.Add(With(new RecordNotary(), n => { n.Num.Value = 1; n.IdVidNotary.Value = 1; n.INN.Value = "770100000033"; n.FamFL.Value = "Нотариусов"; n.NameFL.Value = "Пётр"; }));
        });
    }

    // The start of the entity's reorganisation and the entity it merges with (its successor in 16003).
    static void Reorganisation(CSRObjectUL ul)
    {
        ul.Status.Add(With(new RecordULStatus(), s => { s.Grn12003.Value = "2127700000011"; s.DtGrn12003.Value = new DateTime(2012, 3, 4); s.DtPubl12003_1.Value = new DateTime(2012, 4, 5); }));
        ul.Preem.Add(With(new RecordPreem(), p => { p.IdVidObj.Value = 100268; p.Grn12003.Value = "2127700000022"; p.DtGrn12003.Value = new DateTime(2012, 3, 6); }));
        // Preem[0] exists only because of the Add just above; the kind-0 Rul gives this record the
        // INN 7705555555 that the exports check.
        ul.Preem[0].RULObj.Add(Rul(0));
        // The entity's own RULObj gets the same organisation under kind 100469, so an INN check
        // alone cannot tell which of the two records the export used.
        ul.RULObj.Add(Rul(100469));
    }

    /// <summary>
    /// Every call returns a new record with the same OGRN, INN and name; only the kind differs.
    /// </summary>
    static RecordRULObj Rul(int vid) => With(new RecordRULObj(), o =>
    {
        o.IdVidObj.Value = vid; o.RUL.OGRN.Value = "1027700000003"; o.RUL.INN.Value = "7705555555"; o.RUL.NameP.Value = "АО \"Преемник\"";
    });

    // The exported Документ; the message names the errors if there was no file.
    XElement Export(CSRObjectGVxod doc, string code)
    {
        // Store's result goes straight to Export with the form code; the returned message is
        // either a success line or the list of errors.
        string message = db.Export(db.Store(doc), code);
        // The message is the failure text, so a failed export shows its errors in the test output.
        Assert.True(message.Contains(" выгружено в файл "), message);
        return Xml(message).Element("Документ");
    }

    /// <summary>
    /// Wrapping the path in XPath string() yields the text of the first matching node, or an empty
    /// string when nothing matches, so absent parts compare equal to "" instead of throwing.
    /// </summary>
    static string Value(XElement d, string path) => (string)d.XPathEvaluate("string(" + path + ")");

    /// <summary>
    /// The applicant's surname comes from the Person put into GOtpr[0]. The signer is found
    /// anywhere under Подпис by the descendant step and is the notary from Document. Forms that
    /// place the applicant elsewhere pass their own path, as P15001 does.
    /// </summary>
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
        // Reorganisation is added through fill, then the registration kind is changed on the
        // finished document.
        XElement d = Export(With(Document(2, Reorganisation), x => x.IdVidReg.Value = 100002), "P12001");
        Assert.Equal("ООО \"Лютик\"", Value(d, "СвЮЛ/@НаимЮЛСокр"));
        // КодФормРеорг comes out as 1, and Публик1 is the Status record's DtPubl12003_1 in
        // day.month.year form.
        Assert.Equal(new[] { "1", "05.04.2012" }, new[] { Value(d, "СвЮЛ/ФормРеорг/@КодФормРеорг"), Value(d, "СвЮЛ/ФормРеорг/ПублРешРеорг/@Публик1") });
        Assert.Equal(new[] { "7705555555", "2127700000022" }, new[] { Value(d, "СвЮЛ/СвРеоргЮЛ/СвЮЛ/@ИННЮЛ"), Value(d, "СвЮЛ/СвРеоргЮЛ/СвЗапНачРеорг/@ГРН") });
        AssertApplicant(d);
    }

    [Fact]
    public void P12003()
    {
        XElement d = Export(Document(2, ul =>
        {
            // The applicant group gets the same OGRN, INN and name as the entity itself.
            ul.GOtpr[0].OGRN.Value = "1027700000001"; ul.GOtpr[0].INN.Value = "7701234567"; ul.GOtpr[0].NameP.Value = "ООО \"Ромашка\"";
            Reorganisation(ul);
            // A second predecessor record with no number or date; through Value, its
            // СвЗапНачРеорг/@ГРН in the third СвРеоргЮЛ reads as an empty string.
            ul.Preem.Add(new RecordPreem());
            ul.Preem[1].RULObj.Add(With(new RecordRULObj(), o => { o.RUL.OGRN.Value = "1027700000004"; o.RUL.INN.Value = "7706666666"; o.RUL.NameP.Value = "АО \"Второе\""; }));
        }), "P12003");
        // Three СвРеоргЮЛ in order: first the entity itself, whose OGRN is also set on the
        // applicant group above, then each Preem's organisation in the order added.
        Assert.Equal(new[] { "1027700000001", "1027700000003", "1027700000004" }, d.Elements("СвРеоргЮЛ").Select(r => (string)r.Element("СвЮЛ").Attribute("ОГРН")));
        Assert.Equal(new[] { "АО \"Преемник\"", "АО \"Второе\"" }, d.Elements("СвРеоргЮЛ").Skip(1).Select(r => (string)r.Element("СвЮЛ").Attribute("НаимЮЛПолн")));
        Assert.Equal(new[] { "2127700000022", "06.03.2012", "" }, new[] { Value(d, "СвРеоргЮЛ[2]/СвЗапНачРеорг/@ГРН"), Value(d, "СвРеоргЮЛ[2]/СвЗапНачРеорг/@ДатаВнЗап"), Value(d, "СвРеоргЮЛ[3]/СвЗапНачРеорг/@ГРН") });
        Assert.Equal("7701234567", Value(d, "Заявитель/СвЮЛПредУв/@ИННЮЛ"));
        Assert.Equal("1", Value(d, "Заявитель/СпВыдДок"));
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
        // KPP goes to СвОбрЮЛ itself; RegNum, DtReg and RegOrg go to its СвРегДо2002 child, with
        // the date written as day.month.year.
        XElement d = Export(Document(2, ul => { ul.KPP.Value = "770101001"; ul.RegNum.Value = "12345"; ul.DtReg.Value = new DateTime(1999, 5, 6); ul.RegOrg.Value = "МРП г. Москвы"; }), "P17001");
        Assert.Equal("ООО \"Лютик\"", Value(d, "СвЮЛ/@НаимЮЛСокр"));
        Assert.Equal(new[] { "770101001", "12345", "06.05.1999", "МРП г. Москвы" }, new[] { "@КПП", "СвРегДо2002/@РегНомер", "СвРегДо2002/@ДатаРег", "СвРегДо2002/@НаимРегОрг" }.Select(a => Value(d, "СвЮЛ/СвОбрЮЛ/" + a)));
        AssertApplicant(d);
    }

    // A Russian management company needs no foreign entity; a director without a person is reported.
    [Fact]
    public void P17001ManagementCompanyAndDirectorWithoutPerson()
    {
        // Kind 101 with an organisation and no person: the export takes the management company's
        // full name from that organisation.
        var doc = Document(2, ul => ul.Dolgn.Add(With(new RecordDolgn(), g => { g.IdVidObj.Value = 101; g.RULObj.Add(Rul(0)); })));
        Assert.Equal("АО \"Преемник\"", Value(Export(doc, "P17001"), "СвЮЛ/СвУпрОрг/@НаимЮЛПолн"));

        // The same document object gets a kind-103 director without a person and is stored again;
        // this time the export returns the address error instead of a file.
        doc.UL[0].Dolgn.Add(With(new RecordDolgn(), g => { g.IdVidObj.Value = 103; g.Dolgn.Value = "Директор"; }));
        Assert.Equal("Заявление P17001 не выгружено:" + Environment.NewLine + "Отсутствует адрес ФЛ, имеющем право без доверенности действовать от имени ЮЛ" + Environment.NewLine, db.Export(db.Store(doc), "P17001"));
    }

    // An applicant entered without any address is reported where the form needs it, exported without it in 11001.
    [Fact]
    public void ApplicantWithoutAddress()
    {
        // Each call builds and stores a new document whose applicant person has had all its
        // addresses removed, and returns the raw message without checking for success.
        Func<int, string, string> export = (vid, code) => db.Export(db.Store(Document(vid, ul => ul.GOtpr[0].FLObj[0].AdrObj.Clear())), code);

        Assert.Equal("Заявление P14001 не выгружено:" + Environment.NewLine + "Ошибка выгрузки - отсутствует адрес ФЛ - заявителя." + Environment.NewLine, export(2, "P14001"));
        Assert.Equal("Заявление P17001 не выгружено:" + Environment.NewLine + "Отсутствует адрес ФЛ - заявителя" + Environment.NewLine, export(2, "P17001"));
        // P11001 still produces a file; its message goes straight to Xml because this path skips
        // Export's success check.
        AssertApplicant(Xml(export(22, "P11001")).Element("Документ"));
    }

    // Founders apply for 11001; one entered without a person does not stop the others.
    [Fact]
    public void P11001FounderWithoutPerson()
    {
        // Adds a second founder group, number 2 and kind 3, with no person; the export still
        // succeeds, and the first group's Иванов is the applicant.
        XElement d = Export(Document(3, ul => ul.GOtpr.Add(With(new RecordGOtpr(), g => { g.Num.Value = 2; g.IdVidOtpr.Value = 3; }))), "P11001");
        Assert.Equal("Иванов", Value(d, "Заявитель/СведЗаяв/СвФЛЗаяв/ФИО/@Фамилия"));
    }

    // A capital entered without its amount is reported.
    [Theory]
    [InlineData("P13001")]
    [InlineData("P14001")]
    public void CapitalWithoutAmount(string code) =>
        Assert.Equal("Заявление " + code + " не выгружено:" + Environment.NewLine + "Не указан размер капитала" + Environment.NewLine,
            db.Export(db.Store(Document(2, ul => ul.Capital.Add(With(new RecordCapital(), c => { c.IdVidKap.Value = 1; c.Idvidizm.Value = 1; })))), code));

    // The manager of an inherited share belongs to the participant its NumUchr names.
    [Fact]
    public void P14001InheritedShareManager()
    {
        XElement d = Export(Document(2, ul =>
        {
            ul.Uchr.Add(Uchr(1, 3, 1, u => u.FLObj.Add(Person("770100000044", "Сидоров", "Сидор"))));
            // The manager's own Num is 7; NumUchr 1 ties it to the Uchr numbered 1 above, and it
            // lands under that participant's СвЛицУпрДоляН.
            ul.UchrUpr.Add(With(new RecordUchrUpr(), m => { m.Num.Value = 7; m.NumUchr.Value = 1; m.IdVidObj.Value = 603; m.IdStatus.Value = 1; m.FLObj.Add(Person("770100000055", "Петров", "Пётр")); }));
        }), "P14001");
        Assert.Equal("Петров", Value(d, "УчастФЛ/СвЛицУпрДоляН/СвФЛ/ФИО/@Фамилия"));
    }

    /// <summary>
    /// fill is invoked unconditionally, so callers must always pass an action.
    /// </summary>
    static RecordUchr Uchr(int num, int vid, int status, Action<RecordUchr> fill) => With(new RecordUchr(), u => { u.Num.Value = num; u.IdVidObj.Value = vid; u.IdStatus.Value = status; fill(u); });

    /// <summary>
    /// Derives the OGRN from the INN's tail: for 7706666666, Substring(5) is 66666, which gives
    /// 1027700066666, and the name becomes АО 7706666666. An INN shorter than five characters
    /// throws.
    /// </summary>
    static void Before(RecordRUL rul, string inn) { rul.INN.Value = inn; rul.OGRN.Value = "10277000" + inn.Substring(5); rul.NameP.Value = "АО " + inn; }

    // A participant comes in (1) with its new data, leaves (3) with its old, changes (2) with both.
    [Fact]
    public void P13001ParticipantsByKindAndStatus()
    {
        XElement d = Export(Document(2, ul =>
        {
            ul.Uchr.Add(Uchr(1, 1, 1, u => u.RULObj.Add(Rul(0))));
            ul.Uchr.Add(Uchr(2, 1, 3, u => Before(u.RULBef, "7706666666")));
            ul.Uchr.Add(Uchr(3, 1, 2, u => { Before(u.RULBef, "7707777777"); u.RULObj.Add(Rul(0)); }));
            ul.Uchr.Add(Uchr(4, 3, 3, u => { u.FLBef.INN.Value = "770100000044"; u.FLBef.FamFL.Value = "Сидоров"; u.FLBef.NameFL.Value = "Сидор"; }));
        }), "P13001");

        // Each string reads reason:incoming INN:old INN. Status 1 gives reason 1 with only УчЮЛВн;
        // status 3 gives reason 2 with only УчЮЛСод, taken from RULBef; status 2 gives reason 3
        // with both. The kind-3 person goes to УчастФЛ instead, where status 3 also gives reason
        // 2.
        Assert.Equal(new[] { "1:7705555555:", "2::7706666666", "3:7705555555:7707777777" },
            d.Elements("УчастЮЛРос").Select(e => (string)e.Attribute("ПричВнесСв") + ":" + Value(e, "УчЮЛВн/@ИННЮЛ") + ":" + Value(e, "УчЮЛСод/@ИННЮЛ")));
        Assert.Equal(new[] { "2", "Сидоров" }, new[] { Value(d, "УчастФЛ/@ПричВнесСв"), Value(d, "УчастФЛ/УчФЛСод//@Фамилия") });
    }

    /// <summary>
    /// Each row pairs a form and an applicant-group kind with the ВидЗаявит written. Reorganisation
    /// is added in every case so that the reorganisation forms have their data.
    /// </summary>
    [Theory]
    [InlineData("P14002", 22, "3")]
    [InlineData("P15001", 7, "4")]
    [InlineData("P16002", 17, "2")]
    [InlineData("P16003", 6, "2")]
    public void ApplicantKinds(string code, int vidOtpr, string kind) => Assert.Equal(kind, Value(Export(Document(vidOtpr, Reorganisation), code), "Заявитель/@ВидЗаявит"));

    // The organisation that applies for 15001 is a founder, but for kind 46 only the name of the deciding body.
    [Fact]
    public void P15001ApplicantsOrganisation()
    {
        // Both calls set the same group name and managing organisation name; only the kind passed
        // in differs.
        Func<int, XElement> applicant = vid => Export(Document(vid, ul => { ul.GOtpr[0].NameP.Value = "АО \"Учредитель\""; ul.GOtpr[0].UprUL.NameP.Value = "АО \"УК\""; }), "P15001").Element("Заявитель");

        XElement founder = applicant(3), body = applicant(46);

        // Casting an absent attribute or element to string gives null, which is how these
        // assertions show that a part was not written.
        Assert.Equal(new[] { "АО \"Учредитель\"", null }, new[] { Value(founder, "СвЮЛУчр/@НаимЮЛПолн"), (string)founder.Attribute("НаимОргРеш") });
        Assert.Equal(new[] { null, "АО \"Учредитель\"" }, new[] { (string)body.Element("СвЮЛУчр"), (string)body.Attribute("НаимОргРеш") });
        Assert.Equal("АО \"УК\"", Value(body, "СвУпрОрг/@НаимЮЛПолн"));
    }

    [Fact]
    public void UnknownParticipantStatusOrApplicantKindIsNotExported()
    {
        // Participant status 0 and applicant kind 99 each stop the export with their own message.
        string participant = db.Export(db.Store(Document(2, ul => ul.Uchr.Add(Uchr(1, 1, 0, u => u.RULObj.Add(Rul(0)))))), "P13001");
        string applicant = db.Export(db.Store(Document(99)), "P14002");

        Assert.Equal("Заявление P13001 не выгружено:" + Environment.NewLine + "Не указана причина внесения сведений" + Environment.NewLine, participant);
        Assert.Equal("Заявление P14002 не выгружено:" + Environment.NewLine + "Не выбран вид заявителя" + Environment.NewLine, applicant);
    }

    // 100080 is a branch (1), 100081 a representative office (2).
    [Theory]
    [InlineData("P13001")]
    [InlineData("P14001")]
    public void BranchesAndRepresentativeOffices(string code)
    {
        XElement d = Export(Document(2, ul =>
        {
            ul.Fil.Add(With(new RecordFil(), f => { f.IdVidObj.Value = 100080; f.NameP.Value = "Филиал"; }));
            ul.Fil.Add(With(new RecordFil(), f => { f.IdVidObj.Value = 100081; f.NameP.Value = "Представительство"; }));
        }), code);

        // Output order follows the order in which the records were added.
        Assert.Equal(new[] { "1:Филиал", "2:Представительство" }, d.Elements("СвФилПред").Select(f => (string)f.Attribute("ПрФилПред") + ":" + (string)f.Attribute("НаимФилПред")));
    }

    // The reduced capital's second publication is written when it has its own date.
    [Fact]
    public void P13001SecondPublicationOnlyWithItsDate()
    {
        // A capital with Idvidizm 2, a decision date and a first publication date; DtPubl2 is set
        // only when a date is passed.
        Func<DateTime?, XElement> publ = second => Export(Document(2, ul => ul.Capital.Add(With(new RecordCapital(), c =>
        {
            c.IdVidKap.Value = 1; c.Idvidizm.Value = 2; c.Summa.Value = 10000; c.DtResh.Value = new DateTime(2013, 1, 10); c.DtPubl.Value = new DateTime(2013, 2, 1);
            if (second != null) c.DtPubl2.Value = second.Value;
        }))), "P13001").Element("СвУстКап").Element("ПублРешУмУК");

        // publ(null) runs the export twice, each time on a newly stored document. Without DtPubl2,
        // the Публик2 attribute is absent rather than empty.
        Assert.Equal(new[] { "01.02.2013", null }, new[] { (string)publ(null).Attribute("Публик1"), (string)publ(null).Attribute("Публик2") });
        Assert.Equal("01.03.2013", (string)publ(new DateTime(2013, 3, 1)).Attribute("Публик2"));
    }
}
