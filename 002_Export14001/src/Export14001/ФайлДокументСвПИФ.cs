using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФ {
        
        private ФайлДокументСвПИФСвПИФСод свПИФСодField;
        
        private ФайлДокументСвПИФСвПИФВн свПИФВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументСвПИФПричВнесСв причВнесСвField;
        
        public ФайлДокументСвПИФСвПИФСод СвПИФСод {
            get {
                return this.свПИФСодField;
            }
            set {
                this.свПИФСодField = value;
            }
        }
        
        public ФайлДокументСвПИФСвПИФВн СвПИФВн {
            get {
                return this.свПИФВнField;
            }
            set {
                this.свПИФВнField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвПИФПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
