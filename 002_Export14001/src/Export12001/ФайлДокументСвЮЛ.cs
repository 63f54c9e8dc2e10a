using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Linq;

namespace Export12001
{
    using Common_RO_R;
    using Gnivc.Ais3.Csr.CsrObjects;
    using ФайлДокументСвЮЛУчрЮЛРос = Export11001.ФайлДокументСвЮЛУчрЮЛРос;
    using ФайлДокументСвЮЛУчрЮЛИн = Export11001.ФайлДокументСвЮЛУчрЮЛИн;
    using ФайлДокументСвЮЛФормРеоргПублРешРеорг = Export16003.ФайлДокументПублРешРеорг;
    using СвЗапЕГРЮЛ = Export16003.СвЗапЕГРЮЛ;

 
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class ФайлДокументСвЮЛ {
       
       private АдрРФТипР адрМНЮЛField;
       
       private ФайлДокументСвЮЛФормРеорг формРеоргField;
       
       private СвУстКапТип свУстКапField;
       
       private ФайлДокументСвЮЛДержРстрАО держРстрАОField;
       
       private ФайлДокументСвЮЛСвРеоргЮЛ[] свРеоргЮЛField;
       
       private ФайлДокументСвЮЛУчрЮЛРос[] учрЮЛРосField;
       
       private ФайлДокументСвЮЛУчрЮЛИн[] учрЮЛИнField;
       
       private ФайлДокументСвЮЛУчрФЛ[] учрФЛField;
       
       private ФайлДокументСвЮЛУчрРФСубМО[] учрРФСубМОField;
       
       private ФайлДокументСвЮЛСвПИФ[] свПИФField;
       
       private ФайлДокументСвЮЛСвФЛБезДов[] свФЛБезДовField;
       
       private ФайлДокументСвЮЛСвУпрОрг свУпрОргField;
       
       private ФайлДокументСвЮЛСвУпр свУпрField;
       
       private СвОКВЭДТип кодОКВЭДField;
       
       private ФайлДокументСвЮЛСвФилПред[] свФилПредField;
       
       private string наимЮЛПолнField;
       
       private string наимЮЛСокрField;
       
       public АдрРФТипР АдрМНЮЛ {
           get {
               return this.адрМНЮЛField;
           }
           set {
               this.адрМНЮЛField = value;
           }
       }
       
       public ФайлДокументСвЮЛФормРеорг ФормРеорг {
           get {
               return this.формРеоргField;
           }
           set {
               this.формРеоргField = value;
           }
       }
       
       public СвУстКапТип СвУстКап {
           get {
               return this.свУстКапField;
           }
           set {
               this.свУстКапField = value;
           }
       }
       
       public ФайлДокументСвЮЛДержРстрАО ДержРстрАО {
           get {
               return this.держРстрАОField;
           }
           set {
               this.держРстрАОField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ")]
       public ФайлДокументСвЮЛСвРеоргЮЛ[] СвРеоргЮЛ {
           get {
               return this.свРеоргЮЛField;
           }
           set {
               this.свРеоргЮЛField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос")]
       public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос {
           get {
               return this.учрЮЛРосField;
           }
           set {
               this.учрЮЛРосField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн")]
       public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн {
           get {
               return this.учрЮЛИнField;
           }
           set {
               this.учрЮЛИнField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("УчрФЛ")]
       public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ {
           get {
               return this.учрФЛField;
           }
           set {
               this.учрФЛField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО")]
       public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО {
           get {
               return this.учрРФСубМОField;
           }
           set {
               this.учрРФСубМОField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
       public ФайлДокументСвЮЛСвПИФ[] СвПИФ {
           get {
               return this.свПИФField;
           }
           set {
               this.свПИФField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов")]
       public ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов {
           get {
               return this.свФЛБезДовField;
           }
           set {
               this.свФЛБезДовField = value;
           }
       }
       
       public ФайлДокументСвЮЛСвУпрОрг СвУпрОрг {
           get {
               return this.свУпрОргField;
           }
           set {
               this.свУпрОргField = value;
           }
       }
       
       public ФайлДокументСвЮЛСвУпр СвУпр {
           get {
               return this.свУпрField;
           }
           set {
               this.свУпрField = value;
           }
       }
       
       public СвОКВЭДТип КодОКВЭД {
           get {
               return this.кодОКВЭДField;
           }
           set {
               this.кодОКВЭДField = value;
           }
       }
       
       [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
       public ФайлДокументСвЮЛСвФилПред[] СвФилПред {
           get {
               return this.свФилПредField;
           }
           set {
               this.свФилПредField = value;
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
          // СвЮЛ/@НаимЮЛПолн
          if (csrObj.UL[0].NameUL.Count > 0)//1.2.2
          {
              if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                  НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
              else
                  errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;
          // СвЮЛ/@НаимЮЛСокр
          if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())//1.2.2
              НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
          }
          
          // СвЮЛ/АдрМНЮЛ
          АдрМНЮЛ = new АдрРФТипР();
          АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);//УЗ

          //СвЮЛ/ФормРеорг (required)
          //СвЮЛ/ФормРеорг / @КодФормРеорг
            ФормРеорг = new ФайлДокументСвЮЛФормРеорг();
            switch (csrObj.IdVidReg.Value)
            {   
                case 100002:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item1;
                    break;
                case 100003:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item2;
                    break;
                case 100004:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item3;
                    break;
                case 100005:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item4;
                    break;
                case 113051:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6;
                    break;
                case 113061:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7;
                    break;
                case 113071:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8;
                    break;
                case 113081:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9;
                    break;
                default:
                    errMes += "Не указана форма реорганизации"+ Environment.NewLine;
                    break;
            }
            // необязательный
            //СвЮЛ/ФормРеорг/ПублРешРеорг/@Публик1
            //СвЮЛ/ФормРеорг/ПублРешРеорг/@Публик2 
            if (csrObj.UL[0].Status.Any())
            {
                ФормРеорг.ПублРешРеорг = new ФайлДокументСвЮЛФормРеоргПублРешРеорг();
                ФормРеорг.ПублРешРеорг.Публик1 = csrObj.UL[0].Status[0].DtPubl12003_1.AsString;
                if (csrObj.UL[0].Status[0].DtPubl12003_2.IsEmpty() == false)
                    ФормРеорг.ПублРешРеорг.Публик2 = csrObj.UL[0].Status[0].DtPubl12003_2.AsString;
            }
            else
            {
                errMes += "Системный сбой (отсутствует Status)" + Environment.NewLine;
            }

            //СвЮЛ/УстКап
            if (csrObj.UL[0].Capital.Count > 0 && csrObj.UL[0].Capital[0].IsEmptyOrDefault() == false)//УЗ
            {
                СвУстКап = new СвУстКапТип();
                СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);//УЗ+
            }

            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);//УЗ
            }

            //СвЮЛ/СвРеоргЮЛ
            int nPreem = csrObj.UL[0].Preem.Count();
            if (nPreem > 0)
            {
                СвРеоргЮЛ = new ФайлДокументСвЮЛСвРеоргЮЛ[nPreem];
                for (int i = 0; i < nPreem; i++)
                {
                    //СвЮЛ/СвРеоргЮЛ/@РеоргФормЮЛ
                    СвРеоргЮЛ[i] = new ФайлДокументСвЮЛСвРеоргЮЛ();
                    switch (csrObj.UL[0].Preem[i].IdVidObj.Value)
                    {
                        case 100268:
                            СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                            СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item2;
                            break;
                        case 100368:
                            СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                            СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item3;
                            break;
                        case 100068:
                            СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                            СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item4;
                            break;
                        case 100046:
                            СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                            СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item5;
                            break;
                    }

                    //СвЮЛ/СвРеоргЮЛ/@НаимЮЛПолнРазд
                    if (!csrObj.UL[0].Preem[i].NamePreemAO.IsEmpty())
                        СвРеоргЮЛ[i].НаимЮЛПолнРазд = csrObj.UL[0].Preem[i].NamePreemAO.Value;

                    // Добавляем данные о реорганизуемом ЮЛ
                    //0.1.7 + УЗ
                    if (csrObj.UL[0].Preem[i].RULObj.Count() > 0 && !csrObj.UL[0].Preem[i].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвРеоргЮЛ[i].СвЮЛ = new СвЮЛТип();
                        СвРеоргЮЛ[i].СвЮЛ.Fill(ref csrObj.UL[0].Preem[i].RULObj[0].RUL, ref errMes);
                    }
                    else
                    	{
                        errMes += "Нет данных о реорганизуемом ЮЛ" + Environment.NewLine;
                    	}

                    // Добавляем данные о ГРН и Дата внесения ГРН
                    //0.1.7 УЗ

                    if (!csrObj.UL[0].Preem[i].Grn12003.IsEmpty() && !csrObj.UL[0].Preem[i].DtGrn12003.IsEmpty())
                    {
                        СвРеоргЮЛ[i].СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[i].Grn12003.Value;
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Preem[i].DtGrn12003.AsString;
                    }
                }
            }

            //СвЮЛ/УчрЮЛРос, СвЮЛ/УчрЮЛИн, СвЮЛ/УчрФЛ
            if (csrObj.UL[0].Uchr.Count() > 0)
            {
                List<RecordUchr> listA = new List<RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));//ЮЛ
                if (listA.Count() > 0)
                {
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        if (listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                            УчрЮЛРос[i].СвЮЛ = new СвЮЛТип();
                            УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                            var tmpList = new System.Collections.Generic.List<RecordUchrDolya>();
                            tmpList.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listA[i].Num.Value) && (r.IdVidObj.Value == 1)));
                            if (tmpList.Count() > 0 && tmpList[0].IsEmptyOrDefault() == false)
                            {
                                УчрЮЛРос[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрЮЛРос[i].ДоляУстКап.Fill(tmpList[0], ref errMes);//УЗ
                            }
                        }
                    }
                }
                //---
                List<RecordUchr> listБ = new List<RecordUchr>();
                listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));//ИН
                if (listБ.Count() > 0)
                {
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count()];
                    for (int i = 0; i < listБ.Count(); i++)
                    {
                        if (listБ[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                            if (listБ[i].IULObj[0].IUL.INN.Value != "") УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;

                            УчрЮЛИн[i].СвРегИн = new СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);
                            
                            var tmpList = new System.Collections.Generic.List<RecordUchrDolya>();
                            tmpList.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listБ[i].Num.Value) && (r.IdVidObj.Value == 2)));
                            if (tmpList.Count() > 0 && tmpList[0].IsEmptyOrDefault() == false)
                            {
                                УчрЮЛИн[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрЮЛИн[i].ДоляУстКап.Fill(tmpList[0], ref errMes);//УЗ
                            }

                        }
                    }
                }

                //-ФЛ
                List<RecordUchr> listB = new List<RecordUchr>();
                listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));//ФЛ
                if (listB.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        if (listB[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                            if (listB[i].FLObj[0].FL.OGRNIP.IsEmpty() == false)
                                УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;

                            УчрФЛ[i].СвФЛ = new СвФЛТип();
                            if (listB[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault() == false)
                                {
                                    УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);//УЗ
                                }
                                else
                                {
                                    errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                                }
                            }
                            else
                            {
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                            }

                            var tmpList = new System.Collections.Generic.List<RecordUchrDolya>();
                            tmpList.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listB[i].Num.Value) && (r.IdVidObj.Value == 3)));
                            if (tmpList.Count() > 0 && tmpList[0].IsEmptyOrDefault() == false)
                            {
                                УчрФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрФЛ[i].ДоляУстКап.Fill(tmpList[0], ref errMes);//УЗ
                            }
                        }
                    }
                }
            }

            //СвЮЛ/УчрРФСубМО
            //СвЮЛ/УчрРФСубМО/@КодВидУчр
            //СвЮЛ/УчрРФСубМО/@КодРегион
            //СвЮЛ/УчрРФСубМО/@НаимМО
            //СвЮЛ/УчрРФСубМО/СвОргОсущПр
            //СвЮЛ/УчрРФСубМО/СвФЛОсущПр

            if (csrObj.UL[0].UchrRF.Count() > 0)
            {
                List<RecordUchrRF> listG = new List<RecordUchrRF>();
                listG.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7));//кроме ПИФ
                if (listG.Count() > 0)
                {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count; i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();

                        switch (listG[i].IdVidObj.Value)
                        {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6:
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

                        var tmpList = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmpList.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listG[i].Num.Value) && (r.IdVidObj.Value == listG[i].IdVidObj.Value)));
                        if (tmpList.Count() > 0 && tmpList[0].IsEmptyOrDefault() == false)
                        {
                            УчрРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(tmpList[0], ref errMes);//УЗ
                        }

                        var orgList = new System.Collections.Generic.List<RecordUchr>();
                        orgList.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value));//ЮЛ
                        int m = orgList.Count();
                        if (m > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new СвЮЛНТип[m];
                            for (int j = 0; j < m; j++)
                            {
                                if (orgList[j].RULObj.Count > 0)
                                {
                                    if (orgList[j].RULObj[0].IsEmptyOrDefault() == false)
                                    {
                                        УчрРФСубМО[i].СвОргОсущПр[j] = new СвЮЛНТип();
                                        УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref orgList[j].RULObj[0].RUL, ref errMes);
                                    }
                                }
                            }
                        }

                        var flList = new System.Collections.Generic.List<RecordUchr>();
                        flList.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value));//ФЛ
                        int k = flList.Count();
                        if (k > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new СвФЛТип[k];
                            for (int j = 0; j < k; j++)
                            {
                                if (flList[j].FLObj.Count > 0)
                                {
                                    if (flList[j].FLObj[0].IsEmptyOrDefault() == false)
                                    {
                                        УчрРФСубМО[i].СвФЛОсущПр[j] = new СвФЛТип();
                                        if (flList[j].FLObj[0].AdrObj.Count() > 0 && flList[j].FLObj[0].AdrObj[0].IsEmptyOrDefault() == false)
                                        {
                                            УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref flList[j].FLObj[0].FL, ref errMes, flList[j].FLObj[0].AdrObj[0]);
                                        }
                                        else
                                        {
                                            errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            //СвЮЛ/СвПИФ
            if (csrObj.UL[0].UchrRF.Count() > 0)
            {
                List<RecordUchrRF> listD = new List<RecordUchrRF>();
                listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));//ПИФ
                if (listD.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listD.Count];
                    for (int i = 0; i < listD.Count; i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;
                        if (listD[i].Uchr.Count() > 0)
                        {
                            if (listD[i].Uchr[0].RULObj.Count() > 0 && !listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                            {
                                СвПИФ[i].СвУпрКомп = new СвЮЛТип();
                                СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                            }

                            var tmpList = new System.Collections.Generic.List<RecordUchrDolya>();
                            tmpList.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listD[i].Num.Value) && (r.IdVidObj.Value == 7)));
                            if (tmpList.Count() > 0 && tmpList[0].IsEmptyOrDefault() == false)
                            {
                                СвПИФ[i].ДоляУстКап = new ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(tmpList[0], ref errMes);//УЗ
                            }

                        }
                    }
                }
            }

            //СвЮЛ/СвФЛБезДов, СвЮЛ/СвУпрОрг, СвЮЛ/СвУпр
            if (csrObj.UL[0].Dolgn.Count() > 0)//УЗ
            {
                var tmpList = new System.Collections.Generic.List<RecordDolgn>();
                tmpList.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (tmpList.Count() > 0)
                {
                    СвФЛБезДов = new ФайлДокументСвЮЛСвФЛБезДов[tmpList.Count];
                    for (int i = 0; i < tmpList.Count; i++)
                    {
                        СвФЛБезДов[i] = new ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(tmpList[i], ref errMes);//УЗ
                    }
                }

                var tmpListUprOrg = new System.Collections.Generic.List<RecordDolgn>();
                tmpListUprOrg.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101));
                if (tmpListUprOrg.Count() > 0)
                {
                    СвУпрОрг = new ФайлДокументСвЮЛСвУпрОрг();
                    СвУпрОрг.Fill(tmpListUprOrg[0], ref errMes);
                }

                var tmpListUpr = new System.Collections.Generic.List<RecordDolgn>();
                tmpListUpr.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
                if (tmpListUpr.Count() > 0)
                {
                    СвУпр = new ФайлДокументСвЮЛСвУпр();
                    СвУпр.Fill(tmpListUpr[0], ref errMes);
                }
            }
            //СвЮЛ/СвОКВЭД - основной и дополнительные виды деятельности
            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);


            //СвЮЛ/СвФилПред и СвЮЛ/СвФилПред/СвФилИностр
            if (csrObj.UL[0].Fil.Count() > 0)
            {
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count()];
                for (int i = 0; i < csrObj.UL[0].Fil.Count(); i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();

                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }
                    if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            АдрРФТипР adrRF = new АдрРФТипР();
                            adrRF.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                            СвФилПред[i].Item = adrRF;
                        }
                        else
                        {
                            АдрИнТип adrIn = new АдрИнТип();
                            adrIn.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                            СвФилПред[i].Item = adrIn;
                        }
                    }
                }
            }
       }
  }
}
