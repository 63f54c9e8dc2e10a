namespace Export24002 {
    using System.Xml.Serialization;
    using CsrObjects = Gnivc.Ais3.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public partial class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }

        public Файл() {
        }

        /// <summary>
        /// Наполняет из запроса
        /// </summary>
        public void Fill(string filename, string versprog,ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.IP.Count > 0) {
                документField = new ФайлДокумент();
                документField.Fill(ref csrObj, ref errMes);
            } else {
                errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокумент {
        
        private ФайлДокументСвИП свИПField;
        
        private ФайлДокументСвФЛ свФЛField;
        
        private Common_RO_R.ГражданТип свГраждField;
        
        private Common_RO_R.АдрРФТипР адрМЖРФField;
        
        private Common_RO_R.УдЛичнФЛТип удЛичнФЛField;
        
        private Common_RO_R.ПравЖитРФТип правЖитРФField;
        
        private Common_RO_R.ФайлДокументСвОКВЭД свОКВЭДField;
        
        private Common_RO_R.ФайлДокументСпВыдДок спВыдДокField;
        
        private Common_RO_R.КонтактТип контактField;
        
        private Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументЗаявПредст заявПредстField;
        
        private string регНомОшField;
        
        public ФайлДокументСвИП СвИП {
            get {
                return this.свИПField;
            }
            set {
                this.свИПField = value;
            }
        }
        
        public ФайлДокументСвФЛ СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        public Common_RO_R.ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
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
        
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        public Common_RO_R.ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        public Common_RO_R.ФайлДокументСвОКВЭД СвОКВЭД {
            get {
                return this.свОКВЭДField;
            }
            set {
                this.свОКВЭДField = value;
            }
        }
        
        public Common_RO_R.ФайлДокументСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        public Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        public Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявПредст ЗаявПредст {
            get {
                return this.заявПредстField;
            }
            set {
                this.заявПредстField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомОш {
            get {
                return this.регНомОшField;
            }
            set {
                this.регНомОшField = value;
            }
        }

        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.IP[0].GosReg.Count > 0 && csrObj.IP[0].GosReg[0].IdZap.Value.ToString() != "0") {
                if (csrObj.IP[0].GosReg[0].IdZap.Value.ToString().Length == 15) {
                    РегНомОш = csrObj.IP[0].GosReg[0].IdZap.Value.ToString();
                    ЗаявПредст = ФайлДокументЗаявПредст.Item2;
                } else {
                    errMes += "ОГРН введён с ошибкой" + System.Environment.NewLine;
                }
            }
            свИПField = new ФайлДокументСвИП();
            свИПField.Fill(ref csrObj, ref errMes);

            if (csrObj.IP[0].IPFL.Count > 0) {
                if (csrObj.IP[0].IPFL[0].IsEmptyOrDefault() == false) {
                    СвФЛ = new ФайлДокументСвФЛ();
                    СвФЛ.Fill(csrObj.IP[0].IPFL[0],ref errMes);
                }
            }
            if (csrObj.IP[0].Citizen.Count > 0) {
                if (csrObj.IP[0].Citizen[0].IsEmptyOrDefault() == false) {
                    свГраждField = new Common_RO_R.ГражданТип();
                    СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                }
            }
            if (csrObj.IP[0].Adr.Count > 0) {
                if (csrObj.IP[0].Adr[0].IsEmptyOrDefault() == false) {
                    адрМЖРФField = new Common_RO_R.АдрРФТипР();
                    АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                }
            }
            if (csrObj.IP[0].DUL.Count > 0) {
                if (csrObj.IP[0].DUL[0].IsEmptyOrDefault() == false) {
                    удЛичнФЛField = new Common_RO_R.УдЛичнФЛТип();
                    УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }
            }
            if (csrObj.IP[0].DRez.Count > 0) {
                if (csrObj.IP[0].DRez[0].IsEmptyOrDefault() == false) {
                    правЖитРФField = new Common_RO_R.ПравЖитРФТип();
                    ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }
            }
            
            if (csrObj.IP[0].OKVED.Count != 0) {
                свОКВЭДField = new Common_RO_R.ФайлДокументСвОКВЭД();
                свОКВЭДField.Fill(csrObj,ref errMes);
            }
            switch (csrObj.IdVidIssue.Value) {
                case 1:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += "Не введён способ выдачи документа" + System.Environment.NewLine;
                    break;
            }
            if (csrObj.IP[0].Contact.Count > 0 && !csrObj.IP[0].Contact[0].IsEmptyOrDefault()) {
                контактField = new Common_RO_R.КонтактТип();                    
                контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
            }
            if (csrObj.Notary.Count > 0) {
                if (csrObj.Notary[0].IsEmptyOrDefault() == false) {
                    Подпис = new Common_RO_R.ПодписТип();
                    Подпис.Fill(csrObj.Notary[0], ref errMes);
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвИП {
        
        private Common_RO_R.ФИОТип фИОРусField;
        
        private string оГРНИПField;
        
        private string иННФЛField;
        
        public Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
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

        public void Fill(ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {            
            if (csrObj.IP[0].IsEmptyOrDefault() == false) {
                this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                this.ИННФЛ = csrObj.IP[0].INN.Value;
                фИОРусField = new Common_RO_R.ФИОТип();
                ФИОРус.Fill(csrObj.IP[0],ref errMes);
            } else {
                errMes += "Нет никаких данных о физическом лице" + System.Environment.NewLine;
            }            
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвФЛ {
        
        private Common_RO_R.ФИОТип фИОРусField;
        
        private Common_RO_R.ФИОТип фИОЛатField;
        
        private Common_RO_R.СведРождТип свРождField;
        
        private string иННФЛField;
        
        private Common_RO_R.ФайлДокументСвФЛПол полField;
        
        public Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        public Common_RO_R.ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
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
        public Common_RO_R.ФайлДокументСвФЛПол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordIPFL fl, ref string errMes) {
            if (fl != null) {
                полField = fl.IdSex.Value == 1 ? Common_RO_R.ФайлДокументСвФЛПол.Item1 : Common_RO_R.ФайлДокументСвФЛПол.Item2;
                фИОРусField = new Common_RO_R.ФИОТип();
                ФИОРус.Fill(fl, ref errMes, true);
                if ((fl.FamLat.Value + fl.NameLat.Value).Trim() != "") {
                    фИОЛатField = new Common_RO_R.ФИОТип();
                    ФИОЛат.Fill(fl, ref errMes, false);
                }
                свРождField = new Common_RO_R.СведРождТип();
                СвРожд.Fill(fl, ref errMes);

            }
        }
    }
}
