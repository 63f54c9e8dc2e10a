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
        public StringField INN, FamLat, NameLat, FamFL, NameFL, OtchFL, Birthplace;
        public IntField IdSex;
        public DateField Birthday;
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

    // A Russian address (region code, the KLADR-level names with their types) or, with InAdr, a
    // foreign one.
    public class RecordAdr : Record
    {
        public StringField Index, Region, RaionType, Raion, GorodType, Gorod, NaselPunktType, NaselPunkt,
            UlicaType, Ulica, Dom, Korpus, Kvart, InAdr;
    }

    public class RecordContact : Record
    {
        public StringField Telefon, Email;
    }

    // KodGr: 1 citizen of Russia, 2 foreign citizen, 3 stateless.
    public class RecordCitizen : Record
    {
        public IntField KodGr, IdOKSM;
    }

    public class RecordDUL : Record
    {
        public IntField KodDok;
        public StringField NumDok, NameOrg, KodOrg;
        public DateField DtDok;
    }

    // The document giving the right to live in Russia, valid until DtSrok.
    public class RecordDRez : RecordDUL
    {
        public DateField DtSrok;
    }

    public class RecordNotary : RecordRegObj
    {
        public IntField IdVidNotary;
        public StringField INN, FamFL, NameFL, OtchFL;
    }
}
