namespace Export16003
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокумент {
        
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументСвРеоргЮЛ свРеоргЮЛField;
        
        private ФайлДокументПублРешРеорг публРешРеоргField;
        
        private ФайлДокументЗаявитель заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }
        
        public ФайлДокументСвЮЛ СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public ФайлДокументСвРеоргЮЛ СвРеоргЮЛ {
            get {
                return this.свРеоргЮЛField;
            }
            set {
                this.свРеоргЮЛField = value;
            }
        }
        
        public ФайлДокументПублРешРеорг ПублРешРеорг {
            get {
                return this.публРешРеоргField;
            }
            set {
                this.публРешРеоргField = value;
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
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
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

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new ФайлДокументСвЮЛ();
            this.СвЮЛ.ИННЮЛ = csrObj.UL[0].INN.AsString;
            this.СвЮЛ.НаимЮЛПолн = csrObj.UL[0].NameP.Value;
            this.СвЮЛ.ОГРН = csrObj.UL[0].OGRN.AsString;
            if (csrObj.UL[0].Status.Any())
            {
                this.СвЮЛ.СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                this.СвЮЛ.СвЗапНачРеорг.ГРН = csrObj.UL[0].Status[0].Grn12003.Value;
                this.СвЮЛ.СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Status[0].DtGrn12003.AsString;
            }
            else
            {
                errMes += "Системный сбой (отсутствует Status)" + Environment.NewLine;
            }
            var rul = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordRULObj>();
            rul.AddRange(csrObj.UL[0].RULObj.Where(r => r.IdVidObj.Value == 100469));
            if (rul.Count() > 0 && !rul[0].IsEmptyOrDefault())
            {
                this.СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛ();
                this.СвРеоргЮЛ.ИННЮЛ = rul[0].RUL.INN.AsString;
                this.СвРеоргЮЛ.НаимЮЛПолн = rul[0].RUL.NameP.Value;
                this.СвРеоргЮЛ.ОГРН = rul[0].RUL.OGRN.AsString;
                if (csrObj.UL[0].Preem.Any())
                {
                    this.СвРеоргЮЛ.СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                    this.СвРеоргЮЛ.СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[0].Grn12003.Value;
                    this.СвРеоргЮЛ.СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Preem[0].DtGrn12003.AsString;
                }
                else
                {
                    errMes += "Системный сбой (отсутствует Preem)" + Environment.NewLine;
                }
            }
            else
            {
                errMes += "Системный сбой (отсутствует RULObj)" + Environment.NewLine;
            }
            if (csrObj.UL[0].Status.Count() > 0 && !csrObj.UL[0].Status[0].DtPubl12003_1.IsEmpty())
            {
                this.ПублРешРеорг = new ФайлДокументПублРешРеорг();
                this.ПублРешРеорг.Публик1 = csrObj.UL[0].Status[0].DtPubl12003_1.AsString;
                if (!csrObj.UL[0].Status[0].DtPubl12003_2.IsEmpty()) this.ПублРешРеорг.Публик2 = csrObj.UL[0].Status[0].DtPubl12003_2.AsString;
            }
            if (csrObj.UL[0].GOtpr.Count() > 0)
            {
                int num = csrObj.UL[0].GOtpr[0].Num.Value;
                Gnivc.Ais3.Csr.CsrObjects.RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == num).FirstOrDefault();
                this.Заявитель = new ФайлДокументЗаявитель();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, notary);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛ {
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }
        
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
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class СвЗапЕГРЮЛ {
        
        private string гРНField;
        
        private string датаВнЗапField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН {
            get {
                return this.гРНField;
            }
            set {
                this.гРНField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаВнЗап {
            get {
                return this.датаВнЗапField;
            }
            set {
                this.датаВнЗапField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвРеоргЮЛ {
        
        private СвЗапЕГРЮЛ свЗапНачРеоргField;
        
        private string оГРНField;
        
        private string иННЮЛField;
        
        private string наимЮЛПолнField;
        
        public СвЗапЕГРЮЛ СвЗапНачРеорг {
            get {
                return this.свЗапНачРеоргField;
            }
            set {
                this.свЗапНачРеоргField = value;
            }
        }
        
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
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументПублРешРеорг {
        
        private string публик1Field;
        
        private string публик2Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик1 {
            get {
                return this.публик1Field;
            }
            set {
                this.публик1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик2 {
            get {
                return this.публик2Field;
            }
            set {
                this.публик2Field = value;
            }
        }
    }
}
