namespace Export14001 {
    using System.Xml.Serialization;
    using obj = Gnivc.Ais3.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвНаимЮЛ {
        
        private string наимЮЛПолнField;
        
        private string наимЮЛСокрField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр {
            get {
                return this.наимЮЛСокрField;
            }
            set {
                this.наимЮЛСокрField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументУчастЮЛРос {
        
        private Common_RO_R.СвЮЛТип учЮЛСодField;
        
        private Common_RO_R.СвЮЛНТип учЮЛВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументУчастЮЛРосПричВнесСв причВнесСвField;
        
        public Common_RO_R.СвЮЛТип УчЮЛСод {
            get {
                return this.учЮЛСодField;
            }
            set {
                this.учЮЛСодField = value;
            }
        }
        
        public Common_RO_R.СвЮЛНТип УчЮЛВн {
            get {
                return this.учЮЛВнField;
            }
            set {
                this.учЮЛВнField = value;
            }
        }
        
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛРосПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументУчастЮЛИн {
        
        private ФайлДокументУчастЮЛИнУчЮЛИнСод учЮЛИнСодField;
        
        private ФайлДокументУчастЮЛИнУчЮЛИнВн учЮЛИнВнField;
        
        private Common_RO_R.ДоляУстКапТип доляУстКапField;
        
        private СвЗалогТип[] свЗалогField;
        
        private ФайлДокументУчастЮЛИнПричВнесСв причВнесСвField;
        
        public ФайлДокументУчастЮЛИнУчЮЛИнСод УчЮЛИнСод {
            get {
                return this.учЮЛИнСодField;
            }
            set {
                this.учЮЛИнСодField = value;
            }
        }
        
        public ФайлДокументУчастЮЛИнУчЮЛИнВн УчЮЛИнВн {
            get {
                return this.учЮЛИнВнField;
            }
            set {
                this.учЮЛИнВнField = value;
            }
        }
        
        public Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗалог")]
        public СвЗалогТип[] СвЗалог {
            get {
                return this.свЗалогField;
            }
            set {
                this.свЗалогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛИнПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
    }
}
