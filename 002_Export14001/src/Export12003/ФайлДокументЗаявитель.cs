using System;
namespace Export12003 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель {
        
        private Common_RO_R.СвЮЛТип свЮЛПредУвField;
        
        private Common_RO_R.СвЮЛНТип свУпрОргField;
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private bool спВыдДокFieldSpecified;
        
        private Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        public Common_RO_R.СвЮЛТип СвЮЛПредУв {
            get {
                return this.свЮЛПредУвField;
            }
            set {
                this.свЮЛПредУвField = value;
            }
        }
        
        public Common_RO_R.СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        public ФайлДокументЗаявительСведЗаяв СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        public Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified {
            get {
                return this.спВыдДокFieldSpecified;
            }
            set {
                this.спВыдДокFieldSpecified = value;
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
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr otpr, ref string errMes, int vidIssue, Gnivc.Ais3.Csr.CsrObjects.RecordNotary notary)
        {
            if (!otpr.NameP.IsEmpty())
            {
                this.СвЮЛПредУв = new Common_RO_R.СвЮЛТип();
                this.СвЮЛПредУв.Fill(otpr, ref errMes);
            }
            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                this.СвУпрОрг.Fill(otpr.UprUL, ref errMes);
            }
            if (otpr.FLObj.Count > 0)
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count > 0 && !otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                else
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                if (otpr.FLObj[0].ContactObj.Count > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
                errMes += "Нет данных о заявителе" + Environment.NewLine;
            this.СпВыдДок = Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);
            this.СпВыдДокSpecified = true;
            if (notary != null)
            {
                this.Подпис = new Common_RO_R.ПодписТип();
                this.Подпис.Fill(notary, ref errMes);
            }
        }
    }
}
