namespace Export26002 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвИП {
        
        private Common_RO_R.ФИОТип фИОРусField;

        private string оГРНИПField;

        private string иННФЛField;
        
        public ФайлДокументСвИП() {
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj,
                                                       ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                this.ИННФЛ = csrObj.IP[0].INN.Value;
                this.фИОРусField = new Common_RO_R.ФИОТип();
                this.ФИОРус.Fill(csrObj.IP[0], ref errMes);

            }
            else
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
        }
        
        public Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
    }
}
