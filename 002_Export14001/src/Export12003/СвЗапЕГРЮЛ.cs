using System;
namespace Export12003 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗапЕГРЮЛ {
        
        private string гРНField;
        
        private string датаВнЗапField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН {
            get {
                return this.гРНField;
            }
            set {
                this.гРНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаВнЗап {
            get {
                return this.датаВнЗапField;
            }
            set {
                this.датаВнЗапField = value;
            }
        }
    }
}
