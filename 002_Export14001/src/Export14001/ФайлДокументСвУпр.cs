using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпр {
        
        private ФайлДокументСвУпрСвУпрСод свУпрСодField;
        
        private ФайлДокументСвУпрСвУпрВн свУпрВнField;
        
        private ФайлДокументСвУпрПричВнесСв причВнесСвField;
        
        public ФайлДокументСвУпрСвУпрСод СвУпрСод {
            get {
                return this.свУпрСодField;
            }
            set {
                this.свУпрСодField = value;
            }
        }
        
        public ФайлДокументСвУпрСвУпрВн СвУпрВн {
            get {
                return this.свУпрВнField;
            }
            set {
                this.свУпрВнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУпрПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
