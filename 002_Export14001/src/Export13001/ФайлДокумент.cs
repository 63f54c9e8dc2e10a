#pragma warning disable 1591

using System.Linq;

namespace Export13001 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private Common_RO_R.СвЮЛТип свЮЛField;
        
        private ФайлДокументСвНаимЮЛ свНаимЮЛField;
        
        private Common_RO_R.АдрРФТипР адрМНЮЛField;
        
        private ФайлДокументСвУстКап свУстКапField;
        
        private ФайлДокументУчастЮЛРос[] участЮЛРосField;
        
        private ФайлДокументУчастЮЛИн[] участЮЛИнField;
        
        private ФайлДокументУчастФЛ[] участФЛField;
        
        private ФайлДокументУчастРФСубМО[] участРФСубМОField;
        
        private ФайлДокументСвПИФ[] свПИФField;
        
        private ФайлДокументСвДоляУстКап свДоляУстКапField;
        
        private ФайлДокументСвФилПред[] свФилПредField;
        
        private ФайлДокументКодОКВЭД кодОКВЭДField;
        
        private ФайлДокументЗаявитель заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументИзмУстав измУставField;

        public Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public ФайлДокументСвНаимЮЛ СвНаимЮЛ {
            get {
                return this.свНаимЮЛField;
            }
            set {
                this.свНаимЮЛField = value;
            }
        }
        
        public Common_RO_R.АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
            }
        }
        
        public ФайлДокументСвУстКап СвУстКап {
            get {
                return this.свУстКапField;
            }
            set {
                this.свУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛРос")]
        public ФайлДокументУчастЮЛРос[] УчастЮЛРос {
            get {
                return this.участЮЛРосField;
            }
            set {
                this.участЮЛРосField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛИн")]
        public ФайлДокументУчастЮЛИн[] УчастЮЛИн {
            get {
                return this.участЮЛИнField;
            }
            set {
                this.участЮЛИнField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("УчастФЛ")]
        public ФайлДокументУчастФЛ[] УчастФЛ {
            get {
                return this.участФЛField;
            }
            set {
                this.участФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("УчастРФСубМО")]
        public ФайлДокументУчастРФСубМО[] УчастРФСубМО {
            get {
                return this.участРФСубМОField;
            }
            set {
                this.участРФСубМОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
        public ФайлДокументСвПИФ[] СвПИФ {
            get {
                return this.свПИФField;
            }
            set {
                this.свПИФField = value;
            }
        }
        
        public ФайлДокументСвДоляУстКап СвДоляУстКап {
            get {
                return this.свДоляУстКапField;
            }
            set {
                this.свДоляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
        public ФайлДокументСвФилПред[] СвФилПред {
            get {
                return this.свФилПредField;
            }
            set {
                this.свФилПредField = value;
            }
        }
        
        public ФайлДокументКодОКВЭД КодОКВЭД {
            get {
                return this.кодОКВЭДField;
            }
            set {
                this.кодОКВЭДField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументИзмУстав ИзмУстав {
            get {
                return this.измУставField;
            }
            set {
                this.измУставField = value;
            }
        }
        
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }
        
        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.IdVidReg.Value == 121031) {
                this.ИзмУстав = ФайлДокументИзмУстав.Item1;
            }
            else {
                this.ИзмУстав = ФайлДокументИзмУстав.Item0;
            }
            this.СвЮЛ = new Common_RO_R.СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            if ((csrObj.UL[0].NameUL.Count > 0) 
                        && (csrObj.UL[0].NameUL[0].NameP.IsEmpty() == false)) {
                this.СвНаимЮЛ = new ФайлДокументСвНаимЮЛ();
                this.СвНаимЮЛ.НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                if (csrObj.UL[0].NameUL[0].NameC.IsEmpty() == false) {
                    this.СвНаимЮЛ.НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
            }
            if ((csrObj.UL[0].Adr.Count > 0) 
                        && (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))) {
                this.АдрМНЮЛ = new Common_RO_R.АдрРФТипР();
                this.АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
            }
            if ((csrObj.UL[0].Capital.Count > 0) 
                        && (csrObj.UL[0].Capital[0].IsEmptyOrDefault() == false)) {
                this.СвУстКап = new ФайлДокументСвУстКап();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value) {
                    case 1:
                        this.СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item1;
                        break;
                    case 2:
                        this.СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item2;
                        break;
                    case 3:
                        this.СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item3;
                        break;
                    case 4:
                        this.СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item4;
                        break;
                    default:
                        errMes = errMes + "Статус собственной доли капитала не опознан" + System.Environment.NewLine;
                        break;
                }
                switch (csrObj.UL[0].Capital[0].Idvidizm.Value) {
                    case 1:
                        this.СвУстКап.КодВидИзм = ФайлДокументСвУстКапКодВидИзм.Item1;
                        break;
                    case 2:
                        this.СвУстКап.КодВидИзм = ФайлДокументСвУстКапКодВидИзм.Item2;
                        break;
                    default:
                        errMes = errMes + "Не выбран вид изменения уставного капитала" + System.Environment.NewLine;
                        break;
                }
                if (csrObj.UL[0].Capital[0].Summa.Value.HasValue)
                    this.СвУстКап.Размер = (decimal)csrObj.UL[0].Capital[0].Summa.Value.Value;
                else
                    errMes = errMes + "Не указан размер капитала" + System.Environment.NewLine;
                if (csrObj.UL[0].Capital[0].Idvidizm.Value == 2) {
                    this.СвУстКап.ПублРешУмУК = new ФайлДокументСвУстКапПублРешУмУК();
                    this.СвУстКап.ДатаРешУмУК = csrObj.UL[0].Capital[0].DtResh.ToString();
                    this.СвУстКап.ПублРешУмУК.Публик1 = csrObj.UL[0].Capital[0].DtPubl.ToString();
                    if (csrObj.UL[0].Capital[0].DtPubl2.IsEmpty() == false) {
                        this.СвУстКап.ПублРешУмУК.Публик2 = csrObj.UL[0].Capital[0].DtPubl2.ToString();
                    }
                }
            }
            if (csrObj.UL[0].Uchr.Count > 0) {
                // Fill УчастЮЛРос
                {
                    System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr> listV = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr>();
                    listV.AddRange(from r in csrObj.UL[0].Uchr where r.IdVidObj.Value == 1 select r);
                    if (listV.Count() > 0) {
                        this.УчастЮЛРос = new ФайлДокументУчастЮЛРос[listV.Count()];
                        for (int i = 0; i < listV.Count(); i++) {
                            this.УчастЮЛРос[i] = new ФайлДокументУчастЮЛРос();
                            this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                            switch (listV[i].IdStatus.Value) {
                                case 1:
                                    this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                                    this.УчастЮЛРос[i].УчЮЛВн = new Common_RO_R.СвЮЛНТип();
                                    this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                    break;
                                case 3:
                                    this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item2;
                                    this.УчастЮЛРос[i].УчЮЛСод = new Common_RO_R.СвЮЛТип();
                                    this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                    break;
                                case 2:
                                    this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item3;
                                    this.УчастЮЛРос[i].УчЮЛСод = new Common_RO_R.СвЮЛТип();
                                    this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                    if (listV[i].RULObj[0].RUL.IsEmptyOrDefault() == false) {
                                        this.УчастЮЛРос[i].УчЮЛВн = new Common_RO_R.СвЮЛНТип();
                                        this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                    }
                                    break;
                                default:
                                    errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya> dList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya>();
                            dList.AddRange(from r in csrObj.UL[0].UchrDolya where r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 1 select r);
                            if ((dList.Count() > 0) && (dList[0].IsEmptyOrDefault() == false)) {
                                this.УчастЮЛРос[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                this.УчастЮЛРос[i].ДоляУстКап.Fill(dList[0], ref errMes);
                            }
                        }
                    }
                }
                // Fill УчастЮЛИн
                {
                    System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr> listG = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr>();
                    listG.AddRange(from r in csrObj.UL[0].Uchr where r.IdVidObj.Value == 2 select r);
                    if (listG.Count() > 0) {
                        this.УчастЮЛИн = new ФайлДокументУчастЮЛИн[listG.Count()];
                        for (int i = 0; i < listG.Count(); i++) {
                            this.УчастЮЛИн[i] = new ФайлДокументУчастЮЛИн();
                            this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                            switch (listG[i].IdStatus.Value) {
                                case 1:
                                    this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                                    this.УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                    this.УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                    break;
                                case 3:
                                    this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item2;
                                    this.УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                    this.УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                    break;
                                case 2:
                                    this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item3;
                                    this.УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                    this.УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                    if (listG[i].IULObj[0].IUL.IsEmptyOrDefault() == false) {
                                        this.УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                        this.УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                    }
                                    break;
                                default:
                                    errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya> gList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya>();
                            gList.AddRange(from r in csrObj.UL[0].UchrDolya where r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 2 select r);
                            if ((gList.Count() > 0) && (gList[0].IsEmptyOrDefault() == false)) {
                                this.УчастЮЛИн[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                this.УчастЮЛИн[i].ДоляУстКап.Fill(gList[0], ref errMes);
                            }
                        }
                    }
                }
                // Fill УчастФЛ
                {
                    System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr> listD = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr>();
                    listD.AddRange(from r in csrObj.UL[0].Uchr where r.IdVidObj.Value == 3 select r);
                    if (listD.Count() > 0) {
                        this.УчастФЛ = new ФайлДокументУчастФЛ[listD.Count()];
                        for (int i = 0; i < listD.Count(); i++) {
                            this.УчастФЛ[i] = new ФайлДокументУчастФЛ();
                            this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                            switch (listD[i].IdStatus.Value) {
                                case 1:
                                    this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                                    this.УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                    this.УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                    break;
                                case 3:
                                    this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item2;
                                    this.УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                    this.УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                    break;
                                case 2:
                                    this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item3;
                                    this.УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                    this.УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                    if (listD[i].FLObj[0].IsEmptyOrDefault() == false) {
                                        this.УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                        this.УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                    }
                                    break;
                                default:
                                    errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya> fList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya>();
                            fList.AddRange(from r in csrObj.UL[0].UchrDolya where r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 3 select r);
                            if ((fList.Count() > 0) && (fList[0].IsEmptyOrDefault() == false)) {
                                this.УчастФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                this.УчастФЛ[i].ДоляУстКап.Fill(fList[0], ref errMes);
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].UchrRF.Count > 0) {
                // Fill УчастРФСубМО
                {
                    System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF> listE = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF>();
                    listE.AddRange(from r in csrObj.UL[0].UchrRF where (r.IdVidObj.Value != 7) select r);
                    System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF> listZ = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF>();
                    listZ.AddRange(from r in csrObj.UL[0].UchrRF where r.IdVidObj.Value == 7 select r);
                    if (listE.Count() > 0) {
                        this.УчастРФСубМО = new ФайлДокументУчастРФСубМО[listE.Count];
                        for (int i = 0; i < listE.Count; i++) {
                            this.УчастРФСубМО[i] = new ФайлДокументУчастРФСубМО();
                            switch (listE[i].IdStatus.Value) {
                                case 1:
                                    this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item1;
                                    switch (listE[i].IdVidObj.Value) {
                                        case 4:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                            break;
                                        case 5:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            break;
                                        case 6:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            if (listE[i].SobstvName.Value.Trim() != "") {
                                                this.УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                            }
                                            else {
                                                errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                            }
                                            break;
                                        default:
                                            errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                            break;
                                    }
                                    break;
                                case 3:
                                    this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item2;
                                    switch (listE[i].IdVidObj.Value) {
                                        case 4:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                            break;
                                        case 5:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            break;
                                        case 6:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            if (listE[i].SobstvNameBef.Value.Trim() != "") {
                                                this.УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                            }
                                            else {
                                                errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                            }
                                            break;
                                        default:
                                            errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                            break;
                                    }
                                    break;
                                case 2:
                                    this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item3;
                                    switch (listE[i].IdVidObj.Value) {
                                        case 4:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                            break;
                                        case 5:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            break;
                                        case 6:
                                            this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                            this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                            if (listE[i].SobstvName.Value.Trim() != "") {
                                                this.УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                            }
                                            else {
                                                errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                            }
                                            if (listE[i].SobstvNameBef.Value.Trim() != "") {
                                                this.УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                            }
                                            else {
                                                errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                            }
                                            break;
                                        default:
                                            errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                            break;
                                    }
                                    break;
                                default:
                                    errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya> iList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya>();
                            iList.AddRange(from r in csrObj.UL[0].UchrDolya where r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value select r);
                            if ((iList.Count() > 0) && (iList[0].IsEmptyOrDefault() == false)) {
                                this.УчастРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                this.УчастРФСубМО[i].ДоляУстКап.Fill(iList[0], ref errMes);
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr> gosList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr>();
                            gosList.AddRange(from r in csrObj.UL[0].Uchr where r.IdVidObj.Value == 21 && (r.NUchrRF.Value == listE[i].Num.Value) select r);
                            int gCount = gosList.Count();
                            if (gCount > 0) {
                                this.УчастРФСубМО[i].СвОргОсущПр = new ФайлДокументУчастРФСубМОСвОргОсущПр[gCount];
                                for (int c = 0; c < gCount; c++) {
                                    this.УчастРФСубМО[i].СвОргОсущПр[c] = new ФайлДокументУчастРФСубМОСвОргОсущПр();
                                    switch (gosList[c].IdStatus.Value) {
                                        case 1:
                                            if ((gosList[c].RULObj.Count() > 0) && (gosList[c].RULObj[0].IsEmptyOrDefault() == false)) {
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1;
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрВн = new Common_RO_R.СвЮЛНТип();
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрВн.Fill(ref gosList[c].RULObj[0].RUL, ref errMes);
                                            }
                                            break;
                                        case 3:
                                            if (gosList[c].RULBef.IsEmptyOrDefault() == false) {
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2;
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрСод = new Common_RO_R.СвЮЛНТип();
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрСод.Fill(ref gosList[c].RULBef, ref errMes);
                                            }
                                            break;
                                        case 2:
                                            this.УчастРФСубМО[i].СвОргОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3;
                                            if (gosList[c].RULBef.IsEmptyOrDefault() == false) {
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрСод = new Common_RO_R.СвЮЛНТип();
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрСод.Fill(ref gosList[c].RULBef, ref errMes);
                                            }
                                            if ((gosList[c].RULObj.Count() > 0) && (gosList[c].RULObj[0].IsEmptyOrDefault() == false)) {
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрВн = new Common_RO_R.СвЮЛНТип();
                                                this.УчастРФСубМО[i].СвОргОсущПр[c].СвОргОсущПрВн.Fill(ref gosList[c].RULObj[0].RUL, ref errMes);
                                            }
                                            break;
                                        default:
                                            errMes = errMes + "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                            break;
                                    }
                                }
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr> fosList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchr>();
                            fosList.AddRange(from r in csrObj.UL[0].Uchr where r.IdVidObj.Value == 23 && (r.NUchrRF.Value == listE[i].Num.Value) select r);
                            gCount = fosList.Count();
                            if (gCount > 0) {
                                this.УчастРФСубМО[i].СвФЛОсущПр = new ФайлДокументУчастРФСубМОСвФЛОсущПр[gCount];
                                for (int c = 0; c < gCount; c++) {
                                    this.УчастРФСубМО[i].СвФЛОсущПр[c] = new ФайлДокументУчастРФСубМОСвФЛОсущПр();
                                    switch (fosList[c].IdStatus.Value) {
                                        case 1:
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1;
                                            if ((fosList[c].FLObj.Count() > 0) && (fosList[c].FLObj[0].IsEmptyOrDefault() == false)) {
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрВн = new Common_RO_R.СвФЛНТип();
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрВн.Fill(ref fosList[c].FLObj[0].FL, ref errMes, fosList[c].FLObj[0].AdrObj[0]);
                                            }
                                            break;
                                        case 3:
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2;
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                            if (fosList[c].FLBef != null && fosList[c].FLBef.INN.IsEmpty() == false) {
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ИННФЛ = fosList[c].FLBef.INN.ToString();
                                            }
                                            if (fosList[c].FLBef.IsEmptyOrDefault() == false) {
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОТип();
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ФИО.Fill(ref fosList[c].FLBef, ref errMes);
                                            }
                                            break;
                                        case 2:
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3;
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                            if (fosList[c].FLBef != null && fosList[c].FLBef.INN.IsEmpty() == false) {
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ИННФЛ = fosList[c].FLBef.INN.ToString();
                                            }
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрСод.ФИО.Fill(ref fosList[c].FLBef, ref errMes);
                                            if ((fosList[c].FLObj.Count() > 0) && (fosList[c].FLObj[0].IsEmptyOrDefault() == false)) {
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрВн = new Common_RO_R.СвФЛНТип();
                                                this.УчастРФСубМО[i].СвФЛОсущПр[c].СвФЛОсущПрВн.Fill(ref fosList[c].FLObj[0].FL, ref errMes, fosList[c].FLObj[0].AdrObj[0]);
                                            }
                                            break;
                                        default:
                                            errMes = errMes + "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    if (listZ.Count() > 0) {
                        this.СвПИФ = new ФайлДокументСвПИФ[listZ.Count];
                        for (int i = 0; i < listZ.Count; i++) {
                            this.СвПИФ[i] = new ФайлДокументСвПИФ();
                            switch (listZ[i].IdStatus.Value) {
                                case 1:
                                    this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item1;
                                    this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                    this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                    break;
                                case 3:
                                    this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item2;
                                    this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                    this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                    break;
                                case 2:
                                    this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item3;
                                    this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                    this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                    if ((listZ[i].SobstvName.IsEmpty() == false)
                                                || ((listZ[i].Uchr.Count() > 0) && (listZ[i].Uchr[0].RULObj.Count() > 0) && (listZ[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault() == false))) {
                                        this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                        this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                    }
                                    break;
                                default:
                                    errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                    break;
                            }
                            System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya> zList = new System.Collections.Generic.List<Gnivc.Ais3.Csr.CsrObjects.RecordUchrDolya>();
                            zList.AddRange(from r in csrObj.UL[0].UchrDolya where r.Num.Value == listZ[i].Num.Value && r.IdVidObj.Value == 7 select r);
                            if ((zList.Count() > 0) && (zList[0].IsEmptyOrDefault() == false)) {
                                this.СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                                this.СвПИФ[i].ДоляУстКап.Fill(zList[0], ref errMes);
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].CapitalSelf.Count > 0) {
                this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                this.СвДоляУстКап.СведПогаш = new ФайлДокументСвДоляУстКапСведПогаш();
                Gnivc.Ais3.Csr.CsrObjects.RecordCapitalSelf rcsSobstv = (from r in csrObj.UL[0].CapitalSelf where r.IDDDUL.Value == 51 || r.IDDDUL.Value == 52 select r).FirstOrDefault();
                if (rcsSobstv != null) {
                    if (rcsSobstv.IDDDUL.Value == 52) {
                        this.СвДоляУстКап.СведПогаш.ПрПогашДоля = ФайлДокументСвДоляУстКапСведПогашПрПогашДоля.Item2;
                        this.СвДоляУстКап.СведПогаш.НоминСтоимSpecified = true;
                        this.СвДоляУстКап.СведПогаш.НоминСтоим = (decimal)rcsSobstv.Summa.Value.Value;
                        Gnivc.Ais3.Csr.CsrObjects.RecordCapitalSelf rcsOOO = (from r in csrObj.UL[0].CapitalSelf where (r.IDDDUL.Value == 90) select r).FirstOrDefault();
                        if (rcsOOO != null) {
                            if ((rcsOOO.Summa.Value.GetValueOrDefault() != 0) || (!rcsOOO.Summa.Value.HasValue)) {
                                this.СвДоляУстКап.ДоляУстКапООО = new Common_RO_R.ДоляУстКапТип();
                                this.СвДоляУстКап.ДоляУстКапООО.Fill(rcsOOO, ref errMes);
                            }
                        }
                        else {
                            errMes = errMes + "Программный сбой при работе с долей уставного капитала, принадлежайщей ООО" + System.Environment.NewLine;
                        }
                    }
                    else {
                        this.СвДоляУстКап.СведПогаш.ПрПогашДоля = ФайлДокументСвДоляУстКапСведПогашПрПогашДоля.Item1;
                        this.СвДоляУстКап.СведПогаш.НоминСтоимSpecified = false;
                    }
                }
                else {
                    errMes = errMes + "Программный сбой при работе с долей уставного капитала, принадлежайщей ООО" + System.Environment.NewLine;
                }
            }
            if (csrObj.UL[0].Fil.Count > 0) {
                this.СвФилПред = new ФайлДокументСвФилПред[csrObj.UL[0].Fil.Count];
                for (int i = 0; i < csrObj.UL[0].Fil.Count; i++) {
                    this.СвФилПред[i] = new ФайлДокументСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value) {
                        case 100080:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes = errMes + "Не указан тип филиала/представительства" + System.Environment.NewLine;
                            break;
                    }
                    switch (csrObj.UL[0].Fil[i].IdStatus.Value)
                    {
                        case 0:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (csrObj.UL[0].Fil[i].NameP.IsEmpty() == false) {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if (csrObj.UL[0].Fil[i].AdrObj.Count > 0) {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() == true || (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty() == true)) {
                                    Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                    adrRF.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].Item = adrRF;
                                } else {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].Item = adrIn;
                                }
                            }
                            break;
                        case 1:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty() == false) {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value;
                            }
                            if (csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault() == false) {
                                Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                adrRF.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = adrRF;
                            }
                            else {
                                if (csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() == false && (csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty() == false)) {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    this.СвФилПред[i].Item = adrIn;
                                }
                            }
                            break;
                        case 2:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty() == false) {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value;
                            }
                            if (csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault() == false) {
                                Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                adrRF.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = adrRF;
                            }
                            else {
                                if (csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() == false && (csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty() == false)) {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    this.СвФилПред[i].Item = adrIn;
                                }
                            }
                            this.СвФилПред[i].СвАдрФилПредВн = new ФайлДокументСвФилПредСвАдрФилПредВн();
                            if (csrObj.UL[0].Fil[i].NameP.IsEmpty() == false) {
                                this.СвФилПред[i].СвАдрФилПредВн.НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if ((csrObj.UL[0].Fil[i].AdrObj.Count > 0) && (csrObj.UL[0].Fil[i].AdrObj[0].IsEmptyOrDefault() == false)) {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() == true || (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty() == true)) {
                                    Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                    adrRF.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = adrRF;
                                } else {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = adrIn;
                                }
                            }
                            break;
                        default:
                            errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                            break;
                    }
                }
            }
            if (csrObj.UL[0].OKVED.Count > 0) {
                this.КодОКВЭД = new ФайлДокументКодОКВЭД();
                this.КодОКВЭД.Fill(csrObj.UL[0], ref errMes);
            }
            if (csrObj.UL[0].GOtpr.Count > 0) {
                this.Заявитель = new ФайлДокументЗаявитель();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref csrObj, ref errMes);
            }
        }}
}

#pragma warning restore 1591
