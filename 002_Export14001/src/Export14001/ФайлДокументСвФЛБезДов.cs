using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДов {
        
        private ФайлДокументСвФЛБезДовСвФЛБезДовСод свФЛБезДовСодField;
        
        private ФайлДокументСвФЛБезДовСвФЛБезДовВн свФЛБезДовВнField;
        
        private ФайлДокументСвФЛБезДовПричВнесСв причВнесСвField;
        
        public ФайлДокументСвФЛБезДовСвФЛБезДовСод СвФЛБезДовСод {
            get {
                return this.свФЛБезДовСодField;
            }
            set {
                this.свФЛБезДовСодField = value;
            }
        }
        
        public ФайлДокументСвФЛБезДовСвФЛБезДовВн СвФЛБезДовВн {
            get {
                return this.свФЛБезДовВнField;
            }
            set {
                this.свФЛБезДовВнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛБезДовПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
