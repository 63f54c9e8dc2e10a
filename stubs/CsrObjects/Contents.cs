// Stand-in for the unavailable library of the incoming-document objects: the records whose
// contents the person, address, contact and signature blocks of Common_RO_R read.
namespace Gnivc.Ais3.Csr.CsrObjects
{
    public class CSRObjectIP : Record
    {
        public StringField OGRNIP, INN;
        public LinkedTable<RecordIPFL> IPFL;
        public LinkedTable<RecordGosReg> GosReg;
        public LinkedTable<RecordCitizen> Citizen;
        public LinkedTable<RecordAdrObj> Adr;
        public LinkedTable<RecordDUL> DUL;
        public LinkedTable<RecordDRez> DRez;
        public LinkedTable<RecordOKVED> OKVED;
        public LinkedTable<RecordContactObj> Contact;
        public LinkedTable<RecordRUL> IPUL;
    }

    public class RecordIPFL : Record
    {
        public StringField INN, FamLat, NameLat;
        public IntField IdSex;
    }

    public class RecordFL : Record
    {
        public StringField INN, OGRNIP, FamFL, NameFL, OtchFL, Birthplace, NumDok, NameOrg;
        public DateField Birthday, DtDok;
        public IntField IdDokFL;
    }

    public class RecordFLBef : Record
    {
        public StringField INN, OGRNIP, FamFL, NameFL, OtchFL;
    }

    public class RecordAdr : Record { }

    public class RecordContact : Record
    {
        public StringField Telefon;
    }

    public class RecordCitizen : Record { }

    public class RecordDUL : Record { }

    public class RecordDRez : Record { }

    public class RecordNotary : RecordRegObj
    {
        public IntField IdVidNotary;
    }
}
