using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументДержРстрАО {
        
        private Common_RO_R.СвЮЛТип свРегистрField;
        
        private ФайлДокументДержРстрАОПрДержРстрАО прДержРстрАОField;
        
        public Common_RO_R.СвЮЛТип СвРегистр {
            get {
                return this.свРегистрField;
            }
            set {
                this.свРегистрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументДержРстрАОПрДержРстрАО ПрДержРстрАО {
            get {
                return this.прДержРстрАОField;
            }
            set {
                this.прДержРстрАОField = value;
            }
        }
    }
}
