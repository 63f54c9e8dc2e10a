namespace Export27002 {
    using System.Xml.Serialization;
    using CsrObjects = Gnivc.Ais3.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвИПСвЕГРЮЛ {
        private string оГРНField;
        private string иННЮЛField;
        private string наимЮЛField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛ {
            get {
                return this.наимЮЛField;
            }
            set {
                this.наимЮЛField = value;
            }
        }
    }
}
