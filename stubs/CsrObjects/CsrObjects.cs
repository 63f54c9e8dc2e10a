// Stand-in for the unavailable library of the incoming-document objects (namespace
// Gnivc.Ais3.Csr.CsrObjects): typed fields, records, dictionaries and the dictionary loader base,
// with only the members Nabivalka calls, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Gnivc.Ais3.Csr.CsrObjects
{
    public enum DescriptionFlagsMask : uint { Off = 1, OrderInList = 2 }

    public class Description
    {
        public string Name { get; set; }
        public uint Flags { get; set; }
    }

    public class DictDescription : Description
    {
        public string KeyFieldName { get; set; }
    }

    public abstract class CSRBaseObject
    {
        public abstract bool IsEmpty();
    }

    public abstract class CSRField : CSRBaseObject
    {
        object value;
        public Description Description { get; set; } = new Description { Name = "" };
        public string ObjName => Description.Name;
        protected abstract Type ValueType { get; }

        // Values coming from a database are converted to the field's own type.
        public object ObjValue
        {
            get { return value; }
            set
            {
                Type t = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
                this.value = value == null || value is DBNull ? null : t.IsInstanceOfType(value) ? value
                    : t == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            }
        }

        public virtual string AsString => value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        public DateTime AsDate => value is DateTime d ? d : DateTime.MinValue;
        public override bool IsEmpty() => value == null || "".Equals(value);
        public bool IsDefault() => value == null || value.Equals(ValueType == typeof(string) ? "" : Activator.CreateInstance(Nullable.GetUnderlyingType(ValueType) ?? ValueType));
        public override string ToString() => AsString;
    }

    public abstract class CSRField<T> : CSRField
    {
        protected override Type ValueType => typeof(T);
        public T Value { get { return ObjValue == null ? default(T) : (T)ObjValue; } set { ObjValue = value; } }
    }

    public class IntField : CSRField<int> { }
    public class LongField : CSRField<long> { }
    public class DoubleField : CSRField<double?> { }
    public class GuidField : CSRField<Guid> { }

    public class StringField : CSRField<string>
    {
        public new string Value { get { return (string)ObjValue ?? ""; } set { ObjValue = value; } }
    }

    public class DateField : CSRField<DateTime>
    {
        public override string AsString => IsEmpty() ? "" : AsDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
    }

    public class LinkedTable<T> : List<T> { }

    // A record's public fields of field, record and collection types are its contents; they are
    // created with the record, each field named after its member.
    public class Record
    {
        // A stored record's own key and the key of the record that holds it (none for a document).
        public StringField Id, IdHolder;
        public Description Description { get; set; }
        public string ObjName => Description.Name;

        public Record()
        {
            Description = new Description { Name = GetType().Name.StartsWith("Record") ? GetType().Name.Substring(6) : GetType().Name };
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object o = Activator.CreateInstance(f.FieldType);
                if (o is CSRField c)
                    c.Description = new Description { Name = f.Name };
                f.SetValue(this, o);
            }
        }

        IEnumerable<object> Members => GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.GetValue(this));

        public IEnumerable<CSRField> Fields => Members.OfType<CSRField>();

        public bool IsEmptyOrDefault() => Members.All(m => m == Id || m == IdHolder || (m is CSRField f ? f.IsEmpty() || f.IsDefault()
            : m is Record r ? r.IsEmptyOrDefault() : ((IEnumerable)m).OfType<Record>().All(r => r.IsEmptyOrDefault())));

        // Reads the named fields in order from the columns of the current row, as
        // MDBFunction.GetMDBQueryString selects them.
        public bool GetRecordFromDB(IDataReader dr)
        {
            List<CSRField> fields = Fields.Where(f => f.Description.Name != "").ToList();
            if (dr.FieldCount < fields.Count)
                return false;
            try
            {
                for (int i = 0; i < fields.Count; i++)
                    fields[i].ObjValue = dr.GetValue(i);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return false;
            }
            return true;
        }
    }

    public class RecordRegObj : Record
    {
        public IntField Num, IdVidObj, IdStatus;
    }

    public abstract class CSRDictRecordSpr : Record
    {
        // Dictionary records are no document's: their keys are no columns.
        protected CSRDictRecordSpr() { Id.Description = IdHolder.Description = new Description { Name = "", Flags = (uint)DescriptionFlagsMask.Off }; }
        public abstract CSRField KeyField { get; }
    }

    public class RecordSpOKSM : CSRDictRecordSpr
    {
        public IntField IdOKSM;
        public StringField Kod;
        public override CSRField KeyField => IdOKSM;
    }

    public interface ITable
    {
        Record CreateRecord();
        object GetDescription();
    }

    public interface ICSRDict
    {
        Record Insert(int index);
        void Insert(int index, Record record);
        Record Append();
        void Clear();
        int RecordCount();
        Record CreateRecord();
        int GetRecordIndexByKey(object key);
        Record GetRecordByKey(object key);
    }

    // A dictionary keeps its records in key order; a key it does not hold is fetched through its loader.
    public class CSRDict<T> : ICSRDict, ITable where T : CSRDictRecordSpr, new()
    {
        readonly List<T> records = new List<T>();
        readonly DictDescription description;
        CSRDictLoader loader;

        public CSRDict(string name)
        {
            description = new DictDescription { Name = name, KeyFieldName = new T().KeyField.ObjName };
        }

        public CSRDictLoader Loader
        {
            get { return loader; }
            set { loader = value; records.Clear(); }
        }

        public object GetDescription() => description;
        public Record CreateRecord() => new T();
        public Record Insert(int index) { T r = new T(); records.Insert(index, r); return r; }
        public void Insert(int index, Record record) => records.Insert(index, (T)record);
        public Record Append() { T r = new T(); records.Add(r); return r; }
        public void Clear() => records.Clear();
        public int RecordCount() => records.Count;

        // Binary search; a missing key gives -(insertion point)-1.
        public int GetRecordIndexByKey(object key)
        {
            CSRField probe = new T().KeyField;
            probe.ObjValue = key;
            int lo = 0, hi = records.Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int c = Comparer.Default.Compare(records[mid].KeyField.ObjValue, probe.ObjValue);
                if (c == 0)
                    return mid;
                if (c < 0)
                    lo = mid + 1;
                else
                    hi = mid - 1;
            }
            return -lo - 1;
        }

        // The loader takes the 1-based insertion point and returns it once the record is in.
        public Record GetRecordByKey(object key)
        {
            int index = GetRecordIndexByKey(key);
            if (index < 0 && loader != null)
                index = loader.LoadSprRecord(-index, key) - 1;
            return index < 0 ? null : records[index];
        }
    }

    public static class CSRDict
    {
        public static readonly CSRDict<RecordSpOKSM> SpOKSM = new CSRDict<RecordSpOKSM>("SpOKSM");
    }

    [Serializable]
    public abstract class CSRDictLoader
    {
        protected CSRDictLoader(ICSRDict dict)
        {
            Dictionary = dict;
        }

        public ICSRDict Dictionary { get; }
        public DictDescription DictDeskr => (DictDescription)((ITable)Dictionary).GetDescription();
        public bool IsLoadedAll { get; set; }
        public Dictionary<string, DateTime> LoadedParts { get; } = new Dictionary<string, DateTime>();
        public bool IsLoadedPart(string fieldname, string filter) => LoadedParts.ContainsKey(fieldname + filter);

        public abstract int LoadSprRecord(int index, object key);
        public abstract int LoadSprRecord(int index, object key, DateTime date);
        public abstract bool LoadAll(bool force = false);
        public abstract bool LoadPart(string fieldname, string filter);
    }
}
