/*
 * Builds KLADR source files as dBASE tables in a fresh temporary directory, creates a SQLite
 * database there from Nabivalka.sql, runs LoadKLADR against both, and reads the loaded tables back
 * as rows of text. The constructor writes the abbreviation and street tables that every test
 * shares, and each test writes its own kladr.dbf before calling Load. xUnit constructs the class
 * once per test, so each test has its own directory and database, and Dispose deletes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;
using Nabivalka.Import.KLADR;
using Xunit;

public class LoadKladrTests : IDisposable
{
    /// <summary>
    /// Field lists written as name:width; WriteDbf parses the width after the colon and writes
    /// every field as character data.
    /// </summary>
    static readonly string[] Socr = { "LEVEL:5", "SCNAME:10", "SOCRNAME:29", "KOD_T_ST:3" };
    static readonly string[] Kladr = { "NAME:40", "SOCR:10", "CODE:13", "INDEX:6", "GNINMB:4", "UNO:4", "OCATD:11", "STATUS:1" };
    static readonly string[] Street = { "NAME:40", "SOCR:10", "CODE:17", "INDEX:6", "GNINMB:4", "UNO:4", "OCATD:11" };

    readonly string dir = Path.Combine(Path.GetTempPath(), "kladr" + Guid.NewGuid().ToString("N"));
    readonly string db;

    public LoadKladrTests()
    {
        Directory.CreateDirectory(dir);
        db = Path.Combine(dir, "nabivalka.mdb");
        // The schema script is read from beside the test assembly and run through Query, which
        // leaves the database ready for the loader.
        Query(File.ReadAllText(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Nabivalka.sql")));
        WriteDbf("socrbase.dbf", Socr, new[] { "1", "обл", "Область", "105" }, new[] { "1", "г", "Город", "103" },
            new[] { "2", "р-н", "Район", "201" }, new[] { "3", "г", "Город", "301" }, new[] { "4", "д", "Деревня", "429" },
            new[] { "5", "ул", "Улица", "529" });
        WriteDbf("street.dbf", Street, new[] { "Ленина", "ул", "50015001001000100", "143500", "5017", "", "46233501001" });
    }

    public void Dispose() { Directory.Delete(dir, true); }

    // A dBASE III file of character fields ("NAME:length") in KLADR's DOS code page.
    void WriteDbf(string name, string[] fields, params string[][] rows)
    {
        var lengths = fields.Select(f => int.Parse(f.Split(':')[1])).ToArray();
        using (var w = new BinaryWriter(File.Create(Path.Combine(dir, name))))
        {
            w.Write(new byte[] { 3, 124, 1, 1 });
            w.Write(rows.Length);
            // The header length is the 32-byte file header plus 32 bytes per field descriptor plus
            // the one terminator byte written after them; with four fields that is 33 + 128 = 161.
            w.Write((short)(33 + 32 * fields.Length));
            // The record length is one deletion-flag byte plus the field widths.
            w.Write((short)(1 + lengths.Sum()));
            w.Write(new byte[17]);
            w.Write(new byte[] { 101, 0, 0 });
            for (int i = 0; i < fields.Length; i++)
            {
                var d = new byte[32];
                Encoding.ASCII.GetBytes(fields[i].Split(':')[0]).CopyTo(d, 0);
                d[11] = (byte)'C';
                // Each 32-byte descriptor holds the name at offset 0, the type C at 11 and the
                // width at 16, so a width must fit in one byte.
                d[16] = (byte)lengths[i];
                w.Write(d);
            }
            w.Write((byte)0x0D);
            foreach (var row in rows)
            {
                // A space marks the record as not deleted; each value is then padded with spaces
                // to its field width, so values must be no longer than their widths.
                w.Write((byte)' ');
                for (int i = 0; i < fields.Length; i++)
                    w.Write(Encoding.GetEncoding(866).GetBytes(row[i].PadRight(lengths[i])));
            }
        }
    }

    List<string> Query(string sql)
    {
        var rows = new List<string>();
        using (var con = new SqliteConnection("Data Source=" + db))
        {
            con.Open();
            using (var r = new SqliteCommand(sql, con).ExecuteReader())
                while (r.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(r.GetValue)));
        }
        return rows;
    }

    // As frmMain's «Загрузить КЛАДР…» runs it.
    bool Load(string regions, out string error)
    {
        var loader = new LoadKLADR();
        // The loader runs only if the connection opened, so error comes from whichever step ran
        // last; CloseConnection runs either way. An empty regions string loads every region, while
        // "50" loads only region 50.
        bool done = loader.OpenConnection(db, out error) && loader.Load(dir, out error, true, regions);
        loader.CloseConnection();
        return done;
    }

    [Fact]
    public void LoadsEveryLevelWithComputedCodes()
    {
        WriteDbf("kladr.dbf", Kladr,
            new[] { "Московская", "обл", "5000000000000", "", "5000", "", "46000000000", "0" },
            new[] { "Истринский", "р-н", "5001500000000", "", "5017", "", "46233000000", "0" },
            new[] { "Истра", "г", "5001500100000", "143500", "5017", "", "46233501000", "1" },
            new[] { "Бужарово", "д", "5001500100100", "143530", "5017", "", "46233501001", "0" },
            new[] { "Старая", "д", "5001500100251", "143530", "5017", "", "46233501002", "0" },
            new[] { "Москва", "г", "7700000000000", "", "7700", "", "45000000000", "0" });
        string error;
        Assert.True(Load("", out error), error);

        // All six abbreviation rows are loaded.
        Assert.Equal(6, Query("SELECT * FROM TABBR").Count);
        // Region ids are the first 11 of the 13 code digits, CODE is the two-digit region, and IDA
        // is the KOD_T_ST of the matching level-1 abbreviation: обл gives 105 and г gives 103.
        Assert.Equal(new[] { "50000000000|Московская|105|50|5000|0", "77000000000|Москва|103|77|7700|0" },
            Query("SELECT IDR, NAME, IDA, CODE, GNINMB, ACT FROM RG ORDER BY IDR"));
        Assert.Equal(new[] { "50015000000|201|50000000000|Истринский|50015000000" }, Query("SELECT IDD, IDA, IDR, NAME, CODE FROM DS"));
        Assert.Equal(new[] { "50015001000|301|50015000000|Истра|143500|1" }, Query("SELECT IDC, IDA, IDD, NAME, IDX, STATUS FROM CT"));
        // Only Бужарово reaches CN; Старая, whose code ends in 51 rather than 00, is left out.
        Assert.Equal(new[] { "50015001001|429|50015001000|Бужарово|500150010000001" }, Query("SELECT IDN, IDA, IDC, NAME, KOD_KL23 FROM CN"));
        Assert.Equal(new[] { "50015001001000100|529||Ленина|500150010010001|50015001000000100000001" },
            Query("SELECT IDS, IDA, IDN, NAME, CODE, KOD_KL23 FROM ST"));
    }

    [Fact]
    public void UnknownAbbreviationAndOtherRegionsAreLeftOut()
    {
        WriteDbf("kladr.dbf", Kladr,
            new[] { "Московская", "обл", "5000000000000", "", "5000", "", "46000000000", "0" },
            new[] { "Истринский", "у", "5001500000000", "", "5017", "", "46233000000", "0" },
            new[] { "Москва", "г", "7700000000000", "", "7700", "", "45000000000", "0" });
        string error;
        // Restricting the load to region 50 drops Москва. The district's abbreviation у is missing
        // from socrbase, so DS stays empty, while the one street still loads.
        Assert.True(Load("50", out error), error);

        Assert.Equal(new[] { "Московская" }, Query("SELECT NAME FROM RG"));
        Assert.Empty(Query("SELECT * FROM DS"));
        Assert.Single(Query("SELECT * FROM ST"));
    }

    [Fact]
    public void FailureRollsTheWholeLoadBack()
    {
        WriteDbf("kladr.dbf", Kladr, new[] { "Московская", "обл", "5000000000000", "", "5000", "", "46000000000", "0" });
        string error;
        Assert.True(Load("", out error), error);
        // The second load gets a different region and no street file, so it fails part way.
        WriteDbf("kladr.dbf", Kladr, new[] { "Москва", "г", "7700000000000", "", "7700", "", "45000000000", "0" });
        File.Delete(Path.Combine(dir, "street.dbf"));

        Assert.False(Load("", out error));
        Assert.NotEqual("", error);
        // Neither Москва nor a second street appears: the data from the first load is all that
        // remains.
        Assert.Equal(new[] { "Московская" }, Query("SELECT NAME FROM RG"));
        Assert.Single(Query("SELECT * FROM ST"));
    }
}
