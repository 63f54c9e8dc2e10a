using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКапПричВнесСвООО {
        
        private decimal приобрДоляField;
        
        private bool приобрДоляFieldSpecified;
        
        private decimal распрДоляField;
        
        private bool распрДоляFieldSpecified;
        
        private decimal продажДоляField;
        
        private bool продажДоляFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ПриобрДоля {
            get {
                return this.приобрДоляField;
            }
            set {
                this.приобрДоляField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПриобрДоляSpecified {
            get {
                return this.приобрДоляFieldSpecified;
            }
            set {
                this.приобрДоляFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal РаспрДоля {
            get {
                return this.распрДоляField;
            }
            set {
                this.распрДоляField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool РаспрДоляSpecified {
            get {
                return this.распрДоляFieldSpecified;
            }
            set {
                this.распрДоляFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ПродажДоля {
            get {
                return this.продажДоляField;
            }
            set {
                this.продажДоляField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПродажДоляSpecified {
            get {
                return this.продажДоляFieldSpecified;
            }
            set {
                this.продажДоляFieldSpecified = value;
            }
        }
    }
}
