using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПред {
        
        private object itemField;
        
        private ФайлДокументСвФилПредСвАдрФилПредВн свАдрФилПредВнField;
        
        private ФайлДокументСвФилПредПрФилПред прФилПредField;
        
        private ФайлДокументСвФилПредПричВнесСв причВнесСвField;
        
        private string наимФилПредField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ФайлДокументСвФилПредСвАдрФилПредВн СвАдрФилПредВн {
            get {
                return this.свАдрФилПредВнField;
            }
            set {
                this.свАдрФилПредВнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПрФилПред ПрФилПред {
            get {
                return this.прФилПредField;
            }
            set {
                this.прФилПредField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред {
            get {
                return this.наимФилПредField;
            }
            set {
                this.наимФилПредField = value;
            }
        }
    }
}
