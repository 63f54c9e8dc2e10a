namespace Common_RO_R {
    using System.Xml.Serialization;
    using System;
    using Gnivc.Ais3.Csr.CsrObjects;
    using System.Linq;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчрФЛ {
        
        private СвФЛТип свФЛField;
        
        private ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private string оГРНИПField;

        /// <remarks/>
        public СвФЛТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        /// <remarks/>
        public ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчрРФСубМО {
        
        private ДоляУстКапТип доляУстКапField;
        
        private СвЮЛНТип[] свОргОсущПрField;
        
        private СвФЛТип[] свФЛОсущПрField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументСвЮЛУчрРФСубМОКодВидУчр кодВидУчрField;
        
        private string кодРегионField;
        
        private string наимМОField;

        /// <remarks/>
        public ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр")]
        public СвЮЛНТип[] СвОргОсущПр {
            get {
                return this.свОргОсущПрField;
            }
            set {
                this.свОргОсущПрField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр")]
        public СвФЛТип[] СвФЛОсущПр {
            get {
                return this.свФЛОсущПрField;
            }
            set {
                this.свФЛОсущПрField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчрРФСубМОКодВидУчр КодВидУчр {
            get {
                return this.кодВидУчрField;
            }
            set {
                this.кодВидУчрField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМО {
            get {
                return this.наимМОField;
            }
            set {
                this.наимМОField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвПИФ {
        
        private СвЮЛТип свУпрКомпField;
        
        private ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private string наимПИФField;

        /// <remarks/>
        public СвЮЛТип СвУпрКомп {
            get {
                return this.свУпрКомпField;
            }
            set {
                this.свУпрКомпField = value;
            }
        }
        
        /// <remarks/>
        public ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвУпрОргПредИнЮЛ {
        
        private СвФЛТип свФЛField;
        
        private string номТелField;

        /// <remarks/>
        public СвФЛТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТип {
        
        private object itemField;
        
        private Common_RO_R.СвЗалогТипСвНотЗавер свНотЗаверField;
        
        private string срокОбремField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛЗалог", typeof(Common_RO_R.СвФЛТип))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛЗалог", typeof(Common_RO_R.СвЗалогТипСвЮЛЗалог))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвЗалогТипСвНотЗавер СвНотЗавер {
            get {
                return this.свНотЗаверField;
            }
            set {
                this.свНотЗаверField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокОбрем {
            get {
                return this.срокОбремField;
            }
            set {
                this.срокОбремField = value;
            }
        }
        #region Interpretor
        public void Fill(RecordUchrZalogDolya zd, ref string err) {
            bool pledgeeIsFL = false;
            if (!zd.Srok.IsEmpty())
                СрокОбрем = zd.Srok.Value;
            if ((zd.FLObj.Count() > 0) && (!zd.FLObj[0].IsEmptyOrDefault())) {//если залогодержателем выступает ФЛ
                pledgeeIsFL = true;
                var fl = new СвФЛТип();
                if (zd.FLObj[0].AdrObj.Count() > 0 && !zd.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                    fl.Fill(ref zd.FLObj[0].FL, ref err, zd.FLObj[0].AdrObj[0]);
                    itemField = fl;
                }
                else {
                    err += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя.\r\n";
                }
            }
            if ((!pledgeeIsFL) && (zd.RULObj.Count() > 0) && (!zd.RULObj[0].IsEmptyOrDefault())) {//если залогодержателем выступает РЮЛ
                var rul = new СвЗалогТипСвЮЛЗалог();
                rul.СвЮЛ = new СвЮЛНТип();
                rul.СвЮЛ.Fill(ref zd.RULObj[0].RUL, ref err);

                itemField = rul;
            }
            if ((!pledgeeIsFL) && (zd.IULObj.Count() > 0) && (!zd.IULObj[0].IsEmptyOrDefault())) {//если залогодержателем выступает ИЮЛ
                var iul = new СвЗалогТипСвЮЛЗалог();
                iul.СвЮЛ = new СвЮЛНТип();
                iul.СвЮЛ.Fill(ref zd.IULObj[0].IUL, ref err);
                iul.СвРегИн = new СвРегИнТип();
                iul.СвРегИн.Fill(ref zd.IULObj[0].IUL, ref err);
                itemField = iul;
            }
            if (!zd.Notary.IsEmptyOrDefault()) {
                СвНотЗавер = new СвЗалогТипСвНотЗавер();
                СвНотЗавер.НомДогЗалог = zd.NomDogovor.Value;
                СвНотЗавер.ДатаДогЗалог = zd.DtDogovor.AsString;
                СвНотЗавер.СвНотариус = new СвЗалогТипСвНотЗаверСвНотариус();
                СвНотЗавер.СвНотариус.ИННФЛ = zd.Notary.INN.Value;
                СвНотЗавер.СвНотариус.ФИО = new ФИОТип();
                СвНотЗавер.СвНотариус.ФИО.Fill(ref zd.Notary, ref err);
            }
            else {
                err += "Ошибка выгрузки - отсутствует данные о нотариальном удостоверении залога.\r\n";
            }
        }
        #endregion
    }
}
