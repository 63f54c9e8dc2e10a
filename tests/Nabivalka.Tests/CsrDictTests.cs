/*
 * Checks how CSRDict tables fill from an Access database through CSRDictAccessLoader, and how
 * MDBFunction's insert script round-trips a record. Each test instance gets its own temporary
 * .mdb, built from the schema script beside the test assembly and seeded with four countries.
 * Dispose closes the connection and deletes the file. One test sets the loader of the static
 * CSRDict.SpOKSM, which outlives the instance; the other tests build their own dictionaries.
 */
extern alias nab;
using System;
using System.IO;
using System.Linq;
using Gnivc.Ais3.Csr.CsrObjects;
using Nabivalka;
using Xunit;
using OleDbCommand = nab::System.Data.OleDb.OleDbCommand;
using OleDbConnection = nab::System.Data.OleDb.OleDbConnection;

public class CsrDictTests : IDisposable
{
    /// <summary>
    /// A new Guid per instance gives each test its own file, since xUnit creates the class anew for
    /// every test.
    /// </summary>
    readonly string db = Path.Combine(Path.GetTempPath(), "csr" + Guid.NewGuid().ToString("N") + ".mdb");
    readonly OleDbConnection con;

    // A database made from the program's schema file, with countries valid over a period.
    public CsrDictTests()
    {
        File.Create(db).Dispose();
        con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
        con.Open();
        // The schema file is read from the folder the test assembly runs from, so it has to be
        // copied there. Its text is sent as a single command.
        Exec(File.ReadAllText(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Nabivalka.sql")));
        Exec("INSERT INTO SpOKSM VALUES (643, '643', 'Россия', '1992-01-01 00:00:00', '2099-12-31 00:00:00')");
        Exec("INSERT INTO SpOKSM VALUES (4, '004', 'Афганистан', '1992-01-01 00:00:00', '2099-12-31 00:00:00')");
        // Belarus is the only row with a narrow validity period, from 2020-01-01 to 2021-12-31,
        // which the date test relies on.
        Exec("INSERT INTO SpOKSM VALUES (112, '112', 'Беларусь', '2020-01-01 00:00:00', '2021-12-31 00:00:00')");
        Exec("INSERT INTO SpOKSM VALUES (40, '040', 'Австрия', '1992-01-01 00:00:00', '2099-12-31 00:00:00')");
    }

    public void Dispose()
    {
        // The connection is closed first because an open Jet connection keeps the file in use.
        con.Close();
        File.Delete(db);
    }

    void Exec(string sql) => new OleDbCommand { CommandText = sql, Connection = con }.ExecuteNonQuery();

    /// <summary>
    /// Casts the fetched record, so it suits only keys known to be loaded; a missing key gives null
    /// and the call fails.
    /// </summary>
    static string Kod(ICSRDict d, int key) => ((RecordSpOKSM)d.GetRecordByKey(key)).Kod.ToString();

    [Fact]
    public void CountryIsFetchedByKeyAndKeptInKeyOrder()
    {
        CSRDict.SpOKSM.Loader = new CSRDictAccessLoader(CSRDict.SpOKSM, con);

        // Records are fetched on demand by key, and a missing key returns null without adding
        // anything, so the count stays 2. Absent keys get a negative index: 112 would sit at
        // position 1, between 4 and 643, and reads as -(1)-1 = -2.
        Assert.Equal("643", ((RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(643)).Kod.ToString());
        Assert.Equal("004", ((RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(4)).Kod.ToString());
        Assert.Null(CSRDict.SpOKSM.GetRecordByKey(999));
        Assert.Equal(2, CSRDict.SpOKSM.RecordCount());
        Assert.Equal(0, CSRDict.SpOKSM.GetRecordIndexByKey(4));
        Assert.Equal(1, CSRDict.SpOKSM.GetRecordIndexByKey(643));
        Assert.Equal(-2, CSRDict.SpOKSM.GetRecordIndexByKey(112));
    }

    [Fact]
    public void KeyAndDateFindOnlyRecordsValidThatDay()
    {
        var dict = new CSRDict<RecordSpOKSM>("SpOKSM");
        var loader = new CSRDictAccessLoader(dict, con);

        Assert.Equal(-1, loader.LoadSprRecord(1, 112, new DateTime(2019, 12, 31)));
        Assert.Equal(-1, loader.LoadSprRecord(1, 112, new DateTime(2022, 1, 1)));
        Assert.Equal(0, dict.RecordCount());
        // Both days outside the period gave -1 and loaded nothing. 15:00 on the last valid day
        // still matches although the stored end is midnight, so the check works by day.
        Assert.Equal(1, loader.LoadSprRecord(1, 112, new DateTime(2021, 12, 31, 15, 0, 0)));
        Assert.Equal("112", Kod(dict, 112));
        // Cleared so the load on the first valid day is counted from an empty dictionary.
        dict.Clear();
        Assert.Equal(1, loader.LoadSprRecord(1, 112, new DateTime(2020, 1, 1)));
        Assert.Equal(1, dict.RecordCount());
    }

    [Fact]
    public void LoadAllReadsTheTableInKeyOrder()
    {
        var dict = new CSRDict<RecordSpOKSM>("SpOKSM");
        Assert.True(new CSRDictAccessLoader(dict, con).LoadAll());
        // Indexes follow numeric key order 4, 40, 112, 643, not the order the rows were inserted,
        // where 643 came first.
        Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { 4, 40, 112, 643 }.Select(k => dict.GetRecordIndexByKey(k)));
        Assert.Equal(new[] { "004", "040", "112", "643" }, new[] { 4, 40, 112, 643 }.Select(k => Kod(dict, k)));
    }

    [Fact]
    public void LoadPartAddsMatchingRecordsOnceAndRemembersTheFilter()
    {
        var dict = new CSRDict<RecordSpOKSM>("SpOKSM");
        var loader = new CSRDictAccessLoader(dict, con);
        // Key 40 is fetched beforehand so the partial load has to avoid adding it a second time.
        dict.GetRecordByKey(40);

        Assert.True(loader.LoadPart("Kod", "0%"));
        // '0%' matches codes 004 and 040 only; the absent 112 would go at position 2 and reads as
        // -3.
        Assert.Equal(new[] { 0, 1, -3 }, new[] { 4, 40, 112 }.Select(k => dict.GetRecordIndexByKey(k)));
        Exec("INSERT INTO SpOKSM VALUES (8, '008', 'Албания', '1992-01-01 00:00:00', '2099-12-31 00:00:00')");
        // Although 008 now matches too, the second call with the same filter adds nothing, so the
        // count stays at the two records of the first call.
        Assert.True(loader.LoadPart("Kod", "0%"));
        Assert.Equal(2, dict.RecordCount());
    }

    class RecordProbe : Gnivc.Ais3.Csr.CsrObjects.Record
    {
        public StringField S, N, X;
        public DateField D;
        public GuidField G;
        public IntField I;
    }

    [Fact]
    public void InsertScriptStoresTheRecordAndLeavesOutWhatIsOff()
    {
        Exec("CREATE TABLE Probe (S TEXT, N TEXT, X TEXT, D DATETIME, G TEXT, I INTEGER, Id TEXT, IdHolder TEXT)");
        var r = new RecordProbe();
        // The single quote has to survive the generated SQL text.
        r.S.Value = "О'Брайен";
        r.X.Value = "скрыто";
        // With its Off flag set, X is left out of the insert and reads back empty, like N, which
        // was never set.
        r.X.Description.Flags = (uint)DescriptionFlagsMask.Off;
        r.D.Value = new DateTime(2024, 3, 5);
        r.G.Value = Guid.NewGuid();
        r.I.Value = 42;

        Exec(MDBFunction.GetInsertScript(r));
        var back = new RecordProbe();
        using (var dr = new OleDbCommand { CommandText = "select S, N, X, D, G, I, Id, IdHolder from Probe", Connection = con }.ExecuteReader())
            Assert.True(dr.Read() && back.GetRecordFromDB(dr));

        Assert.Equal("О'Брайен", back.S.Value);
        Assert.True(back.N.IsEmpty() && back.X.IsEmpty());
        // 2024-03-05 reads back as day.month.year.
        Assert.Equal("05.03.2024", back.D.ToString());
        Assert.Equal(r.G.Value, back.G.Value);
        Assert.Equal(42, back.I.Value);

        // With the whole record switched off, the script is empty.
        r.Description.Flags = (uint)DescriptionFlagsMask.Off;
        Assert.Equal("", MDBFunction.GetInsertScript(r));
    }
}
