using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМО {
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private ФайлДокументУчастРФСубМОСвОргОсущПр[] свОргОсущПрField;
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПр[] свФЛОсущПрField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументУчастРФСубМОПричВнесСв причВнесСвField;
        
        private ФайлДокументУчастРФСубМОКодВидУчаст кодВидУчастField;
        
        private string кодРегионField;
        
        private string наимМОСодField;
        
        private string наимМОВнField;
        
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр")]
        public ФайлДокументУчастРФСубМОСвОргОсущПр[] СвОргОсущПр {
            get {
                return this.свОргОсущПрField;
            }
            set {
                this.свОргОсущПрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр")]
        public ФайлДокументУчастРФСубМОСвФЛОсущПр[] СвФЛОсущПр {
            get {
                return this.свФЛОсущПрField;
            }
            set {
                this.свФЛОсущПрField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОКодВидУчаст КодВидУчаст {
            get {
                return this.кодВидУчастField;
            }
            set {
                this.кодВидУчастField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОСод {
            get {
                return this.наимМОСодField;
            }
            set {
                this.наимМОСодField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОВн {
            get {
                return this.наимМОВнField;
            }
            set {
                this.наимМОВнField = value;
            }
        }
    }
}
