using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using Gnivc.Ais3.Csr.CsrObjects;


namespace Export24001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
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

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                документField = new ФайлДокумент();
                документField.Fill(ref csrObj, ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент 
    {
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

        /// <remarks/>
        public ФайлДокументСвИП СвИП
        {
            get
            {
                return this.свИПField;
            }
            set
            {
                this.свИПField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументСвФЛ СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.ГражданТип СвГражд
        {
            get
            {
                return this.свГраждField;
            }
            set
            {
                this.свГраждField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.АдрРФТипР АдрМЖРФ
        {
            get
            {
                return this.адрМЖРФField;
            }
            set
            {
                this.адрМЖРФField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ
        {
            get
            {
                return this.удЛичнФЛField;
            }
            set
            {
                this.удЛичнФЛField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.ПравЖитРФТип ПравЖитРФ
        {
            get
            {
                return this.правЖитРФField;
            }
            set
            {
                this.правЖитРФField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.ФайлДокументСвОКВЭД СвОКВЭД
        {
            get
            {
                return this.свОКВЭДField;
            }
            set
            {
                this.свОКВЭДField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.ФайлДокументСпВыдДок СпВыдДок
        {
            get
            {
                return this.спВыдДокField;
            }
            set
            {
                this.спВыдДокField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.КонтактТип Контакт
        {
            get
            {
                return this.контактField;
            }
            set
            {
                this.контактField = value;
            }
        }

        /// <remarks/>
        public Common_RO_R.ПодписТип Подпис
        {
            get
            {
                return this.подписField;
            }
            set
            {
                this.подписField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД
        {
            get
            {
                return this.кодСФРДField;
            }
            set
            {
                this.кодСФРДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок
        {
            get
            {
                return this.датаДокField;
            }
            set
            {
                this.датаДокField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявПредст ЗаявПредст
        {
            get
            {
                return this.заявПредстField;
            }
            set
            {
                this.заявПредстField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомОш
        {
            get
            {
                return this.регНомОшField;
            }
            set
            {
                this.регНомОшField = value;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }


        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP[0].GosReg.Count > 0 && csrObj.IP[0].GosReg[0].IdZap.Value.ToString() != "0")
            {
                if (csrObj.IP[0].GosReg[0].IdZap.Value.ToString().Length == 15)
                {
                    this.регНомОшField = csrObj.IP[0].GosReg[0].IdZap.Value.ToString();
                    this.заявПредстField = ФайлДокументЗаявПредст.Item2;
                }
                else
                    errMes += "ОГРН введён с ошибкой" + Environment.NewLine;
            }

            this.свИПField = new ФайлДокументСвИП();
            this.свИПField.Fill(ref csrObj, ref errMes);

            if (csrObj.IP[0].IPFL.Count > 0)
                if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
                {
                    this.свФЛField = new ФайлДокументСвФЛ();
                    this.свФЛField.Fill(csrObj.IP[0].IPFL[0], ref errMes);
                }

            if (csrObj.IP[0].Citizen.Count > 0)
                if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                {
                    this.свГраждField = new Common_RO_R.ГражданТип();
                    this.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                }

            if (csrObj.IP[0].Adr.Count > 0)
                if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                { this.адрМЖРФField = new Common_RO_R.АдрРФТипР(); this.адрМЖРФField.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes); }

            if (csrObj.IP[0].DUL.Count > 0)
                if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                {
                    this.удЛичнФЛField = new Common_RO_R.УдЛичнФЛТип();
                    this.УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }

            if (csrObj.IP[0].DRez.Count > 0)
                if (!csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                {
                    this.правЖитРФField = new Common_RO_R.ПравЖитРФТип();
                    this.ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }

            if (csrObj.IP[0].OKVED.Count > 0)
            {
                this.свОКВЭДField = new Common_RO_R.ФайлДокументСвОКВЭД();
                this.свОКВЭДField.Fill(csrObj, ref errMes);
            }


            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    this.СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    this.СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    this.СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += "Не введен способ выдачи документа" + Environment.NewLine;
                    break;
            }
            if (csrObj.IP[0].Contact.Count > 0)
                if (!csrObj.IP[0].Contact[0].IsEmptyOrDefault())
                {
                    this.контактField = new Common_RO_R.КонтактТип();
                    this.контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
                }

            if (csrObj.Notary.Count > 0)
                if (csrObj.Notary[0].IdVidNotary.Value > 0)
                    if (!csrObj.Notary[0].IsEmptyOrDefault())
                    {
                        this.подписField = new Common_RO_R.ПодписТип();
                        this.подписField.Fill(csrObj.Notary[0], ref errMes);
                    }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвИП {
        
        private Common_RO_R.ФИОТип фИОРусField;
        
        private string оГРНИПField;
        
        private string иННФЛField;
        
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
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

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                this.ИННФЛ = csrObj.IP[0].INN.Value;
                this.фИОРусField = new Common_RO_R.ФИОТип();
                this.ФИОРус.Fill(csrObj.IP[0], ref errMes);
            }
            else
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвФЛ {
        
        private Common_RO_R.ФИОТип фИОРусField;
        
        private Common_RO_R.ФИОТип фИОЛатField;
        
        private Common_RO_R.СведРождТип свРождField;
        
        private Common_RO_R.ФайлДокументСвФЛПол полField;
        
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Common_RO_R.ФайлДокументСвФЛПол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }

        public void Fill(RecordIPFL fl, ref string errMes)
        {
            if (fl != null)
            {
                this.полField = (fl.IdSex.Value == 1) ? Common_RO_R.ФайлДокументСвФЛПол.Item1 : Common_RO_R.ФайлДокументСвФЛПол.Item2;

                this.фИОРусField = new Common_RO_R.ФИОТип();
                this.ФИОРус.Fill(fl, ref errMes, true);
                if ((fl.FamLat.Value + fl.NameLat.Value).Trim() != "")
                {
                    this.фИОЛатField = new Common_RO_R.ФИОТип();
                    this.ФИОЛат.Fill(fl, ref errMes, false);
                }

                this.свРождField = new Common_RO_R.СведРождТип();
                this.СвРожд.Fill(fl, ref errMes);
            }                
        }
    }
}
