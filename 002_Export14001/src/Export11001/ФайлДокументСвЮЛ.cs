namespace Export11001 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using Gnivc.Ais3.Csr.CsrObjects;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ {
        
        private Common_RO_R.АдрРФТипР адрМНЮЛField;
        
        private Common_RO_R.СвУстКапТип свУстКапField;
        
        private Common_RO_R.ФайлДокументСвЮЛДержРстрАО держРстрАОField;
        
        private ФайлДокументСвЮЛУчрЮЛРос[] учрЮЛРосField;
        
        private ФайлДокументСвЮЛУчрЮЛИн[] учрЮЛИнField;
        
        private Common_RO_R.ФайлДокументСвЮЛУчрФЛ[] учрФЛField;
        
        private Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО[] учрРФСубМОField;
        
        private Common_RO_R.ФайлДокументСвЮЛСвПИФ[] свПИФField;
        
        private Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] свФЛБезДовField;
        
        private Common_RO_R.ФайлДокументСвЮЛСвУпрОрг свУпрОргField;
        
        private Common_RO_R.ФайлДокументСвЮЛСвУпр свУпрField;
        
        private Common_RO_R.СвОКВЭДТип кодОКВЭДField;
        
        private Common_RO_R.ФайлДокументСвЮЛСвКФХ[] свКФХField;
        
        private string наимЮЛПолнField;
        
        private string наимЮЛСокрField;
        
        /// <remarks/>
        public Common_RO_R.АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвУстКапТип СвУстКап {
            get {
                return this.свУстКапField;
            }
            set {
                this.свУстКапField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФайлДокументСвЮЛДержРстрАО ДержРстрАО {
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
        public Common_RO_R.ФайлДокументСвЮЛУчрФЛ[] УчрФЛ {
            get {
                return this.учрФЛField;
            }
            set {
                this.учрФЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО")]
        public Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО {
            get {
                return this.учрРФСубМОField;
            }
            set {
                this.учрРФСубМОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
        public Common_RO_R.ФайлДокументСвЮЛСвПИФ[] СвПИФ {
            get {
                return this.свПИФField;
            }
            set {
                this.свПИФField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов")]
        public Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов {
            get {
                return this.свФЛБезДовField;
            }
            set {
                this.свФЛБезДовField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФайлДокументСвЮЛСвУпрОрг СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.ФайлДокументСвЮЛСвУпр СвУпр {
            get {
                return this.свУпрField;
            }
            set {
                this.свУпрField = value;
            }
        }
        
        /// <remarks/>
        public Common_RO_R.СвОКВЭДТип КодОКВЭД {
            get {
                return this.кодОКВЭДField;
            }
            set {
                this.кодОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвКФХ")]
        public Common_RO_R.ФайлДокументСвЮЛСвКФХ[] СвКФХ {
            get {
                return this.свКФХField;
            }
            set {
                this.свКФХField = value;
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

		public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
			if (csrObj.UL[0].NameUL.Count > 0) {
				if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty()) {
					НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
				}
				else {
					errMes += @"Не введено полное наименование ЮЛ" + Environment.NewLine;
				}
				if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty()) {
					НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
				}
			}
			if (csrObj.UL[0].Adr.Count > 0) {
				АдрМНЮЛ = new Common_RO_R.АдрРФТипР();
				АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
			}
			else {
				errMes += @"Не введен адрес ЮЛ" + Environment.NewLine;
			}

			КодОКВЭД = new Common_RO_R.СвОКВЭДТип();
			КодОКВЭД.Fill(csrObj, ref errMes);
			
			if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault()) {
				СвУстКап = new Common_RO_R.СвУстКапТип();
				СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);
			}

			if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty()) {
				ДержРстрАО = new Common_RO_R.ФайлДокументСвЮЛДержРстрАО();
				ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);
			}
			
			// УчрЮЛРос
			if (csrObj.UL[0].Uchr.Count > 0) {
				var listA = new List<RecordUchr>();
				listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));
				if(listA.Count() > 0) {
					УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
					for(var i = 0; i < listA.Count(); i++) {
						if(listA[i].RULObj.Count() > 0) {
							УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
							УчрЮЛРос[i].СвЮЛ = new Common_RO_R.СвЮЛТип();
							УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
							var listA2 = new List<RecordUchrDolya>();
							listA2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 1));
							if(listA2.Count() > 0 && !listA2[0].IsEmptyOrDefault()) {
								УчрЮЛРос[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
								УчрЮЛРос[i].ДоляУстКап.Fill(listA2[0], ref errMes);
							}
						}
					}
				}

				// УчрЮЛИн
				var listБ = new List<RecordUchr>();
				listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));
				if(listБ.Count() > 0) {
					УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count()];
					for(var i = 0; i < listБ.Count(); i++) {
						if(listБ[i].IULObj.Count() > 0) {
							УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
							УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                            if (listБ[i].IULObj[0].IUL.INN.Value != "") {
                                УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;
                            }
                            УчрЮЛИн[i].СвРегИн = new Common_RO_R.СвРегИнТип();
							УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);
							var listБ2 = new List<RecordUchrDolya>();
							listБ2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listБ[i].Num.Value && r.IdVidObj.Value == 2));
							if(listБ2.Count() > 0 && !listБ2[0].IsEmptyOrDefault()) {
								УчрЮЛИн[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
								УчрЮЛИн[i].ДоляУстКап.Fill(listБ2[0], ref errMes);
							}
						}
					}
				}

				// УчрФЛ
				var listB = new List<RecordUchr>();
				listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
				if(listB.Count() > 0) {
					УчрФЛ = new Common_RO_R.ФайлДокументСвЮЛУчрФЛ[listB.Count()];
					for(var i = 0; i < listB.Count(); i++) {
						if(listB[i].FLObj.Count() > 0) {
							УчрФЛ[i] = new Common_RO_R.ФайлДокументСвЮЛУчрФЛ();

                            if (!listB[i].FLObj[0].FL.OGRNIP.IsEmpty()) {
                                УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;
                            }

							УчрФЛ[i].СвФЛ = new Common_RO_R.СвФЛТип();
							if (listB[i].FLObj[0].AdrObj.Count() > 0) {
								if (!listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
									УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);
								}
								else {
									errMes += @"Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
								}
							}
							else {
								errMes += @"Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
							}
							var listB2 = new List<RecordUchrDolya>();
							listB2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
							if(listB2.Count() > 0 && !listB2[0].IsEmptyOrDefault()) {
								УчрФЛ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
								УчрФЛ[i].ДоляУстКап.Fill(listB2[0], ref errMes);
							}
						}
					}
				}
			}

			// УчрРФСубМО, СвПИФ
			if(csrObj.UL[0].UchrRF.Count > 0) {
				var listG = new List<RecordUchrRF>();
				listG.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7));
				if(listG.Count() > 0) {
					УчрРФСубМО = new Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
					for(var i = 0; i < listG.Count(); i++) {
						УчрРФСубМО[i] = new Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО();
                        switch (listG[i].IdVidObj.Value) {
                            case 4: //РФ
                                УчрРФСубМО[i].КодВидУчр = Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5: //субъект РФ
                                УчрРФСубМО[i].КодВидУчр = Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6: //МО
                                УчрРФСубМО[i].КодВидУчр = Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                if (listG[i].SobstvName.Value.Trim() != "") {
                                    УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                } else {
                                    errMes += @"Не указано наименование муниципального образования." + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes += @"Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }
						var listG2 = new List<RecordUchrDolya>();
						listG2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
						if(listG2.Count() > 0 && !listG2[0].IsEmptyOrDefault()) {
							УчрРФСубМО[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
							УчрРФСубМО[i].ДоляУстКап.Fill(listG2[0], ref errMes);
						}
						var listG3 = new List<RecordUchr>();
						listG3.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value));
						int n = listG3.Count();
						if(n > 0) {
							УчрРФСубМО[i].СвОргОсущПр = new Common_RO_R.СвЮЛНТип[n];
							for (int j = 0; j < n; j++) {
								if (listG3[j].RULObj.Count() > 0 && !listG3[j].RULObj[0].IsEmptyOrDefault()) {
									УчрРФСубМО[i].СвОргОсущПр[j] = new Common_RO_R.СвЮЛНТип();
									УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref listG3[j].RULObj[0].RUL, ref errMes);
								}
							}
						}
						var listG4 = new List<RecordUchr>();
						listG4.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value));
						n = listG4.Count();
						if(n > 0) {
							УчрРФСубМО[i].СвФЛОсущПр = new Common_RO_R.СвФЛТип[n];
							for(int j = 0; j < n; j++) {
								if(listG4[j].FLObj.Count() > 0 && !listG4[j].FLObj[0].IsEmptyOrDefault()) {
									УчрРФСубМО[i].СвФЛОсущПр[j] = new Common_RO_R.СвФЛТип();
									if (listG4[j].FLObj[0].AdrObj.Count() > 0 && !listG4[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) {
										УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref listG4[j].FLObj[0].FL, ref errMes, listG4[j].FLObj[0].AdrObj[0]);
									}
									else {
										errMes += @"Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
									}
								}
							}
						}
					}
				}
				var listD = new List<RecordUchrRF>();
				listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
				if(listD.Count() > 0) {
					СвПИФ = new Common_RO_R.ФайлДокументСвЮЛСвПИФ[listD.Count];
					for(var i = 0; i < listD.Count(); i++) {
						СвПИФ[i] = new Common_RO_R.ФайлДокументСвЮЛСвПИФ();
						СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;
						if(listD[i].Uchr.Count() > 0) {
							if(listD[i].Uchr[0].RULObj.Count() > 0 && !listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault()) {
								СвПИФ[i].СвУпрКомп = new Common_RO_R.СвЮЛТип();
								СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
							}
							var listD2 = new List<RecordUchrDolya>();
							listD2.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 7));
							if(listD2.Count() > 0 && !listD2[0].IsEmptyOrDefault()) {
								СвПИФ[i].ДоляУстКап = new Common_RO_R.ДоляУстКапТип();
								СвПИФ[i].ДоляУстКап.Fill(listD2[0], ref errMes);
							}
						}
					}
				}
			}

			if(csrObj.UL[0].Dolgn.Count() > 0) {
				// СвФЛБезДов
				var listE = new List<RecordDolgn>();
				listE.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
				if (listE.Count() > 0) {
					СвФЛБезДов = new Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[listE.Count];
					for(int i = 0; i < listE.Count(); i++) {
						СвФЛБезДов[i] = new Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов();
						СвФЛБезДов[i].Fill(listE[i], ref errMes);
					}
				}

				// СвУпрОрг
				var listF = new List<RecordDolgn>();
				listF.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101));
				if (listF.Count() > 0) {
					СвУпрОрг = new Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
					СвУпрОрг.Fill(listF[0], ref errMes);
				}
				
				// СвУпр
				var listH = new List<RecordDolgn>();
				listH.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
				if (listH.Count() > 0) {
					СвУпр = new Common_RO_R.ФайлДокументСвЮЛСвУпр();
					СвУпр.Fill(listH[0], ref errMes);
				}
			}

			if(csrObj.UL[0].Preem.Count() > 0) {
				СвКФХ = new Common_RO_R.ФайлДокументСвЮЛСвКФХ[csrObj.UL[0].Preem.Count()];
				for(int i = 0; i < csrObj.UL[0].Preem.Count(); i++) {
					СвКФХ[i] = new Common_RO_R.ФайлДокументСвЮЛСвКФХ();
					if (csrObj.UL[0].Preem[i].FLObj.Count() > 0)
						СвКФХ[i].Fill(ref csrObj.UL[0].Preem[i].FLObj[0].FL, ref errMes);
					else
						errMes += @"Нет данных о главе КФХ" + Environment.NewLine;
				}
			}
		}
    }
}
