namespace Export26002 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private ФайлДокументСвИП свИПField;

        private Common_RO_R.ФайлДокументСпВыдДок спВыдДокField;

        private Common_RO_R.КонтактТип контактField;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj,
                                                    ref string errMes)
        {
            this.свИПField = new ФайлДокументСвИП();
            this.свИПField.Fill(ref csrObj, ref errMes);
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
            {
                if (!csrObj.IP[0].Contact[0].IsEmptyOrDefault())
                {

                    this.контактField = new Common_RO_R.КонтактТип();
                    this.контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
                }
            }

            if (csrObj.Notary.Count > 0)
            {
                if (!csrObj.Notary[0].IsEmptyOrDefault())
                {
                    this.подписField = new Common_RO_R.ПодписТип();
                    this.Подпис.Fill(csrObj.Notary[0], ref errMes);
                }
            }
        }

        public ФайлДокументСвИП СвИП {
            get {
                return this.свИПField;
            }
            set {
                this.свИПField = value;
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
    }
}
