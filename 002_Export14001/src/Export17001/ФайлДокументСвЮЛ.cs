namespace Export17001 {
    using System;
    using System.Linq;
    using Gnivc.Ais3.Csr.CsrObjects;
    using Common_RO_R;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛ {
        
        private ФайлДокументСвЮЛСвОбрЮЛ свОбрЮЛField;
        
        private АдрРФТипР адрМНЮЛField;
        
        private СвУстКапТип свУстКапField;
        
        private ФайлДокументСвЮЛДержРстрАО держРстрАОField;
        
        private ФайлДокументСвЮЛУчрЮЛРос[] учрЮЛРосField;
        
        private ФайлДокументСвЮЛУчрЮЛИн[] учрЮЛИнField;
        
        private ФайлДокументСвЮЛУчрФЛ[] учрФЛField;
        
        private ФайлДокументСвЮЛУчрРФСубМО[] учрРФСубМОField;
        
        private ФайлДокументСвЮЛСвПИФ[] свПИФField;
        
        private ФайлДокументСвЮЛСвФЛБезДов[] свФЛБезДовField;
        
        private ФайлДокументСвЮЛСвУпрОрг свУпрОргField;
        
        private ФайлДокументСвЮЛСвУпр свУпрField;
        
        private СвОКВЭДТип кодОКВЭДField;
        
        private string наимЮЛПолнField;
        
        private string наимЮЛСокрField;
        
        /// <remarks/>
        public ФайлДокументСвЮЛСвОбрЮЛ СвОбрЮЛ {
            get {
                return this.свОбрЮЛField;
            }
            set {
                this.свОбрЮЛField = value;
            }
        }
        
        /// <remarks/>
        public АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
            }
        }
        
        /// <remarks/>
        public СвУстКапТип СвУстКап {
            get {
                return this.свУстКапField;
            }
            set {
                this.свУстКапField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО {
            get {
                return this.держРстрАОField;
            }
            set {
                this.держРстрАОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос")]
        public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос {
            get {
                return this.учрЮЛРосField;
            }
            set {
                this.учрЮЛРосField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн")]
        public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн {
            get {
                return this.учрЮЛИнField;
            }
            set {
                this.учрЮЛИнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ")]
        public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ {
            get {
                return this.учрФЛField;
            }
            set {
                this.учрФЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО")]
        public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО {
            get {
                return this.учрРФСубМОField;
            }
            set {
                this.учрРФСубМОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ {
            get {
                return this.свПИФField;
            }
            set {
                this.свПИФField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов")]
        public ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов {
            get {
                return this.свФЛБезДовField;
            }
            set {
                this.свФЛБезДовField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛСвУпрОрг СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛСвУпр СвУпр {
            get {
                return this.свУпрField;
            }
            set {
                this.свУпрField = value;
            }
        }
        
        /// <remarks/>
        public СвОКВЭДТип КодОКВЭД {
            get {
                return this.кодОКВЭДField;
            }
            set {
                this.кодОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр {
            get {
                return this.наимЮЛСокрField;
            }
            set {
                this.наимЮЛСокрField = value;
            }
        }
        
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            CSRObjectUL ul = csrObj.UL[0];
            if (ul.NameUL.Count > 0)
            {
                if (!ul.NameUL[0].NameP.IsEmpty())
                    НаимЮЛПолн = ul.NameUL[0].NameP.Value;
                else
                    errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;
                if (!ul.NameUL[0].NameC.IsEmpty())
                    НаимЮЛСокр = ul.NameUL[0].NameC.Value;
            }

            СвОбрЮЛ = new ФайлДокументСвЮЛСвОбрЮЛ();
            if (!ul.INN.IsEmpty())
                СвОбрЮЛ.ИННЮЛ = ul.INN.AsString;
            if (!ul.KPP.IsEmpty())
                СвОбрЮЛ.КПП = ul.KPP.AsString;
            if (!ul.RegNum.IsEmpty())
            {
                СвОбрЮЛ.СвРегДо2002 = new ФайлДокументСвЮЛСвОбрЮЛСвРегДо2002();
                СвОбрЮЛ.СвРегДо2002.РегНомер = ul.RegNum.AsString;
                СвОбрЮЛ.СвРегДо2002.ДатаРег = ul.DtReg.AsString;
                СвОбрЮЛ.СвРегДо2002.НаимРегОрг = ul.RegOrg.AsString;
            }

            if (ul.Adr.Count > 0)
            {
                АдрМНЮЛ = new АдрРФТипР();
                АдрМНЮЛ.Fill(ref ul.Adr[0].Adr, ref errMes);
            }
            else
                errMes += "Не введен адрес ЮЛ" + Environment.NewLine;

            if (ul.Capital.Count > 0 && !ul.Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new СвУстКапТип();
                СвУстКап.Fill(ul.Capital[0], ref errMes);
            }

            if (ul.RDA.Count > 0 && !ul.RDA[0].IdVidObj.IsEmpty())
            {
                ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                ДержРстрАО.Fill(ul.RDA[0], ref errMes);
            }

            // УчрЮЛРос
            var listA = ul.Uchr.Where(r => r.IdVidObj.Value == 1 && r.RULObj.Count > 0).ToList();
            if (listA.Count > 0)
            {
                УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count];
                for (int i = 0; i < listA.Count; i++)
                {
                    УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                    УчрЮЛРос[i].СвЮЛ = new СвЮЛТип();
                    УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                    УчрЮЛРос[i].ДоляУстКап = Доля(ul, listA[i].Num.Value, 1, ref errMes);
                    УчрЮЛРос[i].СвЗалог = Залог(ul, listA[i].Num.Value, 1, ref errMes);
                }
            }

            // УчрЮЛИн
            var listБ = ul.Uchr.Where(r => r.IdVidObj.Value == 2 && r.IULObj.Count > 0).ToList();
            if (listБ.Count > 0)
            {
                УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count];
                for (int i = 0; i < listБ.Count; i++)
                {
                    УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                    УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                    if (!listБ[i].IULObj[0].IUL.INN.IsEmpty())
                        УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;
                    УчрЮЛИн[i].СвРегИн = new СвРегИнТип();
                    УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);
                    УчрЮЛИн[i].ДоляУстКап = Доля(ul, listБ[i].Num.Value, 2, ref errMes);
                    УчрЮЛИн[i].СвЗалог = Залог(ul, listБ[i].Num.Value, 2, ref errMes);
                }
            }

            // УчрФЛ
            var listB = ul.Uchr.Where(r => r.IdVidObj.Value == 3 && r.FLObj.Count > 0).ToList();
            if (listB.Count > 0)
            {
                УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listB.Count];
                for (int i = 0; i < listB.Count; i++)
                {
                    УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                    if (!listB[i].FLObj[0].FL.OGRNIP.IsEmpty())
                        УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;
                    УчрФЛ[i].СвФЛ = new СвФЛТип();
                    if (listB[i].FLObj[0].AdrObj.Count > 0 && !listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);
                    else
                        errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                    УчрФЛ[i].ДоляУстКап = Доля(ul, listB[i].Num.Value, 3, ref errMes);
                    УчрФЛ[i].СвЗалог = Залог(ul, listB[i].Num.Value, 3, ref errMes);
                }
            }

            // УчрРФСубМО
            var listG = ul.UchrRF.Where(r => r.IdVidObj.Value != 7).ToList();
            if (listG.Count > 0)
            {
                УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                for (int i = 0; i < listG.Count; i++)
                {
                    УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                    switch (listG[i].IdVidObj.Value)
                    {
                        case 4: //РФ
                            УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                            break;
                        case 5: //субъект РФ
                            УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                            УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                            break;
                        case 6: //МО
                            УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                            УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                            if (listG[i].SobstvName.Value.Trim() != "")
                                УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                            else
                                errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                            break;
                        default:
                            errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                            break;
                    }
                    int num = listG[i].Num.Value;
                    УчрРФСубМО[i].ДоляУстКап = Доля(ul, num, listG[i].IdVidObj.Value, ref errMes);
                    УчрРФСубМО[i].СвЗалог = Залог(ul, num, listG[i].IdVidObj.Value, ref errMes);

                    var org = ul.Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == num && r.RULObj.Count > 0 && !r.RULObj[0].IsEmptyOrDefault()).ToList();
                    if (org.Count > 0)
                    {
                        УчрРФСубМО[i].СвОргОсущПр = new СвЮЛНТип[org.Count];
                        for (int j = 0; j < org.Count; j++)
                        {
                            УчрРФСубМО[i].СвОргОсущПр[j] = new СвЮЛНТип();
                            УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref org[j].RULObj[0].RUL, ref errMes);
                        }
                    }
                    var fl = ul.Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == num && r.FLObj.Count > 0 && !r.FLObj[0].IsEmptyOrDefault()).ToList();
                    if (fl.Count > 0)
                    {
                        УчрРФСубМО[i].СвФЛОсущПр = new СвФЛТип[fl.Count];
                        for (int j = 0; j < fl.Count; j++)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр[j] = new СвФЛТип();
                            if (fl[j].FLObj[0].AdrObj.Count > 0 && !fl[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref fl[j].FLObj[0].FL, ref errMes, fl[j].FLObj[0].AdrObj[0]);
                            else
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ, осуществляющего права участника." + Environment.NewLine;
                        }
                    }
                }
            }

            // СвПИФ
            var listD = ul.UchrRF.Where(r => r.IdVidObj.Value == 7).ToList();
            if (listD.Count > 0)
            {
                СвПИФ = new ФайлДокументСвЮЛСвПИФ[listD.Count];
                for (int i = 0; i < listD.Count; i++)
                {
                    СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                    СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;
                    if (listD[i].Uchr.Count > 0 && listD[i].Uchr[0].RULObj.Count > 0 && !listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвПИФ[i].СвУпрКомп = new СвЮЛТип();
                        СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                    }
                    СвПИФ[i].ДоляУстКап = Доля(ul, listD[i].Num.Value, 7, ref errMes);
                    СвПИФ[i].СвЗалог = Залог(ul, listD[i].Num.Value, 7, ref errMes);
                }
            }

            // СвФЛБезДов, СвУпрОрг, СвУпр
            var listE = ul.Dolgn.Where(r => r.IdVidObj.Value == 103).ToList();
            if (listE.Count > 0)
            {
                СвФЛБезДов = new ФайлДокументСвЮЛСвФЛБезДов[listE.Count];
                for (int i = 0; i < listE.Count; i++)
                {
                    СвФЛБезДов[i] = new ФайлДокументСвЮЛСвФЛБезДов();
                    СвФЛБезДов[i].Fill(listE[i], ref errMes);
                }
            }
            var upr = ul.Dolgn.FirstOrDefault(r => r.IdVidObj.Value == 101);
            if (upr != null)
            {
                СвУпрОрг = new ФайлДокументСвЮЛСвУпрОрг();
                СвУпрОрг.Fill(upr, ref errMes);
            }
            upr = ul.Dolgn.FirstOrDefault(r => r.IdVidObj.Value == 113);
            if (upr != null)
            {
                СвУпр = new ФайлДокументСвЮЛСвУпр();
                СвУпр.Fill(upr, ref errMes);
            }

            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes);
        }

        // Доля участника в уставном капитале: UchrDolya с его номером и видом
        private static ДоляУстКапТип Доля(CSRObjectUL ul, int num, int vid, ref string errMes)
        {
            var d = ul.UchrDolya.FirstOrDefault(r => r.Num.Value == num && r.IdVidObj.Value == vid);
            if (d == null || d.IsEmptyOrDefault())
                return null;
            var доля = new ДоляУстКапТип();
            доля.Fill(d, ref errMes);
            return доля;
        }

        // Залоги доли участника: UchrZalogDolya с его номером (NumUchr) и видом
        private static СвЗалогТип[] Залог(CSRObjectUL ul, int num, int vid, ref string errMes)
        {
            var z = ul.UchrZalogDolya.Where(r => r.NumUchr.Value == num && r.IdVidObj.Value == vid && !r.IsEmptyOrDefault()).ToList();
            if (z.Count == 0)
                return null;
            var залог = new СвЗалогТип[z.Count];
            for (int i = 0; i < z.Count; i++)
            {
                залог[i] = new СвЗалогТип();
                залог[i].Fill(z[i], ref errMes);
            }
            return залог;
        }
    }
}
