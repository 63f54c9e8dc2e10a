namespace Export27002 {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвИП {
        
        private Common_RO_R.ФИОТип фИОРусField;

        private Common_RO_R.ФИОТип фИОЛатField;

        private Common_RO_R.СведРождТип свРождField;

        private Common_RO_R.ГражданТип свГраждField;

        private Common_RO_R.АдрРФТипР адрМЖРФField;

        private Common_RO_R.УдЛичнФЛТип удЛичнФЛField;

        private Common_RO_R.ПравЖитРФТип правЖитРФField;

        private ФайлДокументСвИПСвЕГРЮЛ свЕГРЮЛField;

        private string иННФЛField;

        private Common_RO_R.ФайлДокументСвИППол полField;
        
        public ФайлДокументСвИП() {
        }
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj,
                                                                ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                if (csrObj.IP[0].IPFL.Count > 0)
                {
                    if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
                    {
                        if (!csrObj.IP[0].IPFL[0].INN.IsEmpty())                           
                            this.ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;

                        this.Пол = (csrObj.IP[0].IPFL[0].IdSex.Value == 1) ? 
                            Common_RO_R.ФайлДокументСвИППол.М :
                            Common_RO_R.ФайлДокументСвИППол.Ж;

                        this.фИОРусField = new Common_RO_R.ФИОТип();
                        this.ФИОРус.Fill(csrObj.IP[0].IPFL[0], ref errMes, true);

                        if ((csrObj.IP[0].IPFL[0].FamLat.Value +
                            csrObj.IP[0].IPFL[0].NameLat.Value).Trim() != "")
                        {
                            this.ФИОЛат = new Common_RO_R.ФИОТип();
                            this.ФИОЛат.Fill(csrObj.IP[0].IPFL[0], ref errMes, false);
                        }

                        this.свРождField = new Common_RO_R.СведРождТип();
                        this.СвРожд.Fill(csrObj.IP[0].IPFL[0], ref errMes);

                        if (csrObj.IP[0].Citizen.Count > 0)
                        {
                            if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                            {
                                this.свГраждField = new Common_RO_R.ГражданТип();
                                this.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                            }
                            else
                                errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;
                        }
                        else
                            errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;

                        if (csrObj.IP[0].Adr.Count > 0)
                        {
                            if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                            {
                                this.адрМЖРФField = new Common_RO_R.АдрРФТипР();
                                this.АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                            }
                            else
                                errMes += "Нет данных об адресе физического лица" + Environment.NewLine;
                        }
                        else
                            errMes += "Нет данных об адресе физического лица" + Environment.NewLine;

                        if (csrObj.IP[0].DUL.Count > 0)
                        {
                            if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                            {
                                this.удЛичнФЛField = new Common_RO_R.УдЛичнФЛТип();
                                this.УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                            }
                            else
                                errMes += "Нет данных о документе физического лица" + Environment.NewLine;
                        }
                        else
                            errMes += "Нет данных о документе физического лица" + Environment.NewLine;

                        if (csrObj.IP[0].DRez.Count > 0)
                        {
                            if (!csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                            {
                                this.правЖитРФField = new Common_RO_R.ПравЖитРФТип();
                                this.ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                            }
                        }

                        if (csrObj.IP[0].IPUL.Count > 0)
                        {
                            if (!csrObj.IP[0].IPUL[0].IsEmptyOrDefault())
                            {
                                this.свЕГРЮЛField = new ФайлДокументСвИПСвЕГРЮЛ();

                                this.свЕГРЮЛField.ОГРН = csrObj.IP[0].IPUL[0].OGRN.Value;
                                this.свЕГРЮЛField.ИННЮЛ = csrObj.IP[0].IPUL[0].INN.Value;
                                this.свЕГРЮЛField.НаимЮЛ = csrObj.IP[0].IPUL[0].NameP.Value;
                            }
                            else
                                errMes += "Нет данных о КФХ" + Environment.NewLine;
                        }
                        else
                            errMes += "Нет данных о КФХ" + Environment.NewLine;
                    }
                    else
                        errMes += "Нет данных о физическом лице" + Environment.NewLine;                
                }
                else
                    errMes += "Нет данных о физическом лице" + Environment.NewLine;  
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
        
        public Common_RO_R.ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
            }
        }
        
        public Common_RO_R.СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        public Common_RO_R.ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
            }
        }
        
        public Common_RO_R.АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        public Common_RO_R.ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        public ФайлДокументСвИПСвЕГРЮЛ СвЕГРЮЛ {
            get {
                return this.свЕГРЮЛField;
            }
            set {
                this.свЕГРЮЛField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Common_RO_R.ФайлДокументСвИППол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }
    }
}
