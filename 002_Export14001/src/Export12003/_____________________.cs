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
    }
}
