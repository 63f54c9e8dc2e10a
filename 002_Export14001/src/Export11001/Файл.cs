using System;
using System.Linq;

namespace Export11001 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументСвЗАТО свЗАТОField;
        public ФайлДокумент() {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int j = 0; j < csrObj.UL[0].GOtpr.Count; j++)
                {
                    Заявитель[j] = new ФайлДокументЗаявитель();

                    switch (csrObj.UL[0].GOtpr[j].IdVidOtpr.Value)
                    {
                        case 3:
                            Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 4:
                            Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 22:
                            Заявитель[j].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }

                    if (!csrObj.UL[0].GOtpr[j].OGRN.IsEmpty() ||
                        !csrObj.UL[0].GOtpr[j].INN.IsEmpty() ||
                        !csrObj.UL[0].GOtpr[j].NameP.IsEmpty())
                    {
                        Заявитель[j].СвЮЛУчр = new Common_RO_R.СвЮЛНТип();

                        if (!csrObj.UL[0].GOtpr[j].OGRN.IsEmpty()) {        Заявитель[j].СвЮЛУчр.ОГРН = csrObj.UL[0].GOtpr[j].OGRN.Value;       }
                        if (!csrObj.UL[0].GOtpr[j].INN.IsEmpty()) {         Заявитель[j].СвЮЛУчр.ИННЮЛ = csrObj.UL[0].GOtpr[j].INN.Value;       }

                        if (!csrObj.UL[0].GOtpr[j].NameP.IsEmpty()) {       Заявитель[j].СвЮЛУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[j].NameP.Value; }
                        else { errMes += "Не не введено наименование заявителя - ЮЛ" + Environment.NewLine; }
                    }

                    if (!csrObj.UL[0].GOtpr[j].UprUL.OGRN.IsEmpty() ||
                        !csrObj.UL[0].GOtpr[j].UprUL.INN.IsEmpty() ||
                        !csrObj.UL[0].GOtpr[j].UprUL.NameP.IsEmpty())
                    {
                        Заявитель[j].СвУпрОргУчр = new Common_RO_R.СвЮЛНТип();

                        if (!csrObj.UL[0].GOtpr[j].UprUL.OGRN.IsEmpty()) {  Заявитель[j].СвУпрОргУчр.ОГРН = csrObj.UL[0].GOtpr[j].UprUL.OGRN.Value;   }
                        if (!csrObj.UL[0].GOtpr[j].UprUL.INN.IsEmpty()) {   Заявитель[j].СвУпрОргУчр.ИННЮЛ = csrObj.UL[0].GOtpr[j].UprUL.INN.Value;   }

                        if (!csrObj.UL[0].GOtpr[j].UprUL.NameP.IsEmpty()) { Заявитель[j].СвУпрОргУчр.НаимЮЛПолн = csrObj.UL[0].GOtpr[j].UprUL.NameP.Value; }
                        else { errMes += "Не не введено наименование заявителя - ЮЛ" + Environment.NewLine; }
                    }
             
                     if (Заявитель[j].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1 ||
                        csrObj.UL[0].Uchr.Count() != 1) 
                     {
                         Заявитель[j].СведЗаяв = new Common_RO_R.СведЗаявТип();
                         Заявитель[j].СведЗаяв.СвФЛЗаяв = new Common_RO_R.СведЗаявТипСвФЛЗаяв();

                         if (Заявитель[j].ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item1)
                         {
                             if (csrObj.UL[0].GOtpr[j].FLObj.Count() > 0)
                             {
                                 if (csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj.Count() > 0 &&
                                    !csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                 {
                                     Заявитель[j].СведЗаяв.СвФЛЗаяв.
                                         Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL,
                                         ref errMes, csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0]);
                                 }
                                 else
                                 {
                                     Заявитель[j].СведЗаяв.СвФЛЗаяв.
                                         Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL,
                                         ref errMes, null);
                                 }

                                 if (csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj.Count() > 0 &&
                                    !csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                                 {
                                     Заявитель[j].СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                                     Заявитель[j].СведЗаяв.Контакт.Fill(
                                         csrObj.UL[0].GOtpr[j].FLObj[0].ContactObj[0].Contact,
                                         ref errMes);
                                 }
                             }
                         }
                         else
                         {
                             if (csrObj.UL[0].GOtpr[j].FLObj.Count() > 0)
                             {
                                 Заявитель[j].СведЗаяв.СвФЛЗаяв.ФИО = new Common_RO_R.ФИОТип();
                                 Заявитель[j].СведЗаяв.СвФЛЗаяв.
                                    ФИО.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].FL,
                                    ref errMes);

                                 string f,
                                        im,
                                        o;
                                 f =  (csrObj.UL[0].GOtpr[j].FLObj[0].FL.FamFL.Value.Trim());
                                 im = (csrObj.UL[0].GOtpr[j].FLObj[0].FL.NameFL.Value.Trim());
                                 o =  (csrObj.UL[0].GOtpr[j].FLObj[0].FL.OtchFL.Value.Trim());

                                 if (csrObj.UL[0].GOtpr.
                                     Where(r =>
                                         r.IdVidOtpr.Value == 3 && r.FLObj != null && r.FLObj.Count() > 0 &&
                                         r.FLObj[0].FL.FamFL.Value.Trim() == f &&
                                         r.FLObj[0].FL.NameFL.Value.Trim() == im &&
                                         r.FLObj[0].FL.OtchFL.Value.Trim() == o).Count() > 1)
                                 {
                                     if (csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj.Count() > 0 &&
                                        !csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                     {
                                         if (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0].Adr))
                                         {
                                             Заявитель[j].СведЗаяв.СвФЛЗаяв.АдрМЖРФ = new Common_RO_R.АдрРФТипР();
                                             Заявитель[j].СведЗаяв.СвФЛЗаяв.
                                                 АдрМЖРФ.Fill(ref csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0].Adr,
                                                 ref errMes);
                                         }

                                         if (Common_RO_R.ChAdr.ChAdrIn(csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0]))
                                         {
                                             Заявитель[j].СведЗаяв.СвФЛЗаяв.АдрМЖИн = new Common_RO_R.АдрИнТип();
                                             Заявитель[j].СведЗаяв.СвФЛЗаяв.
                                                 АдрМЖИн.Fill(csrObj.UL[0].GOtpr[j].FLObj[0].AdrObj[0],
                                                 ref errMes);
                                         }
                                     }
                                 }
                             }
                         }
                     }

                    if (csrObj.IdVidIssue.Value == 1 ||
                        csrObj.IdVidIssue.Value == 2 ||
                        csrObj.IdVidIssue.Value == 4)
                    {
                        if (j == 0)
                        {
                            Заявитель[j].СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                            Заявитель[j].СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                            Заявитель[j].СпВыдДокSpecified = true;
                        }
                        else 
                        {
                            Заявитель[j].СпВыдДокSpecified = false;
                        }
                    }
                    else
                    {
                        Заявитель[j].СпВыдДокSpecified = false;
                    }

                    int num = csrObj.UL[0].GOtpr[j].Num.Value;
                    var notary = csrObj.Notary.Where(r => r.Num.Value == num).FirstOrDefault();
                    if (notary != null)
                    {
                        Заявитель[j].Подпис = new Common_RO_R.ПодписТип();
                        Заявитель[j].Подпис.Fill(notary, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
        }

        /// <remarks/>
        public ФайлДокументСвЮЛ СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель")]
        public ФайлДокументЗаявитель[] Заявитель {
            get {
                return this.заявительField;
            }
            set {
                this.заявительField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
                this.кНДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЗАТО СвЗАТО {
            get {
                return this.свЗАТОField;
            }
            set {
                this.свЗАТОField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;

        public void Fill(string filename, string versprog, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                документField = new ФайлДокумент();
                документField.Fill(ref csrObj, ref errMes);   
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }

            идФайлField = filename;   
            версПрогField = versprog;
        }

        /// <remarks/>
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
    }
}
