/*
 * Drives frmMain.Export end to end against a real Access database. Each test instance gets a
 * temporary folder holding a database built from the schema script, the exported files and the
 * program's log, which is redirected there through reflection; Dispose removes the whole folder. A
 * test builds a document as nested records and saves it with Store, which writes every record with
 * a new id and its holder's id. It then exports by that id and a form code and loads the XML file
 * named in the returned message.
 */
extern alias nab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Gnivc.Ais3.Csr.CsrObjects;
using Nabivalka;
using Xunit;
using Record = Gnivc.Ais3.Csr.CsrObjects.Record;
using OleDbCommand = nab::System.Data.OleDb.OleDbCommand;
using OleDbConnection = nab::System.Data.OleDb.OleDbConnection;

// The program's log file and dictionaries are static: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public partial class ExportTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "exp" + Guid.NewGuid().ToString("N"));
    readonly OleDbConnection con;

    // A database made from the program's schema file, a folder for the exported files and the log.
    public ExportTests()
    {
        Directory.CreateDirectory(dir);
        // The log type is looked up by name in the program's assembly and its static path field is
        // set with a null target. If the type were renamed, GetType would return null and the
        // constructor would throw.
        typeof(frmMain).Assembly.GetType("belraRix.Log").GetField("strLogFile").SetValue(null, Path.Combine(dir, "log"));
        File.Create(Path.Combine(dir, "db.mdb")).Dispose();
        con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "db.mdb"));
        con.Open();
        new OleDbCommand { CommandText = File.ReadAllText(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Nabivalka.sql")), Connection = con }.ExecuteNonQuery();
    }

    public void Dispose()
    {
        con.Close();
        // Deleting recursively removes the database, the log and any exported XML together.
        Directory.Delete(dir, true);
    }

    // Stores a record and all it holds, each keyed and keyed to its holder, through GetInsertScript.
    internal string Store(Record r, string holder = null)
    {
        // A fresh id on every call means storing the same object again writes a new set of rows
        // rather than updating the old ones.
        r.Id.Value = Guid.NewGuid().ToString();
        r.IdHolder.Value = holder;
        new OleDbCommand { CommandText = MDBFunction.GetInsertScript(r), Connection = con }.ExecuteNonQuery();
        // Every public instance field is visited. A list of records stores each element, a single
        // record is stored itself, and any other value, null included, is dropped by the Where
        // filter. Each child gets this record's id as its holder, so a document holding UL holding
        // Uchr holding RULObj becomes a chain of rows, each pointing at the one above.
        foreach (object m in r.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.GetValue(r)))
            foreach (Record held in m as IEnumerable<Record> ?? new[] { m as Record }.Where(x => x != null))
                Store(held, r.Id.Value);
        // The top record's id is what Export takes as the document.
        return r.Id.Value;
    }

    /// <summary>
    /// Runs the filling action on the item and returns that same item, so nested records can be
    /// built in one expression.
    /// </summary>
    internal static T With<T>(T item, Action<T> fill) { fill(item); return item; }

    internal static RecordFLObj Person(string inn, string fam, string name) => With(new RecordFLObj(), o =>
    {
        o.FL.INN.Value = inn; o.FL.FamFL.Value = fam; o.FL.NameFL.Value = name; o.FL.OtchFL.Value = "Петрович";
        o.FL.Birthday.Value = new DateTime(1980, 2, 3); o.FL.Birthplace.Value = "г. Москва";
        o.AdrObj.Add(With(new RecordAdrObj(), a => { a.Adr.Region.Value = "77"; a.Adr.Ulica.Value = "Тверская"; a.Adr.UlicaType.Value = "УЛ"; a.Adr.Dom.Value = "1"; }));
        o.ContactObj.Add(With(new RecordContactObj(), c => c.Contact.Telefon.Value = "+74951234567"));
    });

    internal string Export(string document, string code) => frmMain.Export(con, document, code, dir);

    /// <summary>
    /// The file path is whatever follows the marker " в файл ", whose eight characters are skipped.
    /// A refusal message has no such marker, so only messages from successful exports can be passed
    /// here.
    /// </summary>
    internal static XElement Xml(string message) => XElement.Load(message.Substring(message.IndexOf(" в файл ") + 8));

    [Fact]
    public void LegalEntityChangesExportAsP14001()
    {
        var ul = With(new CSRObjectUL(), u => { u.INN.Value = "7701234567"; u.OGRN.Value = "1027700000001"; u.NameP.Value = "ООО \"Ромашка\""; });
        // The entity's own NameP fills НаимЮЛПолн in СвЮЛ, while the NameUL record supplies the
        // short name under СвНаимЮЛ.
        ul.NameUL.Add(With(new RecordNameUL(), n => { n.NameP.Value = "Общество с ограниченной ответственностью \"Лютик\""; n.NameC.Value = "ООО \"Лютик\""; }));
        ul.Uchr.Add(With(new RecordUchr(), u => { u.Num.Value = 1; u.IdVidObj.Value = 1; u.IdStatus.Value = 1; }));
        ul.Uchr[0].RULObj.Add(With(new RecordRULObj(), o => { o.RUL.OGRN.Value = "1027700000002"; o.RUL.INN.Value = "7709876543"; o.RUL.NameP.Value = "АО \"Участник\""; }));
        ul.UchrDolya.Add(With(new RecordUchrDolya(), d => { d.Num.Value = 1; d.IdVidObj.Value = 1; d.Summa.Value = 3333.33; d.DoliaProc.Value = 33.33; }));
        ul.OKVED.Add(With(new RecordOKVED(), o => { o.OKVED.Value = "62.01"; o.IdTYPE.Value = 1; o.IdStatus.Value = 10; }));
        ul.GOtpr.Add(With(new RecordGOtpr(), g => { g.Num.Value = 1; g.IdVidOtpr.Value = 2; g.FLObj.Add(Person("770100000011", "Иванов", "Иван")); }));
        var doc = With(new CSRObjectGVxod(), d => { d.IdVidReg.Value = 100008; d.IdVidIssue.Value = 1; d.UL.Add(ul); });

        string message = Export(Store(doc), "P14001");

        XElement file = Xml(message), d = file.Element("Документ");
        // The file id joins the form code and the stored document id, and the document date is the
        // day of export.
        Assert.Equal("P14001_" + doc.Id.Value, (string)file.Attribute("ИдФайл"));
        Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), (string)d.Attribute("ДатаДок"));
        Assert.Equal(new[] { "1027700000001", "7701234567", "ООО \"Ромашка\"" }, new[] { "ОГРН", "ИННЮЛ", "НаимЮЛПолн" }.Select(a => (string)d.Element("СвЮЛ").Attribute(a)));
        Assert.Equal("ООО \"Лютик\"", (string)d.Element("СвНаимЮЛ").Attribute("НаимЮЛСокр"));
        XElement member = d.Element("УчастЮЛРос");
        Assert.Equal("7709876543", (string)member.Element("УчЮЛВн").Attribute("ИННЮЛ"));
        // Amounts come out with a dot and the two decimals given.
        Assert.Equal(new[] { "3333.33", "33.33" }, new[] { (string)member.Element("ДоляУстКап").Attribute("НоминСтоим"), (string)member.Element("ДоляУстКап").Element("ДоляПроц") });
        Assert.Equal("62.01", (string)d.Element("КодОКВЭД").Element("СвОКВЭДВнес").Attribute("ОснОКВЭД"));
        // The person on the GOtpr record becomes the applicant, with the birthday 1980-02-03
        // written as 03.02.1980.
        XElement applicant = d.Element("Заявитель").Element("СведЗаяв").Element("СвФЛЗаяв");
        Assert.Equal("Иванов", (string)applicant.Element("ФИО").Attribute("Фамилия"));
        Assert.Equal("03.02.1980", (string)applicant.Element("СвРожд").Attribute("ДатаРожд"));
    }

    [Fact]
    public void EntrepreneursClosingExportsAsP26001()
    {
        var ip = With(new CSRObjectIP(), i => { i.OGRNIP.Value = "304770000000011"; i.INN.Value = "770100000022"; });
        ip.IPFL.Add(With(new RecordIPFL(), f => { f.FamFL.Value = "Петров"; f.NameFL.Value = "Пётр"; f.OtchFL.Value = "Ильич"; }));
        ip.Contact.Add(With(new RecordContactObj(), c => c.Contact.Email.Value = "petrov@example.ru"));
        var doc = With(new CSRObjectGVxod(), d => { d.IdVidIssue.Value = 4; d.IP.Add(ip); });

        XElement d = Xml(Export(Store(doc), "P26001")).Element("Документ");

        Assert.Equal(new[] { "304770000000011", "770100000022" }, new[] { "ОГРНИП", "ИННФЛ" }.Select(a => (string)d.Element("СвИП").Attribute(a)));
        Assert.Equal(new[] { "Петров", "Пётр", "Ильич" }, new[] { "Фамилия", "Имя", "Отчество" }.Select(a => (string)d.Element("СвИП").Element("ФИОРус").Attribute(a)));
        Assert.Equal("petrov@example.ru", (string)d.Element("Контакт").Attribute("E-mail"));
        Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), (string)d.Attribute("ДатаДок"));
    }

    [Fact]
    public void DocumentWithoutTheFormsEntityGetsFillsErrorAndNoFile()
    {
        var doc = With(new CSRObjectGVxod(), d => { d.IdVidIssue.Value = 1; d.UL.Add(With(new CSRObjectUL(), u => u.INN.Value = "7701234567")); });

        // The document holds a legal entity, but P26001 reads an entrepreneur, so export stops
        // with a programming-error message and writes no file.
        string message = Export(Store(doc), "P26001");

        Assert.Equal("Заявление P26001 не выгружено:" + Environment.NewLine + "Программная ошибка. Выгрузка невозможна." + Environment.NewLine, message);
        Assert.Empty(Directory.GetFiles(dir, "*.xml"));
    }

    [Fact]
    public void CodesWithoutExportCodeAreNotExported()
    {
        string document = Store(new CSRObjectGVxod());

        // Such codes give a one-line refusal with no trailing line break, and no XML is written.
        Assert.Equal("Заявление P16001 не выгружается", Export(document, "P16001"));
        Assert.Equal("Заявление P21001 не выгружается", Export(document, "P21001"));
        Assert.Empty(Directory.GetFiles(dir, "*.xml"));
        // The refusal is also the last line of the redirected log, prefixed with the document id.
        Assert.EndsWith("Документ " + document + ". Заявление P21001 не выгружается", File.ReadAllLines(Path.Combine(dir, "log")).Last());
    }
}
