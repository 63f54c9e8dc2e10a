namespace Export14001 {
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        private ФайлДокумент документField;

        private string идФайлField;

        private string версПрогField;

        private ФайлВерсФорм версФормField;
        
        public Файл() {
        }

        public void Fill(string filename, string versprog, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            ИдФайл = filename;
            ВерсПрог = versprog;
            if (csrObj.UL.Count > 0) {
                документField = new ФайлДокумент();
                документField.Fill(ref csrObj, ref errMes);
            }
            else { errMes = errMes + "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine; }
        }

        /// <remarks/>
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        private Common_RO_R.СвЮЛНТип свЮЛОтЗаявField;

        private Common_RO_R.СвЮЛНТип свУпрОргField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private bool спВыдДокFieldSpecified;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr otpr, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes, int i) {
            сведЗаявField = new ФайлДокументЗаявительСведЗаяв();
            switch (otpr.IdVidOtpr.Value) {
                case 2:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item01;
                    break;
                case 6:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item02;
                    break;
                case 22:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item03;
                    break;
                case 30:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item04;
                    break;
                case 31:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item05;
                    break;
                case 32:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item06;
                    break;
                case 34:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item07;
                    break;
                case 24:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item08;
                    break;
                case 38:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item09;
                    break;
                case 5:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item10;
                    break;
                case 33:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item11;
                    break;
                case 39:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item12;
                    break;
                case 40:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item13;
                    break;
                case 41:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item14;
                    break;
                case 42:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item15;
                    break;
                case 43:
                    ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item16;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                    break;
            }
            if (!otpr.NameP.IsEmpty()) {
                СвЮЛОтЗаяв = new Common_RO_R.СвЮЛНТип();
                СвЮЛОтЗаяв.Fill(otpr, ref errMes);
            }        //ЮЛ -заявитель
            if (!otpr.UprUL.NameP.IsEmpty()) {
                СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }        //ЮЛ-управляющая организация
            //ФЛ-заявитель
            сведЗаявField.СвФЛЗаяв = new Common_RO_R.СвФЛТип();
            if (otpr.FLObj.Count() > 0)  {
                if (otpr.FLObj[0].AdrObj.Count() > 0 && !otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                    сведЗаявField.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                }
                else {
                    errMes += "Ошибка выгрузки - отсутствует адрес ФЛ - заявителя." + System.Environment.NewLine;
                }
                //контакт инфа
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault()) {
                    сведЗаявField.Контакт = new Common_RO_R.КонтактТип();
                    сведЗаявField.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
                //реквизиты выдачи
                СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                if (i == 0) СпВыдДокSpecified = true;
                else СпВыдДокSpecified = false;
                //подпись
                int n = otpr.Num.Value;
                var notary = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();
                if (notary != null) {
                    Подпис = new Common_RO_R.ПодписТип();
                    Подпис.Fill(notary, ref errMes);
                }
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвЮЛНТип СвЮЛОтЗаяв {
            get {
                return this.свЮЛОтЗаявField;
            }
            set {
                this.свЮЛОтЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументЗаявительСведЗаяв СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified {
            get {
                return this.спВыдДокFieldSpecified;
            }
            set {
                this.спВыдДокFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнСод {
        private string наимЮЛПолнField;

        private string оКСМField;

        private string иННЮЛField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordIULBef rb, ref string err) {
            if (!rb.NameP.IsEmpty()) НаимЮЛПолн = rb.NameP.Value;
            else err = err + "Не введено наименование иностранного учредителя" + System.Environment.NewLine;
            var st = ((Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM)Gnivc.Ais3.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(rb.IdOKSM.Value));
            if (st != null) ОКСМ = st.Kod.ToString();
            else err = err + "Не введен код Страны в данных об иностранном учредителе" + System.Environment.NewLine;
            if (!rb.INN.IsEmpty()) ИННЮЛ = rb.INN.Value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнВн {
        private Common_RO_R.СвРегИнТип свРегИнField;

        private string наимЮЛПолнField;

        private string иННЮЛField;

        /// <remarks/>
        public Common_RO_R.СвРегИнТип СвРегИн {
            get {
                return this.свРегИнField;
            }
            set {
                this.свРегИнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordIUL iul, ref string err) {
            if (!iul.NameP.IsEmpty()) {
                НаимЮЛПолн = iul.NameP.Value;
            }
            СвРегИн = new Common_RO_R.СвРегИнТип();
            СвРегИн.Fill(ref iul, ref err);
            if (!iul.INN.IsEmpty()) {
                ИННЮЛ  = iul.INN.Value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛУчФЛВн {
        private Common_RO_R.СвФЛНТип свФЛField;

        private string оГРНИПField;

        /// <remarks/>
        public Common_RO_R.СвФЛНТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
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

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordFLObj fl, ref string err) {
            if (!fl.FL.OGRNIP.IsEmpty()) ОГРНИП = fl.FL.OGRNIP.Value;
            СвФЛ = new Common_RO_R.СвФЛНТип();
            if (fl.AdrObj.Count() > 0) {
                if (!fl.AdrObj[0].IsEmptyOrDefault()) {   //передаем первый адрес
                    СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj[0]);
                }
                else { СвФЛ.Fill(ref fl.FL, ref err);  }
            }
            else { err = err + "Ошибка выгрузки - отсутствует адрес ФЛ - учредителя." + System.Environment.NewLine; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛУчФЛСод {
        private Common_RO_R.ФИОТип фИОField;

        private string иННФЛField;
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordFLBef flb, ref string err) {
            if (!flb.INN.IsEmpty()) ИННФЛ = flb.INN.Value;
            ФИО = new Common_RO_R.ФИОТип();
            if (!flb.FamFL.IsEmpty()) ФИО.Фамилия = flb.FamFL.Value;
            else err = err + "Не введена фамилия" + System.Environment.NewLine;
            if (!flb.NameFL.IsEmpty()) ФИО.Имя = flb.NameFL.Value;
            else err = err + "Не введено имя" + System.Environment.NewLine;
            if (flb.OtchFL.Value.Trim() != "") ФИО.Отчество = flb.OtchFL.Value;
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТип {
        private object itemField;

        private Common_RO_R.СвЗалогТипСвНотЗавер свНотЗаверField;

        private Common_RO_R.СвЗалогТипПричИзмЗалог причИзмЗалогField;

        private string гРНЗапВнField;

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
        public Common_RO_R.СвЗалогТипПричИзмЗалог ПричИзмЗалог {
            get {
                return this.причИзмЗалогField;
            }
            set {
                this.причИзмЗалогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНЗапВн {
            get {
                return this.гРНЗапВнField;
            }
            set {
                this.гРНЗапВнField = value;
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

        /// <remarks/>
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrZalogDolya zd, ref string err) {
            bool pledgeeIsFL = false;
            ПричИзмЗалог = Common_RO_R.СвЗалогТипПричИзмЗалог.Item1;
            switch (zd.IdStatus.Value) {
                case 0:
                    break;
                case 1:
                    ПричИзмЗалог = Common_RO_R.СвЗалогТипПричИзмЗалог.Item1;
                    break;
                case 2:
                    ПричИзмЗалог = Common_RO_R.СвЗалогТипПричИзмЗалог.Item2;
                    ГРНЗапВн = zd.GRNZalog.Value;
                    break;
                case 3:
                    ПричИзмЗалог = Common_RO_R.СвЗалогТипПричИзмЗалог.Item2;
                    ГРНЗапВн = zd.GRNZalog.Value;
                    break;
                default:
                    err += "Не выбрана причина изменений данных о залоге доли" + System.Environment.NewLine;
                    break;
            }

            if (!zd.Srok.IsEmpty()) СрокОбрем = zd.Srok.Value;
            if ( zd.FLObj.Count() > 0 && !zd.FLObj[0].IsEmptyOrDefault()) {
                pledgeeIsFL = true;
                Common_RO_R.СвФЛТип svfl = new Common_RO_R.СвФЛТип();
                if (zd.FLObj[0].AdrObj.Count() > 0 && !zd.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                    svfl.Fill(ref zd.FLObj[0].FL, ref err, zd.FLObj[0].AdrObj[0]);
                    itemField = svfl;
                } else {
                    err += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + System.Environment.NewLine;
                }
            }
            if (!pledgeeIsFL && zd.RULObj.Count() > 0 && !zd.RULObj[0].IsEmptyOrDefault()) {
                Common_RO_R.СвЗалогТипСвЮЛЗалог val = new Common_RO_R.СвЗалогТипСвЮЛЗалог();
                val.СвЮЛ = new Common_RO_R.СвЮЛНТип();
                val.СвЮЛ.Fill(ref zd.RULObj[0].RUL, ref err);
                itemField = val;
            }
            if (!pledgeeIsFL && zd.IULObj.Count() > 0 && !zd.IULObj[0].IsEmptyOrDefault()) {
                Common_RO_R.СвЗалогТипСвЮЛЗалог val = new Common_RO_R.СвЗалогТипСвЮЛЗалог();
                val.СвЮЛ = new Common_RO_R.СвЮЛНТип();
                val.СвЮЛ.Fill(ref zd.IULObj[0].IUL, ref err);
                val.СвРегИн = new Common_RO_R.СвРегИнТип();
                val.СвРегИн.Fill(ref zd.IULObj[0].IUL, ref err);
                itemField = val;
            }
            if (!zd.Notary.IsEmptyOrDefault()) {
                СвНотЗавер = new Common_RO_R.СвЗалогТипСвНотЗавер();
                СвНотЗавер.НомДогЗалог = zd.NomDogovor.Value;
                СвНотЗавер.ДатаДогЗалог = zd.DtDogovor.AsString;
                СвНотЗавер.СвНотариус = new Common_RO_R.СвЗалогТипСвНотЗаверСвНотариус();
                СвНотЗавер.СвНотариус.ИННФЛ = zd.Notary.INN.Value;
                СвНотЗавер.СвНотариус.ФИО = new Common_RO_R.ФИОТип();
                СвНотЗавер.СвНотариус.ФИО.Fill(ref zd.Notary, ref err);
            }

        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовСод {
        private Common_RO_R.ФИОТип фИОField;
        
        private string иННФЛField;
        
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordFLBef flb, ref string err) {
            if (!flb.INN.IsEmpty()) ИННФЛ = flb.INN.Value;
            ФИО = new Common_RO_R.ФИОТип();
            if (!flb.FamFL.IsEmpty()) ФИО.Фамилия = flb.FamFL.Value;
            else err = err + "Не введена фамилия" + System.Environment.NewLine;
            if (!flb.NameFL.IsEmpty()) ФИО.Имя = flb.NameFL.Value;
            else err = err + "Не введено имя" + System.Environment.NewLine;
            if (flb.OtchFL.Value.Trim() != "") ФИО.Отчество = flb.OtchFL.Value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовВн {
        private Common_RO_R.СвФЛНТип свФЛField;

        private string должнField;
        
        private string номТелField;
        /// <remarks/>
        public Common_RO_R.СвФЛНТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн {
            get {
                return this.должнField;
            }
            set {
                this.должнField = value;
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
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordDolgn dl, ref string err) {
            if (!dl.Dolgn.IsEmpty()) Должн = dl.Dolgn.Value;
            if (dl.FLObj.Count() > 0) {
                if (!dl.FLObj[0].IsEmptyOrDefault()) {
                    if (dl.FLObj[0].ContactObj.Count() > 0 && !dl.FLObj[0].ContactObj[0].IsEmptyOrDefault()) НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                    СвФЛ = new Common_RO_R.СвФЛНТип();
                    if (dl.FLObj[0].AdrObj.Count() > 0) {
                        if (!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                            СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                        }
                        else { СвФЛ.Fill(ref dl.FLObj[0].FL, ref err); }
                    }
                    else { СвФЛ.Fill(ref dl.FLObj[0].FL, ref err); }
                }
                else err = err + "Не не найдены вносимые данные ФЛ" + System.Environment.NewLine;
            }
            else err = err + "Не не найдены вносимые данные ФЛ" + System.Environment.NewLine;
        }
    }
}
