using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПр {
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод свФЛОсущПрСодField;
        
        private Common_RO_R.СвФЛНТип свФЛОсущПрВнField;
        
        private ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв причВнесСвField;
        
        public ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод {
            get {
                return this.свФЛОсущПрСодField;
            }
            set {
                this.свФЛОсущПрСодField = value;
            }
        }
        
        public Common_RO_R.СвФЛНТип СвФЛОсущПрВн {
            get {
                return this.свФЛОсущПрВнField;
            }
            set {
                this.свФЛОсущПрВнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
