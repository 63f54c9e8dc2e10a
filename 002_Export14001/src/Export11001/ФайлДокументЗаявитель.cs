namespace Export11001 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументЗаявитель {
        
        private Common_RO_R.СвЮЛНТип свЮЛУчрField;
        
        private Common_RO_R.СвЮЛНТип свУпрОргУчрField;
        
        private Common_RO_R.СведЗаявТип сведЗаявField;
        
        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private bool спВыдДокFieldSpecified;
        
        private Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        public Common_RO_R.СвЮЛНТип СвЮЛУчр {
            get {
                return this.свЮЛУчрField;
            }
            set {
                this.свЮЛУчрField = value;
            }
        }
        
        public Common_RO_R.СвЮЛНТип СвУпрОргУчр {
            get {
                return this.свУпрОргУчрField;
            }
            set {
                this.свУпрОргУчрField = value;
            }
        }
        
        public Common_RO_R.СведЗаявТип СведЗаяв {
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
