using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКап {
        
        private ФайлДокументСвДоляУстКапПричВнесСвООО причВнесСвОООField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапОООField;
        
        public ФайлДокументСвДоляУстКапПричВнесСвООО ПричВнесСвООО {
            get {
                return this.причВнесСвОООField;
            }
            set {
                this.причВнесСвОООField = value;
            }
        }
        
        public Common_RO_R.ДоляУстКапТип ДоляУстКапООО {
            get {
                return this.доляУстКапОООField;
            }
            set {
                this.доляУстКапОООField = value;
            }
        }
    }
}
