using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументКодОКВЭДСвОКВЭДВнес {
        
        private string[] допОКВЭДField;
        
        private string оснОКВЭДField;
        
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
        public string[] ДопОКВЭД {
            get {
                return this.допОКВЭДField;
            }
            set {
                this.допОКВЭДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД {
            get {
                return this.оснОКВЭДField;
            }
            set {
                this.оснОКВЭДField = value;
            }
        }
    }
}
