namespace Export14001 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументКодОКВЭД {
        
        private ФайлДокументКодОКВЭДСвОКВЭДВнес свОКВЭДВнесField;
        
        private ФайлДокументКодОКВЭДСвОКВЭДИскл свОКВЭДИсклField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            if (csrObj.UL[0].OKVED.Count > 0)
            {
                var ok = csrObj.UL[0].OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();
                if (ok != null)
                {
                    this.свОКВЭДВнесField = new ФайлДокументКодОКВЭДСвОКВЭДВнес();
                    var os = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();
                    if (os != null)
                    {
                        this.свОКВЭДВнесField.ОснОКВЭД = os.OKVED.AsString;
                    }
                    var doplist = new List<Gnivc.Ais3.Csr.CsrObjects.RecordOKVED>();
                    doplist.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10));
                    this.свОКВЭДВнесField.ДопОКВЭД = new string[doplist.Count()];
                    for (int i = 0; i < doplist.Count(); i++)
                    {
                        this.свОКВЭДВнесField.ДопОКВЭД[i] = doplist[i].OKVED.AsString;
                    }
                }

                var ok2 = csrObj.UL[0].OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault();
                if (ok2 != null)
                {
                    this.свОКВЭДИсклField = new ФайлДокументКодОКВЭДСвОКВЭДИскл();
                    var os = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();
                    if (os != null)
                    {
                        this.свОКВЭДИсклField.ОснОКВЭД = os.OKVED.AsString;
                    }
                    List<Gnivc.Ais3.Csr.CsrObjects.RecordOKVED> doplist = new List<Gnivc.Ais3.Csr.CsrObjects.RecordOKVED>();
                    doplist.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20));
                    this.свОКВЭДИсклField.ДопОКВЭД = new string[doplist.Count()];
                    for (int i = 0; i < doplist.Count(); i++)
                    {
                        this.свОКВЭДИсклField.ДопОКВЭД[i] = doplist[i].OKVED.AsString;
                    }
                }
            }
        }

        public ФайлДокументКодОКВЭДСвОКВЭДВнес СвОКВЭДВнес {
            get {
                return this.свОКВЭДВнесField;
            }
            set {
                this.свОКВЭДВнесField = value;
            }
        }
        
        public ФайлДокументКодОКВЭДСвОКВЭДИскл СвОКВЭДИскл {
            get {
                return this.свОКВЭДИсклField;
            }
            set {
                this.свОКВЭДИсклField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФСвПИФВн {
        
        private Common_RO_R.СвЮЛНТип свУпрКомпField;
        
        private string наимПИФField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF pif, ref string err)
        {
            if (pif.SobstvName.IsEmpty() == false)
            {
                this.НаимПИФ = pif.SobstvName.Value;
            }
            if (pif.Uchr.Count() > 0 && pif.Uchr[0].RULObj.Count() > 0 && !pif.Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
            {
                this.СвУпрКомп = new Common_RO_R.СвЮЛНТип();
                this.СвУпрКомп.Fill(ref pif.Uchr[0].RULObj[0].RUL, ref err);
            }
        }
        
        public Common_RO_R.СвЮЛНТип СвУпрКомп {
            get {
                return this.свУпрКомпField;
            }
            set {
                this.свУпрКомпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ {
            get {
                return this.наимПИФField;
            }
            set {
                this.наимПИФField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФСвПИФСод {
        
        private Common_RO_R.СвЮЛТип свУпрКомпField;
        
        private string наимПИФField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF pif, ref string err)
        {
            if (!pif.SobstvNameBef.IsEmpty())
            {
                this.НаимПИФ = pif.SobstvNameBef.Value;
            }
            else
            {
                err += "Не указано наименование ПИФ" + Environment.NewLine;
            }
            if (pif.Uchr.Count() > 0)
            {
                this.СвУпрКомп = new Common_RO_R.СвЮЛТип();
                this.СвУпрКомп.Fill(ref pif.Uchr[0].RULBef, ref err);
            }
            else
            {
                err += "Нет данных упр. ПИФ" + Environment.NewLine;
            }
        }
        
        public Common_RO_R.СвЮЛТип СвУпрКомп {
            get {
                return this.свУпрКомпField;
            }
            set {
                this.свУпрКомпField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ {
            get {
                return this.наимПИФField;
            }
            set {
                this.наимПИФField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрСвУпрСод {
        
        private Common_RO_R.ФИОТип фИОField;
        
        private string оГРНИПField;
        
        private string иННФЛField;

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordFLBef fl, ref string err)
        {
            if (fl.OGRNIP.IsEmpty() == false)
            {
                this.ОГРНИП = fl.OGRNIP.Value;
            }
            if (fl.INN.IsEmpty() == false)
            {
                this.ИННФЛ = fl.INN.Value;
            }
            this.ФИО = new Common_RO_R.ФИОТип();
            this.ФИО.Fill(ref fl, ref err);
        }
        
        public Common_RO_R.ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрСвУпрВн {
        
        private Common_RO_R.ФИОТип фИОField;
        
        private Common_RO_R.СведРождТип свРождField;
        
        private Common_RO_R.УдЛичнФЛТип удЛичнФЛField;
        
        private Common_RO_R.АдрРФТипР адрМЖРФField;
        
        private string оГРНИПField;
        
        private string иННФЛField;
        
        private string номТелField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordFLObj fl, ref string err)
        {
            if (fl.FL.OGRNIP.IsEmpty() == false)
            {
                this.ОГРНИП = fl.FL.OGRNIP.Value;
            }
            if (fl.FL.INN.IsEmpty() == false)
            {
                this.ИННФЛ = fl.FL.INN.Value;
            }

            if (fl.ContactObj.Count() > 0 && fl.ContactObj[0].Contact.Telefon.IsEmpty() == false)
            {
                this.НомТел = fl.ContactObj[0].Contact.Telefon.Value;
            }

            if (fl.FL.FamFL.IsEmpty() == false && fl.FL.NameFL.IsEmpty() == false)
            {
                this.ФИО = new Common_RO_R.ФИОТип();
                this.ФИО.Fill(ref fl.FL, ref err);
            }
            if (fl.FL.Birthday.IsEmpty() == false && fl.FL.Birthplace.IsEmpty() == false)
            {
                this.СвРожд = new Common_RO_R.СведРождТип();
                this.СвРожд.Fill(ref fl.FL, ref err);
            }
            if (fl.FL.IdDokFL.IsEmpty() == false)
            {
                this.УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                this.УдЛичнФЛ.Fill(ref fl.FL, ref err);
            }
            if (fl.AdrObj.Count() > 0 && !fl.AdrObj[0].IsEmptyOrDefault())
            {
                this.АдрМЖРФ = new Common_RO_R.АдрРФТипР();
                this.АдрМЖРФ.Fill(ref fl.AdrObj[0].Adr, ref err);
            }
        }
        
        public Common_RO_R.ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        public Common_RO_R.СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        public Common_RO_R.АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел {
            get {
                return this.номТелField;
            }
            set {
                this.номТелField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрОрг {
        
        private ФайлДокументСвУпрОргСвРегИн свРегИнField;
        
        private Common_RO_R.АдрРФТипР адрМНРФField;
        
        private ФайлДокументСвУпрОргПредИнЮЛ предИнЮЛField;
        
        private ФайлДокументСвУпрОргПричВнесСв причВнесСвField;
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        private string наимПредЮЛField;
        
        private string номТелField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordDolgn dl, Gnivc.Ais3.Csr.CsrObjects.RecordContactObj con, 
            Gnivc.Ais3.Csr.CsrObjects.RecordAdrObj ad, ref string err)
        {
            switch (dl.IdStatus.Value)
            {
                case 1:
                    this.ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item1;
                    break;
                case 3:
                    this.ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item2;
                    break;
                case 2:
                    this.ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item3;
                    break;
                default: err += "Не указана причина внесения сведений об упавляющей организации" + Environment.NewLine; break;
            }
            if (dl.RULObj.Count() > 0 && !dl.RULObj[0].IsEmptyOrDefault())
            {
                if (dl.RULObj[0].RUL.OGRN.IsEmpty() == false)
                {
                    this.ОГРН = dl.RULObj[0].RUL.OGRN.Value;
                }
                if (dl.RULObj[0].RUL.INN.IsEmpty() == false)
                {
                    this.ИННЮЛ = dl.RULObj[0].RUL.INN.Value;
                }
                this.НаимЮЛПолн = dl.RULObj[0].RUL.NameP.Value;
            }


            if (dl.IULObj.Count() > 0 && !dl.IULObj[0].IsEmptyOrDefault())
            {
                if (dl.IULObj[0].IUL.NameP.IsEmpty() == false)
                {
                    this.НаимПредЮЛ = dl.IULObj[0].IUL.NameP.Value;
                }
                this.СвРегИн = new ФайлДокументСвУпрОргСвРегИн();
                var r = (Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM)Gnivc.Ais3.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(dl.IULObj[0].IUL.IdOKSM.Value);
                if (r != null)
                {
                    this.СвРегИн.ОКСМ = r.Kod.ToString();
                }
                if (dl.IULObj[0].IUL.DtReg.IsEmpty() == false)
                {
                    this.СвРегИн.ДатаРег = dl.IULObj[0].IUL.DtReg.AsString;
                }
                if (dl.IULObj[0].IUL.RegNum.IsEmpty() == false)
                {
                    this.СвРегИн.РегНомер = dl.IULObj[0].IUL.RegNum.Value;
                }
                if (dl.IULObj[0].IUL.RegOrg.IsEmpty() == false)
                {
                    this.СвРегИн.НаимРегОрг = dl.IULObj[0].IUL.RegOrg.Value;
                }
                if (dl.IULObj[0].IUL.InAdr.IsEmpty() == false)
                {
                    this.СвРегИн.АдрСтр = dl.IULObj[0].IUL.InAdr.Value;
                }
            }

            if (con != null && con.Contact.Telefon.IsEmpty() == false)
            {
                this.НомТел = con.Contact.Telefon.Value;
            }
            if (ad != null && !ad.IsEmptyOrDefault())
            {
                this.АдрМНРФ = new Common_RO_R.АдрРФТипР();
                this.АдрМНРФ.Fill(ref ad.Adr, ref err);
            }
            if (dl.FLObj.Count() > 0 && !dl.FLObj[0].IsEmptyOrDefault())
            {
                this.ПредИнЮЛ = new ФайлДокументСвУпрОргПредИнЮЛ();
                if (dl.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.ПредИнЮЛ.СвФЛ = new Common_RO_R.СвФЛНТип();
                        this.ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        this.ПредИнЮЛ.СвФЛ = new Common_RO_R.СвФЛНТип();
                        this.ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                    }
                }
                else
                {
                    this.ПредИнЮЛ.СвФЛ = new Common_RO_R.СвФЛНТип();
                    this.ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                }
                if (dl.FLObj[0].ContactObj.Count() > 0 && !dl.FLObj[0].ContactObj[0].IsEmptyOrDefault()
                    && dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty() == false)
                {
                    this.ПредИнЮЛ.НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                }
            }
        }

        public ФайлДокументСвУпрОргСвРегИн СвРегИн {
            get {
                return this.свРегИнField;
            }
            set {
                this.свРегИнField = value;
            }
        }
        
        public Common_RO_R.АдрРФТипР АдрМНРФ {
            get {
                return this.адрМНРФField;
            }
            set {
                this.адрМНРФField = value;
            }
        }
        
        public ФайлДокументСвУпрОргПредИнЮЛ ПредИнЮЛ {
            get {
                return this.предИнЮЛField;
            }
            set {
                this.предИнЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУпрОргПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПредЮЛ {
            get {
                return this.наимПредЮЛField;
            }
            set {
                this.наимПредЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел {
            get {
                return this.номТелField;
            }
            set {
                this.номТелField = value;
            }
        }
    }
}
