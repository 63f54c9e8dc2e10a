namespace Export16003 {
    using System;
    using System.Linq;
    using Gnivc.Ais3.Csr.CsrObjects;
    using Common_RO_R;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        private СвЮЛНТип свУпрОргField;
        
        private СведЗаявТип сведЗаявField;
        
        private ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        /// <remarks/>
        public СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public СведЗаявТип СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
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
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }
        
        public void Fill(RecordGOtpr otpr, ref string errMes, int vidIssue, RecordNotary notary)
        {
            switch (otpr.IdVidOtpr.Value)
            {
                case 2:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 6:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 22:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + Environment.NewLine;
                    break;
            }
            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }
            if (otpr.FLObj.Count() > 0)
            {
                this.СведЗаяв = new СведЗаявТип();
                this.СведЗаяв.СвФЛЗаяв = new СведЗаявТипСвФЛЗаяв();
                if (otpr.FLObj[0].AdrObj.Count() > 0 && !otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                else
                    this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes);
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
            {
                errMes += "Нет данных о заявителе" + Environment.NewLine;
            }
            this.СпВыдДок = FillSmth.FillIss(vidIssue, ref errMes);
            if (notary != null)
            {
                this.Подпис = new ПодписТип();
                this.Подпис.Fill(notary, ref errMes);
            }
        }
    }
}
