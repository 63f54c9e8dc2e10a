/*
 * Imports the KLADR address classifier from socrbase.dbf, kladr.dbf and street.dbf in one
 * directory into database tables over a Jet 4.0 OLE DB connection, inside a single transaction
 * that is committed only when no loader throws. OpenConnection must succeed before Load, which
 * begins the transaction on that connection. Load then loads abbreviations, KLADR objects and
 * streets in that order, because the later two look up each abbreviation's Ida in the in-memory
 * SocrDict that the first one fills. The KLADR and street loaders empty their target tables, walk
 * the DBF records and skip codes whose last two digits are not 00 or whose region is not selected.
 * They insert the rest with keys and parent keys cut from the code itself. A failing single record
 * is counted and logged and loading goes on, while an unreadable record, a missing file or a bad
 * abbreviation row rolls everything back.
 */
using System;
using System.Linq;
using System.Text;
using SocialExplorer.IO.FastDBF;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace Nabivalka.Import.KLADR
{
    public class LoadKLADR
    {
        #region Приватные поля
        /// <summary>
        /// Connection created by OpenConnection, which must succeed before Load, because Load
        /// begins its transaction on it.
        /// </summary>
        private OleDbConnection _con;
        /// <summary>
        /// Transaction begun by Load; every DELETE and INSERT of the three loaders joins it, so a
        /// rollback also undoes the table clears.
        /// </summary>
        private OleDbTransaction _trans;
        /// <summary>
        /// Passed to SocrDict.Search: when true, an abbreviation found only at another level still
        /// yields an Ida.
        /// </summary>
        private bool _ignoreLevel;
        /// <summary>
        /// Region numbers from Load's reglist; null or empty means every region passes IsLoad.
        /// </summary>
        private string[] _regions;
        /// <summary>
        /// Filled by LoadSocr and searched by LoadKladr and LoadStreet, which is why abbreviations
        /// must load first.
        /// </summary>
        private readonly SocrDict _socrDict;
        /// <summary>
        /// Good and bad record counts for kladr.dbf; _streetres holds the same counts for
        /// street.dbf.
        /// </summary>
        private readonly InfoLoadItem _kladrres;
        private readonly InfoLoadItem _streetres;
        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public LoadKLADR()
        {
            _socrDict = new SocrDict();
            // Default only; each Load call overwrites it with its ignorelevel argument.
            _ignoreLevel = true;

            _kladrres = new InfoLoadItem();
            _streetres = new InfoLoadItem();
        }
        #endregion

        #region Внутренниие события
        /// <summary>
        /// Событие, вызываемое при загрузке таблиц KLADR
        /// </summary>
        public event LoadEventHandler OnLoad;
        /// <summary>
        /// Событие, вызываемое при загрузке таблиц KLADR
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnLoadEvent(LoadEventArgs e)
        {
            // Handlers run synchronously inside the open transaction; an exception thrown by one
            // escapes the per-record catch and makes Load roll back and return false.
            if (OnLoad != null) OnLoad(this, e);
        }
        #endregion

        #region Методы
        /// <summary>
        /// Метод загрузки KLADR
        /// </summary>
        /// <param name="path">Путь к каталогу с распакованными файлами KLADR</param>
        /// <param name="error">Сообщение об ошибке при выполнении операции</param>
        /// <param name="ignorelevel">Если сокращение не найдено для уровня объекта, то искать его без учета уровня</param>
        /// <param name="reglist">Список регионов для загрузки, разделенных точкой с запятой</param>
        /// <returns>true - если загрузка выполнена успешно, false - если была ошибка</returns>
        public bool Load(string path, out string error, bool ignorelevel = true, string reglist = "")
        {
            error = "";

            _ignoreLevel = ignorelevel;
            // An empty list means all regions; empty entries are skipped. A null reglist is not
            // equal to "", so Split throws before the transaction starts.
            _regions = reglist != "" ? reglist.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries) : null;

            // Reset on every call, so the totals logged at the end cover only this run.
            _kladrres.Clear();
            _streetres.Clear();

            WriteLog("Начало загрузки КЛАДР" + (_regions == null ? "" : "(" + reglist + ")"), true);

            // Outside the try: if _con is null or not open, this throws to the caller instead of
            // returning false.
            _trans = _con.BeginTransaction();
            try
            {
                // The order is required, since LoadSocr fills the dictionary the other two search.
                // Paths join with a double slash, e.g. path C:\kladr gives C:\kladr//socrbase.dbf.
                LoadSocr(string.Format("{0}//socrbase.dbf", path));
                LoadKladr(string.Format("{0}//kladr.dbf", path));
                LoadStreet(string.Format("{0}//street.dbf", path));

                // Reached only when no loader threw; records that failed one by one were logged
                // and counted but do not prevent the commit.
                _trans.Commit();

                WriteLog("Загрузка КЛАДР успешно завершена", true);
                WriteLog("Итого (загружено/не загружено):", false);
                WriteLog(string.Format("Объектов таблицы КЛАДР:{0}/{1}", _kladrres.Goodcount.ToString(), _kladrres.Badcount.ToString()), false);
                WriteLog(string.Format("Улиц:{0}/{1}", _streetres.Goodcount.ToString(), _streetres.Badcount.ToString()), false);

                return true;
            }
            catch (Exception ex)
            {
                // Undoes every clear and insert of this run. Causes include a missing or
                // unreadable DBF, a failed record read in kladr.dbf or street.dbf, a bad socrbase
                // row, a failed DELETE or an OnLoad handler exception.
                _trans.Rollback();

                // Only the exception message reaches the caller and the log.
                error = ex.Message;
                WriteLog("Загрузка КЛАДР завершена с критической ошибкой:" + error, true);

                return false;
            }
        }
        #endregion

        #region Частные методы
        /// <summary>
        /// Загрузка таблицы KLADR
        /// </summary>
        /// <param name="dbfpath"></param>
        private void LoadKladr(string dbfpath)
        {
            var dbf = new DbfFile();
            // Opened before the try, so if this throws there is nothing to close; the exception
            // still reaches Load and rolls back.
            dbf.Open(dbfpath, FileMode.Open);

            // One struct serves every record; each read below overwrites the previous value, while
            // fields never read here, such as CodeAo and IdArea, keep their defaults of 0 or null.
            var kladr = new KladrType();

            try
            {
                // All four tables are emptied before inserting, so each run replaces their content
                // rather than adding to it.
                ClearTable(_con, _trans, "RG");
                ClearTable(_con, _trans, "DS");
                ClearTable(_con, _trans, "CT");
                ClearTable(_con, _trans, "CN");

                var dr = new DbfRecord(dbf.Header);
                // See GetStep: more than 1000 records gives an event every 100 records, otherwise
                // every 10.
                var step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));

            for (var i = 0; i < dbf.Header.RecordCount; i++)
			{
				// Thrown outside the per-record try, so one unreadable record aborts the whole
				// import with a rollback.
				if(!dbf.Read(i, dr))
                    throw new Exception(string.Format("Ошибка чтения записи #{0} в KLADR.DBF", i.ToString()));

                // Stays Unknown when the record fails before classification, so that log line
                // shows an empty type name.
                var addrtype = TAddrObjectType.Unknown;
                
                try
                {
                    #region Заполнение структуры записи и определение типа
                    // Values are trimmed because DBF character fields are padded with spaces to
                    // the column width.
                    kladr.Name = dr[dr.FindColumn("NAME")].Trim();
                    kladr.Socr = dr[dr.FindColumn("SOCR")].Trim();
                    kladr.Code = dr[dr.FindColumn("CODE")].Trim();
                    kladr.Idx = dr[dr.FindColumn("INDEX")].Trim();
                    kladr.Gninmb = dr[dr.FindColumn("GNINMB")].Trim();
                    kladr.Uno = dr[dr.FindColumn("UNO")].Trim();
                    kladr.Ocatd = dr[dr.FindColumn("OCATD")].Trim();
                    kladr.Status = dr[dr.FindColumn("STATUS")].Trim();

                    // Codes whose last two digits are not 00, or whose region is not selected, are
                    // skipped and counted neither good nor bad.
                    if (IsActualCode(kladr.Code) && IsLoad(kladr.Code))
                    {
                        // Only 11 to 13 character codes can be Region, Raion, City or NasPunkt.
                        // Example: "5000100000000" has digits 2–10 "001000000", not all zero, but
                        // digits 5–10 all zero, so it is a Raion; a longer street or house code
                        // reaches the default branch.
                        addrtype = GetAdrObjectType(kladr.Code);

                        switch (addrtype)
                        {
                            case TAddrObjectType.Region:
                                // Levels 1 to 4 are used for the four types in this switch and 5
                                // for streets; -1 from Search means no usable abbreviation, and
                                // the record is counted bad.
                                kladr.Ida = _socrDict.Search(kladr.Socr, 1, _ignoreLevel);
                                if (kladr.Ida == -1)
                                    throw new Exception(string.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", kladr.Socr, GetAdrTypeName(addrtype)));

                                InsertRegion(kladr, _con, _trans);
                                break;
                            case TAddrObjectType.Raion:
                                kladr.Ida = _socrDict.Search(kladr.Socr, 2, _ignoreLevel);
                                if (kladr.Ida == -1)
                                    throw new Exception(string.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", kladr.Socr, GetAdrTypeName(addrtype)));

                                InsertRaion(kladr, _con, _trans);
                                break;
                            case TAddrObjectType.City:
                                kladr.Ida = _socrDict.Search(kladr.Socr, 3, _ignoreLevel);
                                if (kladr.Ida == -1)
                                    throw new Exception(string.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", kladr.Socr, GetAdrTypeName(addrtype)));

                                InsertCity(kladr, _con, _trans);
                                break;
                            case TAddrObjectType.NasPunkt:
                                kladr.Ida = _socrDict.Search(kladr.Socr, 4, _ignoreLevel);
                                if (kladr.Ida == -1)
                                    throw new Exception(string.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", kladr.Socr, GetAdrTypeName(addrtype)));

                                InsertNasPunkt(kladr, _con, _trans);
                                break;
                            default:
                                // Also hit by actual codes of Street, Dom or Unknown length, which
                                // this method does not insert.
                                throw new Exception(string.Format("Объект с кодом \"{0}\" не распознан", kladr.Code));
                        }
                        // Incremented only after the insert returns; a failing INSERT goes to the
                        // catch and is counted bad instead.
                        _kladrres.Goodcount++;
                    }
                    #endregion
                }
                catch(Exception ex)
                {
                    // Per-record failures are counted and logged but cause no rollback, so the
                    // loop goes on with the next record.
                    _kladrres.Badcount++;
                    WriteLog(string.Format("Ошибка загрузки объекта КЛАДР \"{0}\" c кодом {1}:{2}", GetAdrTypeName(addrtype), kladr.Code, ex.Message), false);
                }

                // Fires at index 0 and every step-th index after it, so the last record is
                // reported only when its index is a multiple of step; e.g. 2500 records give
                // events at 0, 100, …, 2400.
                if (i % step == 0)
                {
                    OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка kladr.dbf"));
                }
			}
            }
            finally
            {
                // Closes the file whether the loop finished or threw.
                dbf.Close();
            }
        }

        /// <summary>
        /// Загрузка таблицы STREET
        /// </summary>
        /// <param name="dbfpath"></param>
        private void LoadStreet(string dbfpath)
        {
            var dbf = new DbfFile();
            dbf.Open(dbfpath, FileMode.Open);

            var street = new KladrType();

            try
            {
                // Emptied inside the transaction, so a rollback restores the streets too.
                ClearTable(_con, _trans, "ST");

                var dr = new DbfRecord(dbf.Header);

                var step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));

                for (var i = 0; i < dbf.Header.RecordCount; i++)
                {
                    // As in LoadKladr, a read failure is outside the per-record try and aborts the
                    // import.
                    if (!dbf.Read(i, dr))
                        throw new Exception(string.Format("Ошибка чтения записи #{0} в STREET.DBF", i.ToString()));

                    try
                    {
                        street.Name = dr[dr.FindColumn("NAME")].Trim();
                        street.Socr = dr[dr.FindColumn("SOCR")].Trim();
                        street.Code = dr[dr.FindColumn("CODE")].Trim();
                        street.Idx = dr[dr.FindColumn("INDEX")].Trim();
                        street.Gninmb = dr[dr.FindColumn("GNINMB")].Trim();
                        street.Uno = dr[dr.FindColumn("UNO")].Trim();
                        street.Ocatd = dr[dr.FindColumn("OCATD")].Trim();

                        // Searched for every row at level 5, but -1 raises an error only for rows
                        // that pass the actuality and region check below.
                        street.Ida = _socrDict.Search(street.Socr, 5, _ignoreLevel);
                        // Holds the raw code; InsertStreet computes KOD_KL23 from Code itself with
                        // GetKodKl23.
                        street.KodKl23 = dr[dr.FindColumn("CODE")].Trim();

                        if (IsActualCode(street.Code) && IsLoad(street.Code))
                        {
                            if (street.Ida == -1)
                                throw new Exception(string.Format("Сокращение \"{0}\" для объекта типа \"Улица\" не найдено", street.Socr));

                            InsertStreet(street, _con, _trans);
                            _streetres.Goodcount++;
                        }
                    }
                    catch(Exception ex)
                    {
                        // Failed streets are logged by code and counted; loading continues with
                        // the next record.
                        _streetres.Badcount++;
                        WriteLog(string.Format("Ошибка загрузки улицы c кодом {0}:{1}", street.Code, ex.Message), false);
                    }

                    if (i % step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка street.dbf"));
                    }
                }
            }
            finally
            {
                dbf.Close();
            }
        }
       
        /// <summary>
        /// Загрузка таблицы SOCR
        /// </summary>
        /// <param name="dbfpath"></param>
        private void LoadSocr(string dbfpath)
        {
            var dbf = new DbfFile();
            dbf.Open(dbfpath, FileMode.Open);

            var socr = new SocrType();

            try
            {
                // Emptied before inserting, in the same transaction as the later clears.
                ClearTable(_con, _trans, "TABBR");

                var dr = new DbfRecord(dbf.Header);
                var step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));

                for (var i = 0; i < dbf.Header.RecordCount; i++)
                {
                    // Unlike the other loaders, a failed read ends the loop quietly and keeps the
                    // abbreviations read so far.
                    if (!dbf.Read(i, dr)) break;

                    // There is no per-record try here: a LEVEL value that is not an integer throws
                    // and rolls back the whole import.
                    socr.Lvl = Convert.ToInt32(dr[dr.FindColumn("LEVEL")].Trim());
                    socr.SName = dr[dr.FindColumn("SCNAME")].Trim();
                    socr.FName = dr[dr.FindColumn("SOCRNAME")].Trim();
                    socr.Kodtst = dr[dr.FindColumn("KOD_T_ST")].Trim();

                    // SocrType is a struct, so Add stores a copy and reusing socr for the next row
                    // does not change it. The entry is in the dictionary before its row is
                    // inserted.
                    _socrDict.Items.Add(socr);

                    InsertSocr(socr, _con, _trans);

                    if (i % step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка сокращений"));
                    }
                }
            }
            finally
            {
                dbf.Close();
            }
        }

        /// <summary>
        /// Метод подключения к базе данных
        /// </summary>
        /// <param name="dbpath">Полный путь к файлу базы данных</param>
        /// <param name="error">Сообщение об ошибке</param>
        /// <returns>true - подключение успешно, false - ошибка подключения</returns>
        public bool OpenConnection(string dbpath, out string error)
        {
            error = "";
            // Each call builds a new Jet 4.0 OLE DB connection over the given file path and keeps
            // it in _con for Load.
            _con =
                new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dbpath));

            try
            {
                _con.Open();
                return true;
            }
            catch (Exception ex)
            {
                // Failures return false with the provider's message instead of throwing.
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Закрытие подключения к базе данных
        /// </summary>
        public void CloseConnection()
        {
            // Does nothing if OpenConnection was never called or the connection is not open.
            if (_con == null) return;
            if(_con.State == ConnectionState.Open)
                _con.Close();
        }
        #endregion
        #region Вствомогательные методы
        /// <summary>
        /// Определение типа объекта по его коду
        /// </summary>
        /// <param name="code">Код объекта</param>
        /// <returns>Тип объекта</returns>
        private TAddrObjectType GetAdrObjectType(string code)
        {
            //Кол-во символов в коде регионов, районов, городов и нас.пунктов
            if (code.Length >= 11 && code.Length <= 13)
            {
                //Регион
                if (code.Substring(2, 9) == "000000000") return TAddrObjectType.Region;
                //Район
                if (code.Substring(5, 6) == "000000") return TAddrObjectType.Raion;
                //Город
                if (code.Substring(8, 3) == "000") return TAddrObjectType.City;
                //Нас.пункт
                return TAddrObjectType.NasPunkt;
            }

            //Кол-во символов в коде улиц
            if (code.Length >= 15 && code.Length <= 17)
            {
                //Улица
                return TAddrObjectType.Street;
            }

            //Кол-во символов в коде домов
            if (code.Length >= 19 && code.Length <= 21)
            {
                //Дом
                return TAddrObjectType.Dom;
            }

            //Если не распознали, то возвращаем Unknow
            return TAddrObjectType.Unknown;
        }

        /// <summary>
        /// Определение предполагаемого кода родителя
        /// </summary>
        /// <param name="childcode">Код дочернего объекта</param>
        /// <param name="parenttype">Тип родителя</param>
        /// <returns>Код родительского объекта</returns>
        private string GetParentCode(string childcode, TAddrObjectType parenttype)
        {
            // Returns the 11-character short code of the requested ancestor, which equals that
            // ancestor's GetShortCode value, or "" when the child's digits for that level are all
            // zero.
            switch (parenttype)
            {
                case TAddrObjectType.Region:
                    // Example: child "5000100000000" gives "50" padded to "50000000000", the IDR
                    // that InsertRegion stores for "5000000000000".
                    return childcode.Substring(0, 2).PadRight(11, '0');
                case TAddrObjectType.Raion:
                    // Example: city "5000100200000" has digits 2–4 "001", so its IDD is
                    // "50001000000"; a city with "000" there gets "".
                    if (childcode.Substring(2, 3) != "000")
                        return childcode.Substring(0, 5).PadRight(11, '0');
                    break;
                case TAddrObjectType.City:
                    // Digits 5–7 non-zero: the first 8 digits padded to 11 give the City key
                    // stored as CT.IDC.
                    if (childcode.Substring(5, 3) != "000")
                        return childcode.Substring(0, 8).PadRight(11, '0');
                    break;
                case TAddrObjectType.NasPunkt:
                    // Returns the 11 digits unpadded, since they already include digits 8–10.
                    if (childcode.Substring(8, 3) != "000")
                        return childcode.Substring(0, 11);
                    break;
                case TAddrObjectType.Street:
                    // Keeps the first 11 digits and pads to 15 when digits 11–14 are non-zero.
                    if (childcode.Substring(11, 4) != "0000")
                        return childcode.Substring(0, 11).PadRight(15, '0');
                    break;
                default:
                    break;
            }
            // Example: a NasPunkt code whose digits 5–7 are 000 gets an empty IDC from
            // InsertNasPunkt.
            return "";
        }


        /// <summary>
        /// Получение IDA по сокращению и уровню объекта
        /// </summary>
        /// <param name="sname">Сокращение объекта</param>
        /// <param name="lvl">Уровень объекта</param>
        /// <param name="con">Подключение к базе данных</param>
        /// <param name="trans">Транзакция</param>
        /// <returns>Значение IDA найденного сокращения. Если сокращение не найдено - возвращается -1</returns>
        private long GetIda(string sname, int lvl, OleDbConnection con, OleDbTransaction trans)
        {
            // OLE DB binds these parameters by position, so @SNAME must be added before @LVL.
            var cmd = new OleDbCommand("SELECT IDA FROM TABBR WHERE SNAME=@SNAME AND LVL=@LVL", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@SNAME", sname));
            cmd.Parameters.Add(new OleDbParameter("@LVL", lvl));
            // The query runs three times: here, once for the null check and once more for the
            // value.
            cmd.ExecuteNonQuery();

            // ExecuteScalar returns null when no row matches, mapped to -1 as in SocrDict.Search.
            if (cmd.ExecuteScalar() == null) return -1;

            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Получение кода актуальности
        /// </summary>
        /// <param name="code">Код для разбора</param>
        /// <returns></returns>
        private int GetActCode(string code)
        {
            // Example: "5000100000051" gives 51 and an actual code gives 0; non-digit characters
            // throw FormatException, which the loaders count as a bad record.
            return Convert.ToInt32(code.Substring(code.Length - 2, 2));
        }
        /// <summary>
        /// Получение сокращенного кода(без кода актуальности)
        /// </summary>
        /// <param name="code">Код для разбора</param>
        /// <returns></returns>
        private string GetShortCode(string code)
        {
            // Drops the two actuality digits: 13 characters become 11 and 17 become 15; a code
            // shorter than 2 throws.
            return code.Substring(0, code.Length - 2);
        }


        /// <summary>
        /// Очистка таблицы
        /// </summary>
        /// <param name="con">Подключение</param>
        /// <param name="trans">Транзакция</param>
        /// <param name="tablename">Имя таблицы</param>
        private void ClearTable(OleDbConnection con, OleDbTransaction trans, string tablename)
        {
            // The table name goes straight into the SQL text; callers here pass only fixed names.
            var sql = string.Format("DELETE FROM {0}", tablename);
            var cmd = new OleDbCommand(sql, con, trans);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в RG
        /// </summary>
        /// <param name="region"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertRegion(KladrType region, OleDbConnection con, OleDbTransaction trans)
        {
            // OleDbCommand binds parameters by position, not by name, so each Parameters.Add below
            // must follow the column order of VALUES.
            var cmd =
                new OleDbCommand(
                    "INSERT INTO RG (IDR, NAME, IDA, CODE, IDX, GNINMB, OCATD, CODEAO, IDAREA, CODE1, ACT) VALUES (@IDR, @NAME, @IDA, @CODE, @IDX, @GNINMB, @OCATD, @CODEAO, @IDAREA, @CODE1, @ACT)",
                    con, trans);
            // IDR is the code without its actuality digits, the same key GetParentCode builds for
            // child rows.
            cmd.Parameters.Add(new OleDbParameter("@IDR", GetShortCode(region.Code)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", region.Name));
            cmd.Parameters.Add(new OleDbParameter("@IDA", region.Ida));
            // CODE and CODE1 both get the two region digits; the struct's Code1 field is not used.
            cmd.Parameters.Add(new OleDbParameter("@CODE", region.Code.Substring(0, 2)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", region.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", region.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", region.Ocatd));
            // CodeAo and IdArea are never set by LoadKladr, so 0 is stored.
            cmd.Parameters.Add(new OleDbParameter("@CODEAO", region.CodeAo));
            cmd.Parameters.Add(new OleDbParameter("@IDAREA", region.IdArea));
            cmd.Parameters.Add(new OleDbParameter("@CODE1", region.Code.Substring(0, 2)));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(region.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в DS
        /// </summary>
        /// <param name="raion"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertRaion(KladrType raion, OleDbConnection con, OleDbTransaction trans)
        {
            var cmd =

                new OleDbCommand(
                    "INSERT INTO DS (IDD, IDA, IDR, NAME, SOCR, CODE, IDX, GNINMB, OCATD, UNO, STATUS, ACT) VALUES (@IDD, @IDA, @IDR, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @OCATD, @UNO, @STATUS, @ACT)",
                    con, trans);
            // IDD and CODE both receive the 11-character short code.
            cmd.Parameters.Add(new OleDbParameter("@IDD", GetShortCode(raion.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", raion.Ida));
            // Parent key built from the code itself; it matches the IDR of the region row with the
            // same first two digits.
            cmd.Parameters.Add(new OleDbParameter("@IDR", GetParentCode(raion.Code, TAddrObjectType.Region)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", raion.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", raion.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(raion.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", raion.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", raion.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", raion.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@UNO", raion.Uno));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", raion.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(raion.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в CT
        /// </summary>
        /// <param name="city"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertCity(KladrType city, OleDbConnection con, OleDbTransaction trans)
        {
            var cmd =

                new OleDbCommand(
                    "INSERT INTO CT (IDC, IDA, IDD, NAME, SOCR, CODE, IDX, GNINMB, OCATD, UNO, STATUS, ACT) VALUES (@IDC, @IDA, @IDD, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @OCATD, @UNO, @STATUS, @ACT)",
                    con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDC", GetShortCode(city.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", city.Ida));
            // Empty when digits 2–4 are 000, which GetParentCode treats as no Raion.
            cmd.Parameters.Add(new OleDbParameter("@IDD", GetParentCode(city.Code, TAddrObjectType.Raion)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", city.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", city.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(city.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", city.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", city.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", city.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@UNO", city.Uno));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", city.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(city.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в CN
        /// </summary>
        /// <param name="nasp"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertNasPunkt(KladrType nasp, OleDbConnection con, OleDbTransaction trans)
        {
            var cmd =

                new OleDbCommand(
                    "INSERT INTO CN (IDN, IDA, IDC, NAME, SOCR, CODE, IDX, GNINMB, UNO, OCATD, STATUS, ACT, KOD_KL23) VALUES (@IDN, @IDA, @IDC, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @UNO, @OCATD, @STATUS, @ACT, @KOD_KL23)",
                    con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDN", GetShortCode(nasp.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", nasp.Ida));
            // Empty when digits 5–7 are 000, so the row has no City parent.
            cmd.Parameters.Add(new OleDbParameter("@IDC", GetParentCode(nasp.Code, TAddrObjectType.City)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", nasp.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", nasp.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(nasp.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", nasp.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", nasp.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@UNO", nasp.Uno));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", nasp.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", nasp.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(nasp.Code)));
            // Example: "5000100200300" gives "50001002" + "0000" + "003" = "500010020000003",
            // dropping the actuality digits.
            cmd.Parameters.Add(new OleDbParameter("@KOD_KL23", GetKodKl23(nasp.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в ST
        /// </summary>
        /// <param name="street"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertStreet(KladrType street, OleDbConnection con, OleDbTransaction trans)
        {
            var cmd =

                new OleDbCommand(
                    "INSERT INTO ST (IDS, IDA, IDN, NAME, SOCR, CODE, IDX, GNINMB, UNO, OCATD, ACT, KOD_KL23) VALUES (@IDS, @IDA, @IDN, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @UNO, @OCATD, @ACT, @KOD_KL23)",
                    con, trans);
            
            // IDS keeps the full code with its actuality digits, unlike CODE below.
            cmd.Parameters.Add(new OleDbParameter("@IDS", street.Code));
            cmd.Parameters.Add(new OleDbParameter("@IDA", street.Ida));
            // IDN is always written as an empty string.
            cmd.Parameters.Add(new OleDbParameter("@IDN", ""));
            cmd.Parameters.Add(new OleDbParameter("@NAME", street.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", street.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(street.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", street.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", street.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@UNO", street.Uno));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", street.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(street.Code)));
            // Example: "50001002003000100" gives "50001002" + "0000" + "003" + "0000" + "0001", 23
            // characters in all.
            cmd.Parameters.Add(new OleDbParameter("@KOD_KL23", GetKodKl23(street.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Вставка в TABBR
        /// </summary>
        /// <param name="socr"></param>
        /// <param name="con"></param>
        /// <param name="trans"></param>
        private void InsertSocr(SocrType socr, OleDbConnection con, OleDbTransaction trans)
        {
            var cmd =
                new OleDbCommand("INSERT INTO TABBR (IDA, LVL, SNAME, FNAME, KOD_T_ST) VALUES (@IDA, @LVL, @SNAME, @FNAME, @KOD_T_ST)",
                    con, trans);
            // IDA is filled from Kodtst, the value SocrDict.Search converts to Ida, so TABBR.IDA
            // matches the IDA stored on the address rows; the struct's Ida field is not used.
            cmd.Parameters.Add(new OleDbParameter("@IDA", socr.Kodtst));
            cmd.Parameters.Add(new OleDbParameter("@LVL", socr.Lvl));
            cmd.Parameters.Add(new OleDbParameter("@SNAME", socr.SName));
            cmd.Parameters.Add(new OleDbParameter("@FNAME", socr.FName));
            cmd.Parameters.Add(new OleDbParameter("@KOD_T_ST", socr.Kodtst));
            cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Конвертация строк из кодировки ASCII в Windows
        /// </summary>
        /// <param name="ascii">Входная строка</param>
        /// <returns>Выходная строка</returns>
        private string AsciiToAnsi(string ascii)
        {
            // Takes the string's bytes in code page 866 and reads those same bytes back as code
            // page 1251.
            var bytes = Encoding.GetEncoding(866).GetBytes(ascii);

            return Encoding.GetEncoding(1251).GetString(bytes);
        }

        /// <summary>
        /// Определение, является ли код актуальным
        /// </summary>
        /// <param name="code">Код для проверки</param>
        /// <returns>true - если код актуален, false - если код не актуален</returns>
        private bool IsActualCode(string code)
        {
            // Only the last two characters count, so the test works for 13- and 17-character codes
            // alike; a code shorter than 2 throws, which the loaders count as bad.
            return code.Substring(code.Length - 2, 2) == "00";
        }

        /// <summary>
        /// Проверка на соответствие региона настройкам текущей загрузки
        /// </summary>
        /// <param name="code">Код КЛАДР</param>
        /// <returns></returns>
        private bool IsLoad(string code)
        {
            if (_regions == null) return true;
            // An empty array, as from reglist ";;", also lets every region through.
            if (!_regions.Any()) return true;

            // Compared as integers, so entries "5" and "05" both select codes starting with "05";
            // a non-numeric entry throws for each actual record, which is then counted bad.
            return _regions.Any(region => Convert.ToInt32(code.Substring(0, 2)) == Convert.ToInt32(region));
        }

        /// <summary>
        /// Получение кодировки файла dbf
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <returns>Кодировка файла</returns>
        private byte GetDbfCodepage(string fileName)
        {
            byte result;

            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Offset 29 of a dBASE header is the language driver byte.
                fs.Seek(29, SeekOrigin.Begin);
                // ReadByte returns -1 at end of file, and Convert.ToByte(-1) throws
                // OverflowException.
                result = Convert.ToByte(fs.ReadByte());
            }
            return result;
        }

        /// <summary>
        /// Определение того, что кодировка файла dbf - ANSI
        /// </summary>
        /// <param name="dbf">Полное имя файла dbf</param>
        /// <returns>true, если файл в кодировке ANSI, false - если файл в иной кодировке</returns>
        private bool IsAnsiDbf(string dbf)
        {
            var codepage = GetDbfCodepage(dbf);
            // True only when that byte is 201.
            return codepage == 201;
        }

        /// <summary>
        /// Определение шага для события OnLoad при заполнении KLADR
        /// </summary>
        /// <param name="count">Количество записей</param>
        /// <returns>Шаг для отображения события OnLoad</returns>
        private int GetStep(int count)
        {
            // Example: 1000 records give step 10 and 100 events; 1001 records give step 100 and 11
            // events, for indices 0 to 1000.
            return count > 1000 ? 100 : 10;
        }
        /// <summary>
        /// Определениие названия типа адресного объекта для вывода ошибок
        /// </summary>
        /// <param name="type">Тип адресного объекта</param>
        /// <returns>Название типа</returns>
        private string GetAdrTypeName(TAddrObjectType type)
        {
            switch (type)
            {
                case TAddrObjectType.Region:
                    return "Регион";
                case TAddrObjectType.Raion:
                    return "Район";
                case TAddrObjectType.City:
                    return "Город";
                case TAddrObjectType.NasPunkt:
                    return "Нас.пункт";
                case TAddrObjectType.Street:
                    return "Улица";
                case TAddrObjectType.Dom:
                    return "Дом";
                default:
                    // Unknown maps to an empty string, so its log messages show no type name.
                    return "";
            }
        }

        /// <summary>
        /// Формирование кода для дальнейшей работы со шлюзом
        /// </summary>
        /// <param name="code">Код объекта КЛАДР</param>
        /// <returns>Код объекта для работы со шлюзом</returns>
        private string GetKodKl23(string code)
        {
            //Если код менее 11 символов, то он возвращается без изменений
            if (code.Length < 11) return code;

            //Если код от 11 до 15 символов, то это объект таблицы КЛАДР
            if (code.Length < 15) return code.Substring(0, 8) + "0000" + code.Substring(8, 3);

            //Все остальные случаи
            return code.Substring(0, 8) + "0000" + code.Substring(8, 3) + "0000" + code.Substring(11, 4);
        }

        /// <summary>
        /// Запись сообщений в лог
        /// </summary>
        /// <param name="message">Сообщение для вывода в лог</param>
        /// <param name="time">Выводить ли время</param>
        private void WriteLog(String message, bool time = true)
        {
            // Any exception while writing is swallowed, so a logging failure never stops or rolls
            // back an import.
            try
            {
                // Opened in append mode with Windows-1251 encoding under the user's
                // ApplicationData folder, once per message.
                var sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LoadKladr.log", true, Encoding.GetEncoding(1251));
                try
                {
                    // With time set, the line starts with the current short date and long time.
                    if (time)
                        sw.WriteLine("{0} {1}->{2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), message);
                    else 
                        sw.WriteLine(message);
                }
                finally
                {
                    // The finally flushes and closes even when WriteLine throws, releasing the
                    // file before the next message.
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        
    }
}
