// Stand-in for the unavailable library of the incoming-document objects: the records of the
// incoming document, with the members Nabivalka's export reads.
namespace Gnivc.Ais3.Csr.CsrObjects
{
    public class CSRObjectGVxod : Record
    {
        public IntField IdVidReg, IdVidIssue;
        public LinkedTable<CSRObjectUL> UL;
        public LinkedTable<CSRObjectIP> IP;
        public LinkedTable<RecordNotary> Notary;
        public LinkedTable<RecordGKorr> GKorr;
    }

    public class CSRObjectUL : Record
    {
        public StringField INN, OGRN, NameP, KPP, RegNum, RegOrg;
        public DateField DtReg;
        public LinkedTable<RecordNameUL> NameUL;
        public LinkedTable<RecordULAdr> Adr;
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordCapital> Capital;
        public LinkedTable<RecordCapitalSelf> CapitalSelf;
        public LinkedTable<RecordUchr> Uchr;
        public LinkedTable<RecordUchrRF> UchrRF;
        public LinkedTable<RecordUchrDolya> UchrDolya;
        public LinkedTable<RecordUchrZalogDolya> UchrZalogDolya;
        public LinkedTable<RecordUchrUpr> UchrUpr;
        public LinkedTable<RecordDolgn> Dolgn;
        public LinkedTable<RecordRDA> RDA;
        public LinkedTable<RecordFil> Fil;
        public LinkedTable<RecordOKVED> OKVED;
        public LinkedTable<RecordGOtpr> GOtpr;
        public LinkedTable<RecordPreem> Preem;
        public LinkedTable<RecordULStatus> Status;
    }

    public class RecordNameUL : Record
    {
        public StringField NameP, NameC;
    }

    public class RecordULAdr : Record
    {
        public RecordAdr Adr;
    }

    public class RecordAdrObj : RecordRegObj
    {
        public IntField IdOKSM;
        public RecordAdr Adr;
    }

    public class RecordContactObj : RecordRegObj
    {
        public RecordContact Contact;
    }

    public class RecordFLObj : Record
    {
        public RecordFL FL;
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;
    }

    public class RecordRUL : Record
    {
        public StringField OGRN, INN, NameP;
    }

    public class RecordRULBef : RecordRUL { }

    public class RecordRULObj : RecordRegObj
    {
        public RecordRUL RUL;
        public LinkedTable<RecordAdrObj> AdrObj;
        public LinkedTable<RecordContactObj> ContactObj;
    }

    public class RecordIUL : Record
    {
        public StringField NameP, INN, RegNum, RegOrg, InAdr;
        public DateField DtReg;
        public IntField IdOKSM;
    }

    public class RecordIULBef : Record
    {
        public StringField NameP, INN;
        public IntField IdOKSM;
    }

    public class RecordIULObj : Record
    {
        public RecordIUL IUL;
    }

    public class RecordUchr : RecordRegObj
    {
        public IntField NUchrRF;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public LinkedTable<RecordFLObj> FLObj;
        public RecordRULBef RULBef;
        public RecordIULBef IULBef;
        public RecordFLBef FLBef;
    }

    public class RecordUchrDolya : RecordRegObj
    {
        public DoubleField Summa, DoliaProc, DoliaDes;
        public IntField DoliaChisl, DoliaZnam;
    }

    public class RecordUchrZalogDolya : RecordRegObj
    {
        public IntField NumUchr;
        public StringField GRNZalog, Srok, NomDogovor;
        public DateField DtDogovor;
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public RecordFLBef Notary;
    }

    public class RecordUchrUpr : RecordRegObj
    {
        public IntField NumUchr;
        public DateField DtStartUpr;
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
    }

    public class RecordUchrRF : RecordRegObj
    {
        public StringField SobstvRegion, SobstvName, SobstvNameBef;
        public LinkedTable<RecordUchr> Uchr;
    }

    public class RecordCapital : Record
    {
        public IntField IdVidKap, Idvidizm;
        public DoubleField Summa;
        public DateField DtResh, DtPubl, DtPubl2;
    }

    public class RecordCapitalSelf : RecordUchrDolya
    {
        public IntField IDDDUL;
    }

    public class RecordDolgn : RecordRegObj
    {
        public StringField Dolgn;
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public RecordFLBef FLBef;
    }

    public class RecordRDA : RecordRegObj
    {
        public LinkedTable<RecordRULObj> RULObj;
    }

    public class RecordFil : RecordRegObj
    {
        public StringField NameP;
        public LinkedTable<RecordAdrObj> AdrObj;
        public RecordFilBef FilBef;
    }

    public class RecordFilBef : Record
    {
        public StringField NameP, InAdr;
        public IntField IdOKSM;
        public RecordAdr Adr;
    }

    public class RecordOKVED : RecordRegObj
    {
        public StringField OKVED;
        public IntField IdTYPE;
    }

    public class RecordPreem : RecordRegObj
    {
        public StringField NamePreemAO, Grn12003;
        public DateField DtGrn12003;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordFLObj> FLObj;
    }

    public class RecordULStatus : Record
    {
        public StringField Grn12003;
        public DateField DtGrn12003, DtPubl12003_1, DtPubl12003_2;
    }

    public class RecordGKorr : Record
    {
        public StringField RegNum;
    }

    public class RecordGOtpr : RecordRegObj
    {
        public IntField IdVidOtpr;
        public StringField OGRN, INN, NameP;
        public RecordRULBef UprUL;
        public LinkedTable<RecordFLObj> FLObj;
    }

    public class RecordGosReg : Record
    {
        public LongField IdZap;
    }
}
