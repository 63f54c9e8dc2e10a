namespace Export27002
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    public partial class Файл
    {

        private ФайлДокумент документField;

        private string идФайлField;

        private string версПрогField;


        private ФайлВерсФорм версФормField;
        public Файл()
        {
        }

        public void Fill(string filename, string versprog, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);

            }
            else errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }

        /// <remarks/>
        public ФайлДокумент Документ
        {
            get
            {
                return this.документField;
            }
            set
            {
                this.документField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ИдФайл
        {
            get
            {
                return this.идФайлField;
            }
            set
            {
                this.идФайлField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ВерсПрог
        {
            get
            {
                return this.версПрогField;
            }
            set
            {
                this.версПрогField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм
        {
            get
            {
                return this.версФормField;
            }
            set
            {
                this.версФормField = value;
            }
        }
    }

    /// <remarks/>
    [XmlTypeAttribute(AnonymousType = true)]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    public partial class ФайлДокумент
    {

        private ФайлДокументСвИП свИПField;

        private Common_RO_R.СвОКВЭДТип свОКВЭДField;

        private Common_RO_R.ФайлДокументСпВыдДок спВыдДокField;

        private Common_RO_R.КонтактТип контактField;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        public ФайлДокумент()
        {
            this.датаДокField = DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.свИПField = new ФайлДокументСвИП();
            this.свИПField.Fill(ref csrObj, ref errMes);
            this.свОКВЭДField = new Common_RO_R.СвОКВЭДТип();
            this.свОКВЭДField.Fill(csrObj, ref errMes, 1);
            switch (csrObj.IdVidIssue.Value)
            {
                case 1: СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item1;
                    break;
                case 4: СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item2;
                    break;
                case 2: СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item3;
                    break;
                default: errMes += "Не введен способ выдачи документа" + Environment.NewLine;
                    break;
            }

            if (csrObj.IP[0].Contact.Count > 0)
                if (!csrObj.IP[0].Contact[0].IsEmptyOrDefault())
                {
                    this.контактField = new Common_RO_R.КонтактТип();
                    this.контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
                }

            if (csrObj.Notary.Count > 0)
                if (!csrObj.Notary[0].IsEmptyOrDefault())
                {
                    this.Подпис = new Common_RO_R.ПодписТип();
                    this.Подпис.Fill(csrObj.Notary[0], ref errMes);
                }
        }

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
        public Common_RO_R.СвОКВЭДТип СвОКВЭД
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
        [XmlAttributeAttribute()]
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
        [XmlAttributeAttribute()]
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
        [XmlAttributeAttribute()]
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
    }
}
