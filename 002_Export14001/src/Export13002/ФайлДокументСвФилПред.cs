namespace Export13002 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвФилПред {
        
        private object itemField;
        
        private ФайлДокументСвФилПредСвФилПредИ свФилПредИField;
        
        private ФайлДокументСвФилПредПрФилПред прФилПредField;
        
        private ФайлДокументСвФилПредПричВнесСв причВнесСвField;
        
        private string наимФилПредField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ФайлДокументСвФилПредСвФилПредИ СвФилПредИ {
            get {
                return this.свФилПредИField;
            }
            set {
                this.свФилПредИField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвФилПредСвФилПредИ {
        
        private object itemField;
        
        private string наимФилПредИField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Common_RO_R.АдрРФТипР))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Common_RO_R.АдрИнТип))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПредИ {
            get {
                return this.наимФилПредИField;
            }
            set {
                this.наимФилПредИField = value;
            }
        }
    }
}
