using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛ {
        
        private ФайлДокументУчастФЛУчФЛСод учФЛСодField;
        
        private ФайлДокументУчастФЛУчФЛВн учФЛВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументУчастФЛСвЛицУпрДоляН[] свЛицУпрДоляНField;
        
        private ФайлДокументУчастФЛСвДоверУпр[] свДоверУпрField;
        
        private ФайлДокументУчастФЛПричВнесСв причВнесСвField;
        
        public ФайлДокументУчастФЛУчФЛСод УчФЛСод {
            get {
                return this.учФЛСодField;
            }
            set {
                this.учФЛСодField = value;
            }
        }
        
        public ФайлДокументУчастФЛУчФЛВн УчФЛВн {
            get {
                return this.учФЛВнField;
            }
            set {
                this.учФЛВнField = value;
            }
        }
        
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицУпрДоляН")]
        public ФайлДокументУчастФЛСвЛицУпрДоляН[] СвЛицУпрДоляН {
            get {
                return this.свЛицУпрДоляНField;
            }
            set {
                this.свЛицУпрДоляНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвДоверУпр")]
        public ФайлДокументУчастФЛСвДоверУпр[] СвДоверУпр {
            get {
                return this.свДоверУпрField;
            }
            set {
                this.свДоверУпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
