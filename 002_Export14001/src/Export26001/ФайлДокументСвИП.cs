namespace Export26001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвИП
    {
        
        private Common_RO_R.ФИОТип фИОРусField;
        
        private string оГРНИПField;
        
        private string иННФЛField;

        /// <remarks/>
        public Common_RO_R.ФИОТип ФИОРус
        {
            get
            {
                return this.фИОРусField;
            }
            set
            {
                this.фИОРусField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                ИННФЛ = csrObj.IP[0].INN.Value;
                фИОРусField = new Common_RO_R.ФИОТип();
                ФИОРус.Fill(csrObj.IP[0],ref errMes);
                return;
            }
            else
                errMes += "Нет никаких данных о физическом лице" + System.Environment.NewLine;
        }


    }
}
