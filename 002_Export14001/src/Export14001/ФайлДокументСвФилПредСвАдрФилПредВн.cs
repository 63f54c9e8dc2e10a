using System;
namespace Export14001 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПредСвАдрФилПредВн {
        
        private object itemField;
        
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
    }
}
