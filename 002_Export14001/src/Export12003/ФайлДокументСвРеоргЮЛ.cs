using System;
namespace Export12003 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвРеоргЮЛ {
        
        private Common_RO_R.СвЮЛТип свЮЛField;
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг состЮЛЗавРеоргField;
        
        private bool состЮЛЗавРеоргFieldSpecified;
        
        public Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛСостЮЛЗавРеорг СостЮЛЗавРеорг {
            get {
                return this.состЮЛЗавРеоргField;
            }
            set {
                this.состЮЛЗавРеоргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СостЮЛЗавРеоргSpecified {
            get {
                return this.состЮЛЗавРеоргFieldSpecified;
            }
            set {
                this.состЮЛЗавРеоргFieldSpecified = value;
            }
        }
    }
}
