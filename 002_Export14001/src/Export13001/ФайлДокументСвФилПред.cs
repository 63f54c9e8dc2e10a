namespace Export13001
{
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвФилПред
    {
        
        private object itemField;
        
        private ФайлДокументСвФилПредСвАдрФилПредВн свАдрФилПредВнField;
        
        private ФайлДокументСвФилПредПрФилПред прФилПредField;
        
        private ФайлДокументСвФилПредПричВнесСв причВнесСвField;
        
        private string наимФилПредField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвФилПредСвАдрФилПредВн СвАдрФилПредВн
        {
            get
            {
                return this.свАдрФилПредВнField;
            }
            set
            {
                this.свАдрФилПредВнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПрФилПред ПрФилПред
        {
            get
            {
                return this.прФилПредField;
            }
            set
            {
                this.прФилПредField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред
        {
            get
            {
                return this.наимФилПредField;
            }
            set
            {
                this.наимФилПредField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвФилПредСвАдрФилПредВн
    {
        
        private object itemField;
        
        private string наимФилПредField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред
        {
            get
            {
                return this.наимФилПредField;
            }
            set
            {
                this.наимФилПредField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументКодОКВЭД
    {
        
        private СвОКВЭДВТип свОКВЭДВнесField;
        
        private СвОКВЭДИТип свОКВЭДИсклField;
        
        /// <remarks/>
        public СвОКВЭДВТип СвОКВЭДВнес
        {
            get
            {
                return this.свОКВЭДВнесField;
            }
            set
            {
                this.свОКВЭДВнесField = value;
            }
        }
        
        /// <remarks/>
        public СвОКВЭДИТип СвОКВЭДИскл
        {
            get
            {
                return this.свОКВЭДИсклField;
            }
            set
            {
                this.свОКВЭДИсклField = value;
            }
        }

        /// <summary>
        /// Конвертирование сведений о внесении и исключении ОКВЭД
        /// </summary>
        /// <param name="ul">Исходный обьъект</param>
        /// <param name="err">Ошибки конвертирования</param>
        public void Fill(Gnivc.Ais3.Csr.CsrObjects.CSRObjectUL ul, ref string err)
        {
            var b = ul.OKVED.FirstOrDefault(r => r.IdStatus.Value == 10);
            if (b != null)
            {
                this.СвОКВЭДВнес = new СвОКВЭДВТип();
                var os =
                    ul.OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();
                if (os != null)
                    this.СвОКВЭДВнес.ОснОКВЭД = os.OKVED.AsString;
                var doplist = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordOKVED>();
                doplist.AddRange(ul.OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10));
                this.СвОКВЭДВнес.ДопОКВЭД = new string[doplist.Count()];
                for (int i = 0; i < doplist.Count(); i++)
                    this.СвОКВЭДВнес.ДопОКВЭД[i] = doplist[i].OKVED.AsString;
            }

            //'проверить наличие исключения кода ОКВЭД'

            var b1 = ul.OKVED.FirstOrDefault(r => r.IdStatus.Value == 20);
            if (b1 != null)
            {
                this.СвОКВЭДИскл = new СвОКВЭДИТип();
                var os = ul.OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();
                if (os != null)
                    this.СвОКВЭДИскл.ОснОКВЭД = os.OKVED.AsString;
                var doplist = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordOKVED>();
                doplist.AddRange(ul.OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20));

                this.СвОКВЭДИскл.ДопОКВЭД = new string[doplist.Count()];
                for (int i = 0; i < doplist.Count(); i++)
                    this.СвОКВЭДИскл.ДопОКВЭД[i] = doplist[i].OKVED.AsString;
            }

        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументЗаявитель
    {
        
        private Common_RO_R.СвЮЛНТип свУпрОргField;
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        /// <remarks/>
        public Common_RO_R.СвЮЛНТип СвУпрОрг
        {
            get
            {
                return this.свУпрОргField;
            }
            set
            {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументЗаявительСведЗаяв СведЗаяв
        {
            get
            {
                return this.сведЗаявField;
            }
            set
            {
                this.сведЗаявField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок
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
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит
        {
            get
            {
                return this.видЗаявитField;
            }
            set
            {
                this.видЗаявитField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr otpr, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj,  ref string errMes)
        {
            this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
            switch (otpr.IdVidOtpr.Value)
            {
                case 2: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 6: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 22: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                default: errMes += "Не выбран вид заявителя" + Environment.NewLine;
                    break;
            }

            if (!otpr.UprUL.NameP.IsEmpty())
            {
                this.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }

            this.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СвФЛТип();
            if (otpr.FLObj.Count() > 0)
            {
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    else errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                }
                if (otpr.FLObj[0].ContactObj.Count() > 0)
                    if (!otpr.FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                    {
                        this.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                        this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                    }
                this.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                this.СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);

                var num = otpr.Num.Value;
                var notary = csrObj.Notary.FirstOrDefault(r => r.Num.Value == num);
                if (notary != null)
                {
                    this.Подпис = new Common_RO_R.ПодписТип();
                    this.Подпис.Fill(notary, ref errMes);
                }
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументЗаявительСведЗаяв
    {
        
        private Common_RO_R.СвФЛТип свФЛЗаявField;
        
        private Common_RO_R.КонтактТип контактField;
        
        /// <remarks/>
        public Common_RO_R.СвФЛТип СвФЛЗаяв
        {
            get
            {
                return this.свФЛЗаявField;
            }
            set
            {
                this.свФЛЗаявField = value;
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
    }
}
