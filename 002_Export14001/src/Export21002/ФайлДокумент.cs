namespace Export21002 {
    using System;
    using Gnivc.Ais3.Csr.CsrObjects;
    using Common_RO_R;
    using ФайлДокументСвФЛ = Export24002.ФайлДокументСвФЛ;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private ФайлДокументСвФЛ свФЛField;
        
        private ГражданТип свГраждField;
        
        private АдрРФТипР адрМЖРФField;
        
        private УдЛичнФЛТип удЛичнФЛField;
        
        private ПравЖитРФТип правЖитРФField;
        
        private СвОКВЭДТип свОКВЭДField;
        
        private ФайлДокументСпВыдДок спВыдДокField;
        
        private КонтактТип контактField;
        
        private ПодписТип подписField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        /// <remarks/>
        public ФайлДокументСвФЛ СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        /// <remarks/>
        public ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
            }
        }
        
        /// <remarks/>
        public АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        /// <remarks/>
        public УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        /// <remarks/>
        public ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        /// <remarks/>
        public СвОКВЭДТип СвОКВЭД {
            get {
                return this.свОКВЭДField;
            }
            set {
                this.свОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        public КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        /// <remarks/>
        public ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }
        
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP[0].IPFL.Count > 0 && !csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
            {
                this.СвФЛ = new ФайлДокументСвФЛ();
                this.СвФЛ.Fill(csrObj.IP[0].IPFL[0], ref errMes);
                if (!csrObj.IP[0].IPFL[0].INN.IsEmpty())
                    this.СвФЛ.ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;
            }
            else
                errMes += "Нет данных о физическом лице" + Environment.NewLine;

            if (csrObj.IP[0].Citizen.Count > 0 && !csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
            {
                this.СвГражд = new ГражданТип();
                this.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
            }
            else
                errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;

            if (csrObj.IP[0].Adr.Count > 0 && !csrObj.IP[0].Adr[0].IsEmptyOrDefault())
            {
                this.АдрМЖРФ = new АдрРФТипР();
                this.АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
            }
            else
                errMes += "Нет данных об адресе физического лица" + Environment.NewLine;

            if (csrObj.IP[0].DUL.Count > 0 && !csrObj.IP[0].DUL[0].IsEmptyOrDefault())
            {
                this.УдЛичнФЛ = new УдЛичнФЛТип();
                this.УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
            }
            else
                errMes += "Нет данных о документе физического лица" + Environment.NewLine;

            if (csrObj.IP[0].DRez.Count > 0 && !csrObj.IP[0].DRez[0].IsEmptyOrDefault())
            {
                this.ПравЖитРФ = new ПравЖитРФТип();
                this.ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
            }

            this.СвОКВЭД = new СвОКВЭДТип();
            this.СвОКВЭД.Fill(csrObj, ref errMes, 1);

            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    this.СпВыдДок = ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    this.СпВыдДок = ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    this.СпВыдДок = ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += "Не введен способ выдачи документа" + Environment.NewLine;
                    break;
            }

            if (csrObj.IP[0].Contact.Count > 0 && !csrObj.IP[0].Contact[0].IsEmptyOrDefault())
            {
                this.Контакт = new КонтактТип();
                this.Контакт.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
            }

            if (csrObj.Notary.Count > 0 && !csrObj.Notary[0].IsEmptyOrDefault())
            {
                this.Подпис = new ПодписТип();
                this.Подпис.Fill(csrObj.Notary[0], ref errMes);
            }
        }
    }
}
