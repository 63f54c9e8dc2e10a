using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвОргОсущПр {
        
        private Common_RO_R.СвЮЛНТип свОргОсущПрСодField;
        
        private Common_RO_R.СвЮЛНТип свОргОсущПрВнField;
        
        private ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв причВнесСвField;
        
        public Common_RO_R.СвЮЛНТип СвОргОсущПрСод {
            get {
                return this.свОргОсущПрСодField;
            }
            set {
                this.свОргОсущПрСодField = value;
            }
        }
        
        public Common_RO_R.СвЮЛНТип СвОргОсущПрВн {
            get {
                return this.свОргОсущПрВнField;
            }
            set {
                this.свОргОсущПрВнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
