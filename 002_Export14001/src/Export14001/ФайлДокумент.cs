namespace Export14001 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Gnivc.Ais3.Csr.CsrObjects;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        private Common_RO_R.СвЮЛТип свЮЛField;
        
        private ФайлДокументСвНаимЮЛ свНаимЮЛField;
        
        private Common_RO_R.АдрРФТипР адрМНЮЛField;
        
        private ФайлДокументУчастЮЛРос[] участЮЛРосField;
        
        private ФайлДокументУчастЮЛИн[] участЮЛИнField;
        
        private ФайлДокументУчастФЛ[] участФЛField;
        
        private ФайлДокументУчастРФСубМО[] участРФСубМОField;
        
        private ФайлДокументСвПИФ[] свПИФField;
        
        private ФайлДокументСвДоляУстКап свДоляУстКапField;
        
        private ФайлДокументДержРстрАО держРстрАОField;
        
        private ФайлДокументСвФЛБезДов[] свФЛБезДовField;
        
        private ФайлДокументСвУпрОрг свУпрОргField;
        
        private ФайлДокументСвУпр свУпрField;
        
        private ФайлДокументКодОКВЭД кодОКВЭДField;
        
        private ФайлДокументСвФилПред[] свФилПредField;
        
        private Common_RO_R.СвУстКапТип свУстКапField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументЗаявПредст заявПредстField;
        
        private string гРНЗапОшField;

        public ФайлДокумент() {
            this.датаДокField = DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
            ЗаявПредст = ФайлДокументЗаявПредст.Item1;
            switch (csrObj.IdVidReg.Value) {
                case 100008:
                    ЗаявПредст = ФайлДокументЗаявПредст.Item1;
                    break;
                case 100054:
                    ЗаявПредст = ФайлДокументЗаявПредст.Item2;
                    if (csrObj.GKorr.Count > 0) {
                        ГРНЗапОш = csrObj.GKorr[0].RegNum.Value;
                    }
                    break;
                default:
                    errMes += "Не выбрана причина подачи заявления" + Environment.NewLine;
                    break;
            }

            CSRObjectUL ul = csrObj.UL[0];

            СвЮЛ = new Common_RO_R.СвЮЛТип();
            СвЮЛ.Fill(ul, ref errMes);
            if (ul.NameUL.Count > 0 && !ul.NameUL[0].NameP.IsEmpty()) {
                СвНаимЮЛ = new ФайлДокументСвНаимЮЛ();
                СвНаимЮЛ.НаимЮЛПолн = ul.NameUL[0].NameP.Value;
                if (!ul.NameUL[0].NameC.IsEmpty()) {
                    СвНаимЮЛ.НаимЮЛСокр = ul.NameUL[0].NameC.Value;
                }
            }
            if (ul.Adr.Count > 0 && Common_RO_R.ChAdr.ChAdrRf(ul.Adr[0].Adr)) {
                АдрМНЮЛ = new Common_RO_R.АдрРФТипР();
                АдрМНЮЛ.Fill(ref ul.Adr[0].Adr, ref errMes);
            }

            if (ul.Uchr.Count > 0) {
                List<RecordUchr> listV = new List<RecordUchr>();
                listV.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 1));
                if (listV.Count() > 0) {
                    УчастЮЛРос = new ФайлДокументУчастЮЛРос[listV.Count()];
                    for (int i = 0; i < listV.Count(); i++) {
                        УчастЮЛРос[i] = new ФайлДокументУчастЮЛРос();
                        УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                        switch (listV[i].IdStatus.Value) {
                            case 1:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                                УчастЮЛРос[i].УчЮЛВн = new Common_RO_R.СвЮЛНТип();
                                УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                break;
                            case 3:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item2;
                                УчастЮЛРос[i].УчЮЛСод = new Common_RO_R.СвЮЛТип();
                                УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                break;
                            case 2:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item3;
                                УчастЮЛРос[i].УчЮЛСод = new Common_RO_R.СвЮЛТип();
                                УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                if (!listV[i].RULObj[0].RUL.IsEmptyOrDefault()) {
                                    УчастЮЛРос[i].УчЮЛВн = new Common_RO_R.СвЮЛНТип();
                                    УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                        List<RecordUchrDolya> dolyaV = new List<RecordUchrDolya>();
                        dolyaV.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 1));
                        if (dolyaV.Count() > 0 && !dolyaV[0].IsEmptyOrDefault()) {
                            УчастЮЛРос[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчастЮЛРос[i].ДоляУстКап.Fill(dolyaV[0], ref errMes);
                        }
                        List<RecordUchrZalogDolya> zalogV = new List<RecordUchrZalogDolya>();
                        zalogV.AddRange(ul.UchrZalogDolya.Where(r => r.NumUchr.Value == listV[i].Num.Value && r.IdVidObj.Value == 1 && !r.IsEmptyOrDefault()));
                        if (zalogV.Count() > 0) {
                            УчастЮЛРос[i].СвЗалог = new СвЗалогТип[zalogV.Count()];
                            for (int j = 0; j < zalogV.Count(); j++) {
                                УчастЮЛРос[i].СвЗалог[j] = new СвЗалогТип();
                                УчастЮЛРос[i].СвЗалог[j].Fill(zalogV[j], ref errMes);
                            }
                        }
                    }
                }

                List<RecordUchr> listG = new List<RecordUchr>();
                listG.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 2));
                if (listG.Count() > 0) {
                    УчастЮЛИн = new ФайлДокументУчастЮЛИн[listG.Count()];
                    for (int i = 0; i < listG.Count(); i++) {
                        УчастЮЛИн[i] = new ФайлДокументУчастЮЛИн();
                        УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                        switch (listG[i].IdStatus.Value) {
                            case 1:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                                УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                break;
                            case 3:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item2;
                                УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                break;
                            case 2:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item3;
                                УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                if (!listG[i].IULObj[0].IUL.IsEmptyOrDefault()) {
                                    УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                    УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                        List<RecordUchrDolya> dolyaG = new List<RecordUchrDolya>();
                        dolyaG.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 2));
                        if (dolyaG.Count() > 0 && !dolyaG[0].IsEmptyOrDefault()) {
                            УчастЮЛИн[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчастЮЛИн[i].ДоляУстКап.Fill(dolyaG[0], ref errMes);
                        }
                        List<RecordUchrZalogDolya> zalogG = new List<RecordUchrZalogDolya>();
                        zalogG.AddRange(ul.UchrZalogDolya.Where(r => r.NumUchr.Value == listG[i].Num.Value && r.IdVidObj.Value == 2 && !r.IsEmptyOrDefault()));
                        if (zalogG.Count() > 0) {
                            УчастЮЛИн[i].СвЗалог = new СвЗалогТип[zalogG.Count()];
                            for (int j = 0; j < zalogG.Count(); j++) {
                                УчастЮЛИн[i].СвЗалог[j] = new СвЗалогТип();
                                УчастЮЛИн[i].СвЗалог[j].Fill(zalogG[j], ref errMes);
                            }
                        }
                    }
                }

                List<RecordUchr> listD = new List<RecordUchr>();
                listD.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listD.Count() > 0) {
                    УчастФЛ = new ФайлДокументУчастФЛ[listD.Count()];
                    for (int i = 0; i < listD.Count(); i++) {
                        УчастФЛ[i] = new ФайлДокументУчастФЛ();
                        УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                        switch (listD[i].IdStatus.Value) {
                            case 1:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                                УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                break;
                            case 3:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item2;
                                УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                break;
                            case 2:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item3;
                                УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                if (listD[i].FLObj.Any() && !listD[i].FLObj[0].IsEmptyOrDefault()) {
                                    УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                    УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                        List<RecordUchrDolya> dolyaD = new List<RecordUchrDolya>();
                        dolyaD.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 3));
                        if (dolyaD.Count() > 0 && !dolyaD[0].IsEmptyOrDefault()) {
                            УчастФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчастФЛ[i].ДоляУстКап.Fill(dolyaD[0], ref errMes);
                        }
                        List<RecordUchrZalogDolya> zalogD = new List<RecordUchrZalogDolya>();
                        zalogD.AddRange(ul.UchrZalogDolya.Where(r => r.NumUchr.Value == listD[i].Num.Value && r.IdVidObj.Value == 3 && !r.IsEmptyOrDefault()));
                        if (zalogD.Count() > 0) {
                            УчастФЛ[i].СвЗалог = new СвЗалогТип[zalogD.Count()];
                            for (int j = 0; j < zalogD.Count(); j++) {
                                УчастФЛ[i].СвЗалог[j] = new СвЗалогТип();
                                УчастФЛ[i].СвЗалог[j].Fill(zalogD[j], ref errMes);
                            }
                        }

                        List<RecordUchrUpr> uprList = new List<RecordUchrUpr>();
                        uprList.AddRange(ul.UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value && r.IdVidObj.Value == 603));
                        if (uprList.Count() > 0 && !uprList[0].IsEmptyOrDefault()) {
                            УчастФЛ[i].СвЛицУпрДоляН = new ФайлДокументУчастФЛСвЛицУпрДоляН[uprList.Count()];
                            for (int j = 0; j < uprList.Count(); j++) {
                                УчастФЛ[i].СвЛицУпрДоляН[j] = new ФайлДокументУчастФЛСвЛицУпрДоляН();
                                switch (uprList[j].IdStatus.Value) {
                                    case 1:
                                        УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item1;
                                        break;
                                    case 3:
                                        УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item2;
                                        break;
                                    default:
                                        errMes += "Не указан статус управляющего долей ФЛ (наследство)" + Environment.NewLine;
                                        break;
                                }
                                УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл = uprList[j].DtStartUpr.AsString;
                                if (uprList[j].FLObj.Count() > 0 && !uprList[j].FLObj[0].IsEmptyOrDefault()) {
                                    УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ = new Common_RO_R.СвФЛНТип();
                                    if (uprList[j].FLObj[0].AdrObj.Count() > 0 && !uprList[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                                        УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref uprList[j].FLObj[0].FL, ref errMes, uprList[j].FLObj[0].AdrObj[0]);
                                    } else {
                                        УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref uprList[j].FLObj[0].FL, ref errMes, null);
                                    }
                                } else if (uprList[j].IdStatus.Value == 1) {
                                    errMes += "Нет данных управляющего долей ФЛ (наследство)" + Environment.NewLine;
                                }
                            }
                        }

                        uprList = new List<RecordUchrUpr>();
                        uprList.AddRange(ul.UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value && (r.IdVidObj.Value == 43 || r.IdVidObj.Value == 41)));
                        if (uprList.Count() > 0 && !uprList[0].IsEmptyOrDefault()) {
                            УчастФЛ[i].СвДоверУпр = new ФайлДокументУчастФЛСвДоверУпр[uprList.Count()];
                            for (int j = 0; j < uprList.Count(); j++) {
                                УчастФЛ[i].СвДоверУпр[j] = new ФайлДокументУчастФЛСвДоверУпр();
                                bool found = false;
                                switch (uprList[j].IdStatus.Value) {
                                    case 1:
                                        УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item1;
                                        if (uprList[j].FLObj.Count() > 0 && !uprList[j].FLObj[0].IsEmptyOrDefault()) {
                                            found = true;
                                            Common_RO_R.СвФЛНТип svFlNew = new Common_RO_R.СвФЛНТип();
                                            if (uprList[j].FLObj[0].AdrObj.Count() > 0 && !uprList[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                                                svFlNew.Fill(ref uprList[j].FLObj[0].FL, ref errMes, uprList[j].FLObj[0].AdrObj[0]);
                                            } else {
                                                svFlNew.Fill(ref uprList[j].FLObj[0].FL, ref errMes, null);
                                            }
                                            УчастФЛ[i].СвДоверУпр[j].Item = svFlNew;
                                        }
                                        if (!found && uprList[j].RULObj.Count() > 0 && !uprList[j].RULObj[0].IsEmptyOrDefault()) {
                                            found = true;
                                            Common_RO_R.СвЮЛНТип svUlNew = new Common_RO_R.СвЮЛНТип();
                                            svUlNew.Fill(ref uprList[j].RULObj[0].RUL, ref errMes);
                                            УчастФЛ[i].СвДоверУпр[j].Item = svUlNew;
                                        }
                                        if (!found) {
                                            errMes += "Нет данных управляющего ФЛ" + Environment.NewLine;
                                        }
                                        break;
                                    case 3:
                                        УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item2;
                                        break;
                                    case 2:
                                        УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item3;
                                        if (uprList[j].FLObj.Count() > 0 && !uprList[j].FLObj[0].IsEmptyOrDefault()) {
                                            found = true;
                                            Common_RO_R.СвФЛНТип svFlChanged = new Common_RO_R.СвФЛНТип();
                                            if (uprList[j].FLObj[0].AdrObj.Count() > 0 && !uprList[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
                                                svFlChanged.Fill(ref uprList[j].FLObj[0].FL, ref errMes, uprList[j].FLObj[0].AdrObj[0]);
                                            } else {
                                                svFlChanged.Fill(ref uprList[j].FLObj[0].FL, ref errMes, null);
                                            }
                                            УчастФЛ[i].СвДоверУпр[j].Item = svFlChanged;
                                        }
                                        if (!found && uprList[j].RULObj.Count() > 0 && !uprList[j].RULObj[0].IsEmptyOrDefault()) {
                                            found = true;
                                            Common_RO_R.СвЮЛНТип svUlChanged = new Common_RO_R.СвЮЛНТип();
                                            svUlChanged.Fill(ref uprList[j].RULObj[0].RUL, ref errMes);
                                            УчастФЛ[i].СвДоверУпр[j].Item = svUlChanged;
                                        }
                                        if (!found) {
                                            errMes += "Нет данных управляющего ФЛ" + Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Не указан статус управляющего ФЛ" + Environment.NewLine;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            if (ul.UchrRF.Count > 0) {
                List<RecordUchrRF> listE = new List<RecordUchrRF>();
                listE.AddRange(ul.UchrRF.Where(r => r.IdVidObj.Value != 7));
                if (listE.Count() > 0) {
                    УчастРФСубМО = new ФайлДокументУчастРФСубМО[listE.Count];
                    for (int i = 0; i < listE.Count(); i++) {
                        УчастРФСубМО[i] = new ФайлДокументУчастРФСубМО();
                        switch (listE[i].IdStatus.Value) {
                            case 1:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item1;
                                switch (listE[i].IdVidObj.Value) {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvName.Value.Trim() != "") {
                                            УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                        } else {
                                            errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                        break;
                                }
                                break;
                            case 3:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item2;
                                switch (listE[i].IdVidObj.Value) {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvNameBef.Value.Trim() != "") {
                                            УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                        } else {
                                            errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                        break;
                                }
                                break;
                            case 2:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item3;
                                switch (listE[i].IdVidObj.Value) {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvName.Value.Trim() != "") {
                                            УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                        } else {
                                            errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                        }
                                        if (listE[i].SobstvNameBef.Value.Trim() != "") {
                                            УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                        } else {
                                            errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                        break;
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }

                        List<RecordUchrDolya> dolyaE = new List<RecordUchrDolya>();
                        dolyaE.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value));
                        if (dolyaE.Count() > 0 && !dolyaE[0].IsEmptyOrDefault()) {
                            УчастРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            УчастРФСубМО[i].ДоляУстКап.Fill(dolyaE[0], ref errMes);
                        }

                        List<RecordUchr> orgList = new List<RecordUchr>();
                        orgList.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listE[i].Num.Value));
                        int count = orgList.Count();
                        if (count > 0) {
                            УчастРФСубМО[i].СвОргОсущПр = new ФайлДокументУчастРФСубМОСвОргОсущПр[count];
                            for (int j = 0; j < count; j++) {
                                УчастРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументУчастРФСубМОСвОргОсущПр();
                                switch (orgList[j].IdStatus.Value) {
                                    case 1:
                                        if (orgList[j].RULObj.Count() > 0 && !orgList[j].RULObj[0].IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1;
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref orgList[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    case 3:
                                        if (!orgList[j].RULBef.IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2;
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref orgList[j].RULBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3;
                                        if (!orgList[j].RULBef.IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref orgList[j].RULBef, ref errMes);
                                        }
                                        if (orgList[j].RULObj.Count() > 0 && !orgList[j].RULObj[0].IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref orgList[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        List<RecordUchr> flList = new List<RecordUchr>();
                        flList.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listE[i].Num.Value));
                        count = flList.Count();
                        if (count > 0) {
                            УчастРФСубМО[i].СвФЛОсущПр = new ФайлДокументУчастРФСубМОСвФЛОсущПр[count];
                            for (int j = 0; j < count; j++) {
                                УчастРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументУчастРФСубМОСвФЛОсущПр();
                                switch (flList[j].IdStatus.Value) {
                                    case 1:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1;
                                        if (flList[j].FLObj.Count() > 0 && !flList[j].FLObj[0].IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Common_RO_R.СвФЛНТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref flList[j].FLObj[0].FL, ref errMes, flList[j].FLObj[0].AdrObj.Count() > 0 ? flList[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    case 3:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2;
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (flList[j].FLBef != null && !flList[j].FLBef.INN.IsEmpty()) {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = flList[j].FLBef.INN.ToString();
                                        }
                                        if (!flList[j].FLBef.IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref flList[j].FLBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3;
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (flList[j].FLBef != null && !flList[j].FLBef.INN.IsEmpty()) {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = flList[j].FLBef.INN.ToString();
                                        }
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОТип();
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref flList[j].FLBef, ref errMes);
                                        if (flList[j].FLObj.Count() > 0 && !flList[j].FLObj[0].IsEmptyOrDefault()) {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Common_RO_R.СвФЛНТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref flList[j].FLObj[0].FL, ref errMes, flList[j].FLObj[0].AdrObj.Count() > 0 ? flList[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        List<RecordUchrZalogDolya> zalogE = new List<RecordUchrZalogDolya>();
                        zalogE.AddRange(ul.UchrZalogDolya.Where(r => r.NumUchr.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value && !r.IsEmptyOrDefault()));
                        if (zalogE.Count() > 0) {
                            УчастРФСубМО[i].СвЗалог = new СвЗалогТип[zalogE.Count()];
                            for (int j = 0; j < zalogE.Count(); j++) {
                                УчастРФСубМО[i].СвЗалог[j] = new СвЗалогТип();
                                УчастРФСубМО[i].СвЗалог[j].Fill(zalogE[j], ref errMes);
                            }
                        }
                    }
                }

                List<RecordUchrRF> listZ = new List<RecordUchrRF>();
                listZ.AddRange(ul.UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listZ.Count() > 0) {
                    СвПИФ = new ФайлДокументСвПИФ[listZ.Count];
                    for (int i = 0; i < listZ.Count(); i++) {
                        СвПИФ[i] = new ФайлДокументСвПИФ();
                        switch (listZ[i].IdStatus.Value) {
                            case 1:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item1;
                                СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                break;
                            case 3:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item2;
                                СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                break;
                            case 2:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item3;
                                СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                if (!listZ[i].SobstvName.IsEmpty() || (listZ[i].Uchr.Count() > 0 && listZ[i].Uchr[0].RULObj.Count() > 0 && !listZ[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())) {
                                    СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                    СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                        List<RecordUchrDolya> dolyaZ = new List<RecordUchrDolya>();
                        dolyaZ.AddRange(ul.UchrDolya.Where(r => r.Num.Value == listZ[i].Num.Value && r.IdVidObj.Value == 7));
                        if (dolyaZ.Count() > 0 && !dolyaZ[0].IsEmptyOrDefault()) {
                            СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
                            СвПИФ[i].ДоляУстКап.Fill(dolyaZ[0], ref errMes);
                        }
                    }
                }
            }

            if (ul.CapitalSelf.Count > 0) {
                for (int i = 0; i < ul.CapitalSelf.Count(); i++) {
                    RecordCapitalSelf capitalSelf = ul.CapitalSelf[i];
                    switch (capitalSelf.IDDDUL.Value) {
                        case 10:
                            if (capitalSelf.Summa.Value > 0d) {
                                if (СвДоляУстКап == null) {
                                    СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                СвДоляУстКап.ПричВнесСвООО.ПриобрДоляSpecified = true;
                                СвДоляУстКап.ПричВнесСвООО.ПриобрДоля = (decimal)capitalSelf.Summa.Value.Value;
                            }
                            break;
                        case 30:
                            if (capitalSelf.Summa.Value > 0d) {
                                if (СвДоляУстКап == null) {
                                    СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                СвДоляУстКап.ПричВнесСвООО.РаспрДоляSpecified = true;
                                СвДоляУстКап.ПричВнесСвООО.РаспрДоля = (decimal)capitalSelf.Summa.Value.Value;
                            }
                            break;
                        case 40:
                            if (capitalSelf.Summa.Value > 0d) {
                                if (СвДоляУстКап == null) {
                                    СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                СвДоляУстКап.ПричВнесСвООО.ПродажДоляSpecified = true;
                                СвДоляУстКап.ПричВнесСвООО.ПродажДоля = (decimal)capitalSelf.Summa.Value.Value;
                            }
                            break;
                        case 90:
                            if (capitalSelf.Summa.Value > 0d) {
                                if (СвДоляУстКап == null) {
                                    СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                СвДоляУстКап.ДоляУстКапООО = new Common_RO_R.ДоляУстКапТип();
                                СвДоляУстКап.ДоляУстКапООО.Fill(capitalSelf, ref errMes);
                            }
                            break;
                        default:
                            errMes += "Статус собственной доли капитала не опознан" + Environment.NewLine;
                            break;
                    }
                }
                if (СвДоляУстКап != null && СвДоляУстКап.ДоляУстКапООО == null) {
                    СвДоляУстКап.ДоляУстКапООО = new Common_RO_R.ДоляУстКапТип();
                    СвДоляУстКап.ДоляУстКапООО.НоминСтоим = 0m;
                }
            }

            if (ul.RDA.Count > 0 && !ul.RDA[0].IsEmptyOrDefault()) {
                ДержРстрАО = new ФайлДокументДержРстрАО();
                switch (ul.RDA[0].IdVidObj.Value) {
                    case 201:
                        ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item1;
                        break;
                    case 202:
                        ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item2;
                        if (ul.RDA[0].RULObj.Count() > 0 && !ul.RDA[0].RULObj[0].IsEmptyOrDefault()) {
                            ДержРстрАО.СвРегистр = new Common_RO_R.СвЮЛТип();
                            ДержРстрАО.СвРегистр.Fill(ref ul.RDA[0].RULObj[0].RUL, ref errMes);
                        }
                        break;
                    default:
                        errMes += "Не указан вид держателя реестра акционеров" + Environment.NewLine;
                        break;
                }
            }

            if (ul.Dolgn.Count > 0) {
                List<RecordDolgn> bezDovList = new List<RecordDolgn>();
                bezDovList.AddRange(ul.Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (bezDovList.Count() > 0) {
                    СвФЛБезДов = new ФайлДокументСвФЛБезДов[bezDovList.Count];
                    for (int i = 0; i < bezDovList.Count(); i++) {
                        СвФЛБезДов[i] = new ФайлДокументСвФЛБезДов();
                        switch (bezDovList[i].IdStatus.Value) {
                            case 1:
                                СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item1;
                                СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                СвФЛБезДов[i].СвФЛБезДовВн.Fill(bezDovList[i], ref errMes);
                                break;
                            case 3:
                                СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item2;
                                СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref bezDovList[i].FLBef, ref errMes);
                                break;
                            case 2:
                                СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item3;
                                СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref bezDovList[i].FLBef, ref errMes);
                                СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                СвФЛБезДов[i].СвФЛБезДовВн.Fill(bezDovList[i], ref errMes);
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений о лице, имеющем право действия без доверенности" + Environment.NewLine;
                                break;
                        }
                    }
                }

                RecordDolgn uprOrgDolgn = ul.Dolgn.Where(r => r.IdVidObj.Value == 101).FirstOrDefault();
                if (uprOrgDolgn != null) {
                    СвУпрОрг = new ФайлДокументСвУпрОрг();
                    int n = uprOrgDolgn.Num.Value;
                    RecordContactObj contact = ul.ContactObj.Where(r => r.IdVidObj.Value == 1000101 && r.Num.Value == n).FirstOrDefault();
                    RecordAdrObj adrObj = ul.AdrObj.Where(r => r.IdVidObj.Value == 1000101 && r.Num.Value == n).FirstOrDefault();
                    СвУпрОрг.Fill(uprOrgDolgn, contact, adrObj, ref errMes);
                }

                RecordDolgn uprDolgn = ul.Dolgn.Where(r => r.IdVidObj.Value == 113).FirstOrDefault();
                if (uprDolgn != null) {
                    СвУпр = new ФайлДокументСвУпр();
                    switch (uprDolgn.IdStatus.Value) {
                        case 1:
                            СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item1;
                            СвУпр.СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                            СвУпр.СвУпрВн.Fill(uprDolgn.FLObj.FirstOrDefault(), ref errMes);
                            break;
                        case 3:
                            СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item2;
                            СвУпр.СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                            СвУпр.СвУпрСод.Fill(ref uprDolgn.FLBef, ref errMes);
                            break;
                        case 2:
                            СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item3;
                            СвУпр.СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                            СвУпр.СвУпрСод.Fill(ref uprDolgn.FLBef, ref errMes);
                            СвУпр.СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                            СвУпр.СвУпрВн.Fill(uprDolgn.FLObj.FirstOrDefault(), ref errMes);
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений об управляющем" + Environment.NewLine;
                            break;
                    }
                }
            }

            КодОКВЭД = new ФайлДокументКодОКВЭД();
            КодОКВЭД.Fill(csrObj, ref errMes);

            if (ul.Fil.Count > 0) {
                СвФилПред = new ФайлДокументСвФилПред[ul.Fil.Count];
                for (int i = 0; i < ul.Fil.Count(); i++) {
                    RecordFil fil = ul.Fil[i];
                    СвФилПред[i] = new ФайлДокументСвФилПред();
                    switch (fil.IdVidObj.Value) {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }
                    switch (fil.IdStatus.Value) {
                        case 0:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!fil.NameP.IsEmpty()) {
                                СвФилПред[i].НаимФилПред = fil.NameP.Value;
                            }
                            if (fil.AdrObj.Count() > 0) {
                                if (fil.AdrObj[0].IdOKSM.IsDefault() || fil.AdrObj[0].IdOKSM.IsEmpty()) {
                                    Common_RO_R.АдрРФТипР adrRf = new Common_RO_R.АдрРФТипР();
                                    adrRf.Fill(ref fil.AdrObj[0].Adr, ref errMes);
                                    СвФилПред[i].Item = adrRf;
                                } else {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(fil.AdrObj[0], ref errMes);
                                    СвФилПред[i].Item = adrIn;
                                }
                            }
                            break;
                        case 4:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (!fil.NameP.IsEmpty()) {
                                СвФилПред[i].НаимФилПред = fil.NameP.Value;
                            }
                            if (!fil.FilBef.Adr.IsEmptyOrDefault()) {
                                Common_RO_R.АдрРФТипР adrRf = new Common_RO_R.АдрРФТипР();
                                adrRf.Fill(ref fil.FilBef.Adr, ref errMes);
                                СвФилПред[i].Item = adrRf;
                            } else if (!fil.FilBef.IdOKSM.IsDefault() && !fil.FilBef.InAdr.IsEmpty()) {
                                Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                adrIn.Fill(fil.FilBef, ref errMes);
                                СвФилПред[i].Item = adrIn;
                            }
                            break;
                        case 5:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (!fil.FilBef.NameP.IsEmpty()) {
                                СвФилПред[i].НаимФилПред = fil.FilBef.NameP.Value;
                            }
                            if (!fil.FilBef.Adr.IsEmptyOrDefault()) {
                                Common_RO_R.АдрРФТипР adrRf = new Common_RO_R.АдрРФТипР();
                                adrRf.Fill(ref fil.FilBef.Adr, ref errMes);
                                СвФилПред[i].Item = adrRf;
                            } else if (!fil.FilBef.IdOKSM.IsDefault() && !fil.FilBef.InAdr.IsEmpty()) {
                                Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                adrIn.Fill(fil.FilBef, ref errMes);
                                СвФилПред[i].Item = adrIn;
                            }
                            СвФилПред[i].СвАдрФилПредВн = new ФайлДокументСвФилПредСвАдрФилПредВн();
                            if (fil.AdrObj.Count() > 0) {
                                if (fil.AdrObj[0].IdOKSM.IsDefault() || fil.AdrObj[0].IdOKSM.IsEmpty()) {
                                    Common_RO_R.АдрРФТипР adrRfNew = new Common_RO_R.АдрРФТипР();
                                    adrRfNew.Fill(ref fil.AdrObj[0].Adr, ref errMes);
                                    СвФилПред[i].СвАдрФилПредВн.Item = adrRfNew;
                                } else {
                                    Common_RO_R.АдрИнТип adrInNew = new Common_RO_R.АдрИнТип();
                                    adrInNew.Fill(fil.AdrObj[0], ref errMes);
                                    СвФилПред[i].СвАдрФилПредВн.Item = adrInNew;
                                }
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                }
            }

            if (ul.Capital.Count > 0 && !ul.Capital[0].IsEmptyOrDefault()) {
                СвУстКап = new Common_RO_R.СвУстКапТип();
                switch (ul.Capital[0].IdVidKap.Value) {
                    case 1:
                        СвУстКап.КодВидКап = Common_RO_R.СвУстКапТипКодВидКап.Item1;
                        break;
                    case 2:
                        СвУстКап.КодВидКап = Common_RO_R.СвУстКапТипКодВидКап.Item2;
                        break;
                    case 3:
                        СвУстКап.КодВидКап = Common_RO_R.СвУстКапТипКодВидКап.Item3;
                        break;
                    case 4:
                        СвУстКап.КодВидКап = Common_RO_R.СвУстКапТипКодВидКап.Item4;
                        break;
                    default:
                        errMes += "Статус собственной доли капитала не опознан" + Environment.NewLine;
                        break;
                }
                if (ul.Capital[0].Summa.Value.HasValue)
                    СвУстКап.Размер = (decimal)ul.Capital[0].Summa.Value.Value;
                else
                    errMes += "Не указан размер капитала" + Environment.NewLine;
            }

            Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
            for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++) {
                Заявитель[i] = new ФайлДокументЗаявитель();
                Заявитель[i].Fill(csrObj.UL[0].GOtpr[i], ref csrObj, ref errMes, i);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ")]
        public Common_RO_R.СвЮЛТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвНаимЮЛ")]
        public ФайлДокументСвНаимЮЛ СвНаимЮЛ {
            get {
                return this.свНаимЮЛField;
            }
            set {
                this.свНаимЮЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АдрМНЮЛ")]
        public Common_RO_R.АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("СвДоляУстКап")]
        public ФайлДокументСвДоляУстКап СвДоляУстКап {
            get {
                return this.свДоляУстКапField;
            }
            set {
                this.свДоляУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДержРстрАО")]
        public ФайлДокументДержРстрАО ДержРстрАО {
            get {
                return this.держРстрАОField;
            }
            set {
                this.держРстрАОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов")]
        public ФайлДокументСвФЛБезДов[] СвФЛБезДов {
            get {
                return this.свФЛБезДовField;
            }
            set {
                this.свФЛБезДовField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвУпрОрг")]
        public ФайлДокументСвУпрОрг СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвУпр")]
        public ФайлДокументСвУпр СвУпр {
            get {
                return this.свУпрField;
            }
            set {
                this.свУпрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("КодОКВЭД")]
        public ФайлДокументКодОКВЭД КодОКВЭД {
            get {
                return this.кодОКВЭДField;
            }
            set {
                this.кодОКВЭДField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("СвУстКап")]
        public Common_RO_R.СвУстКапТип СвУстКап {
            get {
                return this.свУстКапField;
            }
            set {
                this.свУстКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Заявитель")]
        public ФайлДокументЗаявитель[] Заявитель {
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
        public ФайлДокументЗаявПредст ЗаявПредст {
            get {
                return this.заявПредстField;
            }
            set {
                this.заявПредстField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНЗапОш {
            get {
                return this.гРНЗапОшField;
            }
            set {
                this.гРНЗапОшField = value;
            }
        }
    }
}
