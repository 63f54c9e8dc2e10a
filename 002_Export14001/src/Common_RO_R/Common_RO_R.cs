namespace Common_RO_R {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЮЛТип {
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
                this.ИННЮЛ = rulObj.INN.AsString;
            else
                err = err + "Не указан ИНН" + Environment.NewLine; 
            if (!rulObj.NameP.IsEmpty()) 
                this.НаимЮЛПолн = rulObj.NameP.Value; 
            else
                err = err + "Не указано наименование" + Environment.NewLine; 
            if (!rulObj.OGRN.IsEmpty()) 
                this.ОГРН = rulObj.OGRN.AsString;
            else
                err = err + "Не указан ОГРН" + Environment.NewLine; 
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
                this.ИННЮЛ = rulObj.INN.AsString;
            else
                err = err + "Не указан ИНН" + Environment.NewLine; 
            if (!rulObj.NameP.IsEmpty()) 
                this.НаимЮЛПолн = rulObj.NameP.Value; 
            else
                err = err + "Не указано наименование" + Environment.NewLine; 
            if (!rulObj.OGRN.IsEmpty()) 
                this.ОГРН = rulObj.OGRN.AsString;
            else
                err = err + "Не указан ОГРН" + Environment.NewLine; 
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordRULBef rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
                this.ИННЮЛ = rulObj.INN.AsString;
            else
                err = err + "Не указан ИНН" + Environment.NewLine; 
            if (!rulObj.NameP.IsEmpty()) 
                this.НаимЮЛПолн = rulObj.NameP.Value; 
            else
                err = err + "Не указано наименование" + Environment.NewLine; 
            if (!rulObj.OGRN.IsEmpty()) 
                this.ОГРН = rulObj.OGRN.AsString;
            else
                err = err + "Не указан ОГРН" + Environment.NewLine; 
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.CSRObjectUL ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty()) 
                this.ИННЮЛ = ulObj.INN.AsString;
            else
                err = err + "Не указан ИНН" + Environment.NewLine; 
            if (!ulObj.NameP.IsEmpty()) 
                this.НаимЮЛПолн = ulObj.NameP.Value; 
            else
                err = err + "Не указано наименование" + Environment.NewLine; 
            if (!ulObj.OGRN.IsEmpty()) 
                this.ОГРН = ulObj.OGRN.AsString;
            else
                err = err + "Не указан ОГРН" + Environment.NewLine; 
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЮЛНТип {
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordRULBef rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty()) 
                this.ИННЮЛ = rulObj.INN.AsString; 
            this.НаимЮЛПолн = rulObj.NameP.Value;
            if (!rulObj.OGRN.IsEmpty()) 
                this.ОГРН = rulObj.OGRN.AsString; 
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty()) 
                this.ИННЮЛ = ulObj.INN.AsString; 
            this.НаимЮЛПолн = ulObj.NameP.Value;
            if (!ulObj.OGRN.IsEmpty()) 
                this.ОГРН = ulObj.OGRN.AsString; 
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordRULBef ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty())
                this.ИННЮЛ = ulObj.INN.AsString;
            this.НаимЮЛПолн = ulObj.NameP.Value;
            if (!ulObj.OGRN.IsEmpty()) 
                this.ОГРН = ulObj.OGRN.AsString; 
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty()) 
                this.ИННЮЛ = rulObj.INN.AsString; 
            this.НаимЮЛПолн = rulObj.NameP.Value;
            if (!rulObj.OGRN.IsEmpty())
                this.ОГРН = rulObj.OGRN.AsString;
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordIUL iulObj, ref string err)
        {
            if (!iulObj.INN.IsEmpty()) 
                this.ИННЮЛ = iulObj.INN.AsString; 
            this.НаимЮЛПолн = iulObj.NameP.Value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвРегИнТип {
        
        private string оКСМField;
        
        private string датаРегField;
        
        private string регНомерField;
        
        private string наимРегОргField;
        
        private string адрСтрField;
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordIUL iulObj, ref string err)
        {
            Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM cod = (Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM)Gnivc.Ais3.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(iulObj.IdOKSM.Value);
            if (cod != null)
                this.ОКСМ = cod.Kod.ToString();
            else   
                err = err + "Не введен код Страны" + Environment.NewLine;
            if (!iulObj.DtReg.IsEmpty())
                this.ДатаРег = iulObj.DtReg.ToString();
            else
                err = err + "Не введена дата регистрации" + Environment.NewLine;
            if (!iulObj.RegNum.IsEmpty())
                this.РегНомер = iulObj.RegNum.ToString();
            if (!iulObj.RegOrg.IsEmpty())
                this.НаимРегОрг = iulObj.RegOrg.ToString();
            if (!iulObj.InAdr.IsEmpty())
                this.АдрСтр = iulObj.InAdr.ToString();
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРег {
            get {
                return this.датаРегField;
            }
            set {
                this.датаРегField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер {
            get {
                return this.регНомерField;
            }
            set {
                this.регНомерField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимРегОрг {
            get {
                return this.наимРегОргField;
            }
            set {
                this.наимРегОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрСтр {
            get {
                return this.адрСтрField;
            }
            set {
                this.адрСтрField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ДоляУстКапТип {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private decimal номинСтоимField;
        
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya uchrDolyaObj, ref string err)
        {
            this.НоминСтоим = (decimal)uchrDolyaObj.Summa.Value.Value;
            if ((uchrDolyaObj.DoliaProc.Value > 0 && uchrDolyaObj.DoliaProc.Value != null) || (uchrDolyaObj.DoliaDes.Value > 0 && uchrDolyaObj.DoliaDes.Value != null) || uchrDolyaObj.DoliaChisl.Value > 0 || uchrDolyaObj.DoliaZnam.Value > 0)
            {
                if (uchrDolyaObj.DoliaProc.Value > 0 && uchrDolyaObj.DoliaProc.Value != null)
                {
                    this.ItemElementName = ItemChoiceType.ДоляПроц;
                    this.Item = (decimal)uchrDolyaObj.DoliaProc.Value.Value;
                }
                else
                    if (uchrDolyaObj.DoliaDes.Value > 0 && uchrDolyaObj.DoliaDes.Value != null)
                    {
                        this.ItemElementName = ItemChoiceType.ДоляДробДес;
                        this.Item = (decimal)uchrDolyaObj.DoliaDes.Value.Value;
                    }
                    else
                    {
                        this.ItemElementName = ItemChoiceType.ДоляДробПр;
                        Дроб dr = new Дроб();
                        dr.Числит = uchrDolyaObj.DoliaChisl.AsString;
                        dr.Знаменат = uchrDolyaObj.DoliaZnam.AsString;
                        this.Item = dr;
                    }
            }
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordCapitalSelf CapObj, ref string err)
        {
            this.НоминСтоим = (decimal)CapObj.Summa.Value.Value;
            if ((CapObj.DoliaProc.Value > 0 && CapObj.DoliaProc.Value != null) || (CapObj.DoliaDes.Value > 0 && CapObj.DoliaDes.Value != null) || CapObj.DoliaChisl.Value > 0 || CapObj.DoliaZnam.Value > 0)
            {
                if (CapObj.DoliaProc.Value > 0 && CapObj.DoliaProc.Value != null)
                {
                    this.ItemElementName = ItemChoiceType.ДоляПроц;
                    this.Item = (decimal)CapObj.DoliaProc.Value.Value;
                }
                else
                    if (CapObj.DoliaDes.Value > 0 && CapObj.DoliaDes.Value != null)
                    {
                        this.ItemElementName = ItemChoiceType.ДоляДробДес;
                        this.Item = (decimal)CapObj.DoliaDes.Value.Value;
                    }
                    else
                    {
                        this.ItemElementName = ItemChoiceType.ДоляДробПр;
                        Дроб dr = new Дроб();
                        dr.Числит = CapObj.DoliaChisl.AsString;
                        dr.Знаменат = CapObj.DoliaZnam.AsString;
                        this.Item = dr;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДоляПроц", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ДоляДробДес", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ДоляДробПр", typeof(Дроб))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal НоминСтоим {
            get {
                return this.номинСтоимField;
            }
            set {
                this.номинСтоимField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СведЗаявТипСвФЛЗаяв {
        
        private ФИОТип фИОField;
        
        private СведРождТип свРождField;
        
        private УдЛичнФЛТип удЛичнФЛField;
        
        private АдрРФТипР адрМЖРФField;
        
        private АдрИнТип адрМЖИнField;
        
        private string иННФЛField;
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordFL fl, ref string err, Gnivc.Ais3.Csr.CsrObjects.RecordAdrObj adobj = null)
        {
            if (!fl.INN.IsEmpty())
                this.ИННФЛ = fl.INN.Value;
            this.ФИО = new ФИОТип();
            this.ФИО.Fill(ref fl, ref err);
            if (!fl.Birthday.IsEmpty() | !fl.Birthplace.IsEmpty())
            {
                this.СвРожд = new СведРождТип();
                this.СвРожд.Fill(ref fl, ref err);
            }
            if (!fl.NumDok.IsEmpty() | !fl.DtDok.IsEmpty() | !fl.NameOrg.IsEmpty())
            {
                this.УдЛичнФЛ = new УдЛичнФЛТип();
                this.УдЛичнФЛ.Fill(ref fl, ref err);
            }
            if (adobj != null)
            {
                if (ChAdr.ChAdrRf(adobj.Adr))
                {
                    this.АдрМЖРФ = new АдрРФТипР();
                    this.АдрМЖРФ.Fill(ref adobj.Adr, ref err);
                }
                if (ChAdr.ChAdrIn(adobj))
                {
                    this.АдрМЖИн = new АдрИнТип();
                    this.АдрМЖИн.Fill(adobj, ref err);
                }
            }
        }
        
        public ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        public СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        public УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        public АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        public АдрИнТип АдрМЖИн {
            get {
                return this.адрМЖИнField;
            }
            set {
                this.адрМЖИнField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвФЛБезДов {
        
        private СвФЛТип свФЛField;
        
        private string должнField;
        
        private string номТелField;
        
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordDolgn dl, ref string err)
        {
            if (!dl.Dolgn.IsEmpty())
                this.Должн = dl.Dolgn.Value;
            else
                err = err + "Не указана должность ФЛ, имеющего право без доверенности действовать от имени ЮЛ" + Environment.NewLine;
            if ((dl.FLObj.Count() > 0 && dl.FLObj[0].ContactObj.Count() > 0 && (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty())))
                this.НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
            if (dl.FLObj.Count() > 0 && dl.FLObj[0].AdrObj.Count() > 0)
            {
                if (!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                {
                    this.СвФЛ = new СвФЛТип();
                    this.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                }
            }
            else
                err = err + "Отсутствует адрес ФЛ, имеющем право без доверенности действовать от имени ЮЛ" + Environment.NewLine; 
        }
        
        public СвФЛТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн {
            get {
                return this.должнField;
            }
            set {
                this.должнField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвУпрОрг {
        
        private СвРегИнТип свРегИнField;
        
        private АдрРФТипР адрМНРФField;
        
        private ФайлДокументСвЮЛСвУпрОргПредИнЮЛ предИнЮЛField;
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        private string наимПредЮЛField;
        
        private string номТелField;
        
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordDolgn dl, ref string err)
        {
            if (dl.RULObj.Count() > 0)
            {
                if (!dl.RULObj[0].RUL.OGRN.IsEmpty())
                    this.ОГРН = dl.RULObj[0].RUL.OGRN.Value;
                if (!dl.RULObj[0].RUL.INN.IsEmpty())
                    this.ИННЮЛ = dl.RULObj[0].RUL.INN.Value;
                this.НаимЮЛПолн = dl.RULObj[0].RUL.NameP.Value;
                if ((dl.IULObj.Count() > 0 && !dl.IULObj[0].IUL.NameP.IsEmpty()))
                    this.НаимПредЮЛ = dl.IULObj[0].IUL.NameP.Value;
                if (dl.RULObj.Count() > 0)
                    if ((dl.RULObj[0].ContactObj.Count() > 0 && (!dl.RULObj[0].ContactObj[0].Contact.Telefon.IsEmpty())))
                        this.НомТел = dl.RULObj[0].ContactObj[0].Contact.Telefon.Value;
                if (dl.RULObj[0].AdrObj.Count() > 0)
                    if (!dl.RULObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                    {
                        this.АдрМНРФ = new АдрРФТипР();
                        this.АдрМНРФ.Fill(ref dl.RULObj[0].AdrObj[0].Adr, ref err); }
            }                
            else
                err = err + "Ошибка выгрузки сведений об управляющей организации" + Environment.NewLine; 
            if (dl.IULObj.Count() > 0)
            {
                if (!dl.IULObj[0].IsEmptyOrDefault())
                {
                    this.СвРегИн = new СвРегИнТип();
                    this.СвРегИн.Fill(ref dl.IULObj[0].IUL, ref err);
                    if (dl.FLObj.Count() > 0)
                    {
                        this.ПредИнЮЛ = new ФайлДокументСвЮЛСвУпрОргПредИнЮЛ();
                        if ((dl.FLObj[0].ContactObj.Count() > 0 && (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty())))
                            this.ПредИнЮЛ.НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                        this.ПредИнЮЛ.СвФЛ = new СвФЛТип();
                        if (dl.FLObj[0].AdrObj.Count() > 0 && !dl.FLObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                        {
                            this.ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                        }
                        else
                            err = err + "Отсутствует адрес ФЛ, через которое иностранное юридическое лицо осуществляет полномочия управляющей организации" + Environment.NewLine;
                    }
                }
            }
            else if (dl.RULObj.Count() == 0)
                err = err + "Ошибка выгрузки сведений об управляющей организации" + Environment.NewLine; 
            
        }
        
        public СвРегИнТип СвРегИн {
            get {
                return this.свРегИнField;
            }
            set {
                this.свРегИнField = value;
            }
        }
        
        public АдрРФТипР АдрМНРФ {
            get {
                return this.адрМНРФField;
            }
            set {
                this.адрМНРФField = value;
            }
        }
        
        public ФайлДокументСвЮЛСвУпрОргПредИнЮЛ ПредИнЮЛ {
            get {
                return this.предИнЮЛField;
            }
            set {
                this.предИнЮЛField = value;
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
