namespace Export14002
{
    using System;
    using System.Linq;
    using Gnivc.Ais3.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }

        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);
            }
            else errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private Common_RO_R.СвЮЛТип свЮЛField;
        
        private ФайлДокументЗаявитель заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private string датаДокField;
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }
        
        public Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public ФайлДокументЗаявитель Заявитель {
            get {
                return this.заявительField;
            }
            set {
                this.заявительField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new Common_RO_R.СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            if (csrObj.UL[0].GOtpr.Count() > 0)
            {
                int num = csrObj.UL[0].GOtpr[0].Num.Value;
                RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == num).FirstOrDefault();
                this.Заявитель = new ФайлДокументЗаявитель();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, notary);
            }
        }
    }
}
