/*
 * Builds Access SQL over OleDb for CSR records and dictionaries: INSERT text for one record, reads
 * of a stored document tree, and select statements for dictionary tables. GetDocumentFromDB reads
 * the root row by Id, then GetHeldRecordsFromDB walks the record's non-CSRField public fields
 * recursively, each level read through GetRecordsFromDB keyed on IdHolder. CSRDictAccessLoader
 * reuses GetMDBQueryString, appends where or order by clauses, and fills its Dictionary row by row
 * through GetRecordFromDB. Every query runs on the caller's OleDbConnection, which ExecuteReader
 * needs open; the loader keeps the one given to its constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using Gnivc.Ais3.Csr.CsrObjects;
using System.Data.OleDb;

namespace Nabivalka
{

    public static class MDBFunction
    {
        

        /// <summary>
        /// Gives an empty string when the record itself carries the Off flag; otherwise each field
        /// without Off adds its bracketed name and, at the same position, a literal for its value.
        /// </summary>
        public static string GetInsertScript(Record record)
        {
            StringBuilder insFields = new StringBuilder();
            StringBuilder insValues = new StringBuilder();
            if ((record.Description.Flags & (uint)DescriptionFlagsMask.Off) > 0)
                return string.Empty;
            
            foreach (CSRField sf in record.Fields.Where(c => (c.Description.Flags & (uint)DescriptionFlagsMask.Off) == 0))
            {
                // The separator goes into both lists together, so names and values stay paired by
                // position.
                if (insFields.Length > 0)
                {
                    insFields.Append(", ");
                    insValues.Append(", ");
                }
                insFields.Append(string.Format("[{0}]", sf.Description.Name));
                // A null value becomes the unquoted SQL keyword null.
                if (sf.ObjValue == null)
                    insValues.Append(string.Format("{0}", "null"));
                else
                    switch (sf.GetType().Name)
                    {
                        case "StringField":
                            // Single quotes are doubled so the value stays one literal: a'b is
                            // written as 'a''b'.
                            insValues.Append(string.Format("'{0}'", sf.AsString.Replace("'", "''")));
                            break;
                        case "DateField":
                            insValues.Append(string.Format("'{0}'", sf.AsDate.ToString("yyyy-MM-dd HH:mm:ss")));
                            break;
                        case "GuidField":
                            insValues.Append(string.Format("'{0}'", sf.AsString.Replace("'", "''")));
                            break;
                        default:
                            // Other field kinds go in unquoted, exactly as AsString gives them.
                            insValues.Append(sf.AsString);
                            break;

                    }
            }
        

            string result = string.Empty;
            // insValues is empty only when every field was Off, since a null value still writes
            // null.
            if (insValues.Length != 0)
                result = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", record.ObjName, insFields.ToString(), insValues.ToString());

            return result;
        }


        // Reads a stored document and all it holds; null when none has that key.
        public static CSRObjectGVxod GetDocumentFromDB(string id, OleDbConnection connection)
        {
            // With several rows for the same Id only the first is used; with none, nothing held is
            // read and null returns.
            CSRObjectGVxod document = (CSRObjectGVxod)GetRecordsFromDB(typeof(CSRObjectGVxod), "Id", id, connection).FirstOrDefault();
            if (document != null)
                GetHeldRecordsFromDB(document, connection);
            return document;
        }

        // What a record holds is read as GetInsertScript stores it: for a record member the first
        // row of its table whose IdHolder is the record's Id, for a collection member every such
        // row in the order they were stored; then what each of them holds.
        static void GetHeldRecordsFromDB(Record holder, OleDbConnection connection)
        {
            // Public fields of CSRField types are columns already read with the row; every other
            // public instance field is taken as a held record or a list of records.
            foreach (FieldInfo member in holder.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !typeof(CSRField).IsAssignableFrom(f.FieldType)))
            {
                // A field whose current value is a list gets rows through Add, so that list must
                // already exist; otherwise the field's declared type is the record type created.
                IList list = member.GetValue(holder) as IList;
                // For a list the record type is its first generic argument, so a List<X> field
                // reads X rows.
                List<Record> read = GetRecordsFromDB(list == null ? member.FieldType : member.FieldType.GetGenericArguments()[0], "IdHolder", holder.Id.Value, connection);
                foreach (Record record in list == null ? read.Take(1) : read)
                {
                    if (list == null)
                        member.SetValue(holder, record);
                    else
                        list.Add(record);
                    // Depth-first: each row read issues its own queries for its members before the
                    // next sibling is handled.
                    GetHeldRecordsFromDB(record, connection);
                }
            }
        }

        static List<Record> GetRecordsFromDB(Type type, string keyname, string key, OleDbConnection connection)
        {
            // This instance only supplies the column list, in Fields order, and the table name;
            // the type needs a public parameterless constructor.
            Record sample = (Record)Activator.CreateInstance(type);
            string querystring = string.Format("select {0} from [{1}] where [{2}]=?", string.Join(", ", sample.Fields.Select(c => "[" + c.ObjName + "]")), sample.ObjName, keyname);
            OleDbCommand comm = new OleDbCommand() { CommandText = querystring, Connection = connection };
            // OleDb binds ? placeholders by position, so the name is only a label; the key is
            // passed as a string.
            comm.Parameters.AddWithValue("@key", key);
            List<Record> records = new List<Record>();
            OleDbDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                Record record = (Record)Activator.CreateInstance(type);
                record.GetRecordFromDB(dr);
                records.Add(record);
            }
            dr.Close();
            return records;
        }

        /// <summary>
        /// Columns come from a fresh record of the dictionary; fields with empty names are left
        /// out.
        /// </summary>
        public static string GetMDBQueryString(ICSRDict dictionary)
        {
            Record sample = ((ITable)dictionary).CreateRecord();
            
            string dictName = ((Description)((ITable)dictionary).GetDescription()).Name;             

            string text = "";
            foreach (CSRField csrField in sample.Fields)
            {
                string fieldname = csrField.Description.Name;
                if (fieldname != "")
                {
                    string alias = fieldname;
                    if (fieldname.Contains("."))
                    {
                        alias = fieldname.Replace('.', '_');
                    }
                    else
                    {
                        // Plain names get the dictionary name as prefix: dictionary Spr, field
                        // Code gives Code as SprCode, while t.Code gives t.Code as t_Code.
                        alias = dictName + fieldname.Replace('.', '_');
                    }
                    if (text != "")
                        text += ',';
                    if (alias != fieldname)
                        text = text + fieldname + " as " + alias;
                    else
                        text = text + fieldname + " as " + fieldname;
                }
            }
            // The table name comes from the record's description, not the dictionary name used for
            // aliases.
            text = "select " + text + " from " + sample.Description.Name;
            return text;

        }
    }

    [Serializable]
    public class CSRDictAccessLoader: CSRDictLoader
    {
        OleDbConnection connection;
        public CSRDictAccessLoader(ICSRDict dict, OleDbConnection connect)
            : base(dict)
        {
            connection = connect;
        }
        /// <summary>
        /// Inserts a new record at index-1, fills it from the first row whose key field equals key
        /// as text, and returns index, or -1 when no row matches or the fill fails; the record is
        /// inserted before the fill.
        /// </summary>
        public override int LoadSprRecord(int index, object key)
        {
            string keyvalue = "";
            string keyname = this.DictDeskr.KeyFieldName;
            // Non-string keys go through ToString, so 42 is compared as "42".
            if (key is string)
                keyvalue = (string)key;
            else
                keyvalue = key.ToString();

            string querystring = MDBFunction.GetMDBQueryString(Dictionary) + " where  " + keyname + "=?";
            OleDbCommand comm = new OleDbCommand() { CommandTimeout = 1000, CommandText = querystring, Connection = connection };
            comm.Parameters.AddWithValue("@key", keyvalue);

           
            
            OleDbDataReader dr = comm.ExecuteReader();
            // Both branches return, so only the first row is ever read.
            while (dr.Read())
            {
                Record record = this.Dictionary.Insert(index - 1);
               
                if (!record.GetRecordFromDB(dr))
                {
                    dr.Close();
                    return -1;
                }
                dr.Close();
                return index;
            }
            dr.Close();

            return -1;

        }

        /// <summary>
        /// A row matches when dtstart &lt;= date &lt;= dtend, both bounds inclusive and with the
        /// time of day dropped; the parameters are added in placeholder order because OleDb binds
        /// by position.
        /// </summary>
        public override int LoadSprRecord(int index, object key, DateTime date)
        {            


            string keyvalue = "";
            string keyname = this.DictDeskr.KeyFieldName;
            if (key is string)
                keyvalue = (string)key;
            else
                keyvalue = key.ToString();

            string querystring = MDBFunction.GetMDBQueryString(Dictionary) + " where  " + keyname + "=? and dtstart<=? and dtend>=?";
            OleDbCommand comm = new OleDbCommand() { CommandTimeout = 1000, CommandText = querystring, Connection = connection };
            comm.Parameters.AddWithValue("@key", keyvalue);
            comm.Parameters.Add("@dtstart", OleDbType.Date).Value = date.Date;
            comm.Parameters.Add("@dtend", OleDbType.Date).Value = date.Date;

            OleDbDataReader dr = comm.ExecuteReader();
            if (dr.Read())
            {
                    Record record = this.Dictionary.Insert(index-1);
                    if (!record.GetRecordFromDB(dr))
                    {
                        dr.Close();
                        return -1;
                    }

                dr.Close();


                return index;

            }
            dr.Close();

            return -1;

        }

        //
        // Сводка:
        //     Загрузка всех записей из базы данных
        //
        // Возврат:
        //     ИСТИНА, в случае успешного выполнения. bool
        public override bool LoadAll(bool force=false)
        {
            // Once everything has been loaded, later calls return true without querying again, unless forced.
            if (IsLoadedAll && !force)
                return true;
           
            // Without a key field name nothing is queried and the dictionary is left as it was.
            if (this.DictDeskr.KeyFieldName == "")
                return false;


            // This appended record only supplies the key and OrderInList field names; Clear below
            // removes it. With key Code and an OrderInList field Name the order is Code , [Name].
            CSRDictRecordSpr record = (CSRDictRecordSpr)this.Dictionary.Append();            
                string order = record.KeyField.Description.Name;
                foreach (CSRField csrField in record.Fields.Where(c => (c.Description.Flags & (uint)DescriptionFlagsMask.OrderInList) > 0))
                    if (csrField.ObjName != this.DictDeskr.KeyFieldName)
                        order = order + " , [" + csrField.Description.Name + "]";

            // Clearing first makes a forced call replace the contents instead of adding
            // duplicates.
            this.Dictionary.Clear();

           string querystring = MDBFunction.GetMDBQueryString(Dictionary) + " order by " + order;

            OleDbCommand comm = new OleDbCommand() { CommandTimeout = 1000, CommandText = querystring, Connection = connection };

            OleDbDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                    // Rows are appended in the order the query sorted them.
                    Record rec = this.Dictionary.Append();
                    if (!rec.GetRecordFromDB( dr))
                    {
                        dr.Close();
                        return false;
                    }
            }
            dr.Dispose();
            comm.Dispose();

            // An empty table gives false even though the query succeeded.
            return this.Dictionary.RecordCount() > 0;

        }

        /// <summary>
        /// Adds rows whose fieldname matches filter under LIKE, skipping keys already present; a
        /// null filter becomes an empty pattern.
        /// </summary>
        public override bool LoadPart(string fieldname, string filter)
        {
            if (IsLoadedAll)
                return true;

            if (IsLoadedPart(fieldname, filter))
                return true;

            if (this.DictDeskr.KeyFieldName == "")
                return false;

            


            // fieldname is placed into the SQL text as given; only the filter value is a
            // parameter.
            string querystring = MDBFunction.GetMDBQueryString(Dictionary) + " where  " + fieldname + " like ?";

            OleDbCommand comm = new OleDbCommand() { CommandTimeout = 1000, CommandText = querystring, Connection = connection };
            comm.Parameters.AddWithValue("@filter", filter ?? string.Empty);

            OleDbDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                CSRDictRecordSpr rec = (CSRDictRecordSpr)this.Dictionary.CreateRecord();

                if (!rec.GetRecordFromDB(dr))
                {
                    dr.Close();
                    return false;
                }
                // A negative index is turned into the insert position -index-1, so -3 inserts at
                // 2; zero or more means the key is already loaded and the row is dropped.
                int index = this.Dictionary.GetRecordIndexByKey(rec.KeyField.ObjValue);

                if (index<0)
                this.Dictionary.Insert(-index - 1, rec);
            }
            dr.Dispose();
            comm.Dispose();

            // The pair is recorded under fieldname and filter joined without a separator, with the
            // current time.
            LoadedParts.Add(fieldname + filter, DateTime.Now);

            return true;

        }


    }
}
