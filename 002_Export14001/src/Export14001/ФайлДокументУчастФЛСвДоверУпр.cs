using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛСвДоверУпр {
        
        private object itemField;
        
        private ФайлДокументУчастФЛСвДоверУпрПричВнесСв причВнесСвField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФЛДоверУпр", typeof(Common_RO_R.СвФЛНТип))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛДоверУпр", typeof(Common_RO_R.СвЮЛНТип))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛСвДоверУпрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
