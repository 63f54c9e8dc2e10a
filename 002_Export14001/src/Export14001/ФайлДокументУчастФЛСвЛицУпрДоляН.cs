using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛСвЛицУпрДоляН {
        
        private Common_RO_R.СвФЛНТип свФЛField;
        
        private ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв причВнесСвField;
        
        private string датаОткрНаслField;
        
        public Common_RO_R.СвФЛНТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаОткрНасл {
            get {
                return this.датаОткрНаслField;
            }
            set {
                this.датаОткрНаслField = value;
            }
        }
    }
}
