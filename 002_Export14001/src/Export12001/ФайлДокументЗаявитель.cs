namespace Export12001 {
    using Common_RO_R;
    using ФайлДокументСвЮЛФормРеоргПублРешРеорг = Export16003.ФайлДокументПублРешРеорг;
    using СвЗапЕГРЮЛ = Export16003.СвЗапЕГРЮЛ;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        private СвЮЛНТип свУпрОргField;
        
        private СведЗаявТип сведЗаявField;
        
        private ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private bool спВыдДокFieldSpecified;
        
        private ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        /// <remarks/>
        public СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public СведЗаявТип СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified {
            get {
                return this.спВыдДокFieldSpecified;
            }
            set {
                this.спВыдДокFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛФормРеорг {
        
        private ФайлДокументСвЮЛФормРеоргПублРешРеорг публРешРеоргField;
        
        private ФайлДокументСвЮЛФормРеоргКодФормРеорг кодФормРеоргField;
        
        /// <remarks/>
        public ФайлДокументСвЮЛФормРеоргПублРешРеорг ПублРешРеорг {
            get {
                return this.публРешРеоргField;
            }
            set {
                this.публРешРеоргField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛФормРеоргКодФормРеорг КодФормРеорг {
            get {
                return this.кодФормРеоргField;
            }
            set {
                this.кодФормРеоргField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвРеоргЮЛ {
        
        private СвЮЛТип свЮЛField;
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private string наимЮЛПолнРаздField;
        
        private ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ реоргФормЮЛField;
        
        private bool реоргФормЮЛFieldSpecified;
        
        /// <remarks/>
        public СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        /// <remarks/>
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРазд {
            get {
                return this.наимЮЛПолнРаздField;
            }
            set {
                this.наимЮЛПолнРаздField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ РеоргФормЮЛ {
            get {
                return this.реоргФормЮЛField;
            }
            set {
                this.реоргФормЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool РеоргФормЮЛSpecified {
            get {
                return this.реоргФормЮЛFieldSpecified;
            }
            set {
                this.реоргФормЮЛFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвФилПред {
        
        private object itemField;
        
        private ФайлДокументСвЮЛСвФилПредПрФилПред прФилПредField;
        
        private string наимФилПредField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(АдрРФТипР))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(АдрИнТип))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред {
            get {
                return this.прФилПредField;
            }
            set {
                this.прФилПредField = value;
            }
        }
        
        /// <remarks/>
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
