namespace Export12001 
{
    using System;
    using System.Linq;
    using Gnivc.Ais3.Csr.CsrObjects;
    using Common_RO_R;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Файл 
    {
        private ФайлДокумент документField;
        private string идФайлField;
        private string версПрогField;
        private ФайлВерсФорм версФормField;

        /// <remarks/>
        public ФайлДокумент Документ 
        {
            get 
            {
                return this.документField;
            }
            set 
            {
                this.документField = value;
            }
        }
        #region interpretation
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes) {
            if (csrObj.UL.Count > 0) {
                документField = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else {
                errMes += "Программная ошибка. Выгрузка невозможна.\r\n";
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл 
        {
            get 
            {
                return this.идФайлField;
            }
            set 
            {
                this.идФайлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог 
        {
            get 
            {
                return this.версПрогField;
            }
            set 
            {
                this.версПрогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм 
        {
            get 
            {
                return this.версФормField;
            }
            set 
            {
                this.версФормField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент 
    {
        private ФайлДокументСвЮЛ свЮЛField;
        
        private ФайлДокументЗаявитель[] заявительField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;

        private ФайлДокументСвЗАТО свЗАТОField;
        
        /// <remarks/>
        public ФайлДокументСвЮЛ СвЮЛ 
        {
            get 
            {
                return this.свЮЛField;
            }
            set 
            {
                this.свЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель")]
        public ФайлДокументЗаявитель[] Заявитель 
        {
            get 
            {
                return this.заявительField;
            }
            set 
            {
                this.заявительField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД 
        {
            get 
            {
                return this.кНДField;
            }
            set 
            {
                this.кНДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД 
        {
            get 
            {
                return this.кодСФРДField;
            }
            set 
            {
                this.кодСФРДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок 
        {
            get 
            {
                return this.датаДокField;
            }
            set 
            {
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

        #region interpretations
        public ФайлДокумент() {
            датаДокField = DateTime.Now.ToString("dd.MM.yyyy");
        }

        #region public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 2: Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
                        case 6: Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
                        case 22: Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3; break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }
                    if (!csrObj.UL[0].GOtpr[i].UprUL.OGRN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.INN.IsEmpty() || !csrObj.UL[0].GOtpr[i].UprUL.NameP.IsEmpty())
                    {
                        Заявитель[i].СвУпрОрг = new СвЮЛНТип();
                        Заявитель[i].СвУпрОрг.Fill(csrObj.UL[0].GOtpr[i].UprUL, ref errMes);
                    }
                    Заявитель[i].СведЗаяв = new СведЗаявТип();
                    Заявитель[i].СведЗаяв.СвФЛЗаяв = new СведЗаявТипСвФЛЗаяв();
                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        if (csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj.Count() > 0)
                        {
                            if (!csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                Заявитель[i].СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[i].FLObj[0].AdrObj[0]);
                            else
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                        }
                        if (csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj.Count() > 0 && !csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            Заявитель[i].СведЗаяв.Контакт = new КонтактТип();
                            Заявитель[i].СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[i].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                        if (csrObj.IdVidIssue.Value == 1 || csrObj.IdVidIssue.Value == 2 || csrObj.IdVidIssue.Value == 4)
                        {
                            if (i == 0)
                            {
                                Заявитель[i].СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
                                Заявитель[i].СпВыдДок = FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                                Заявитель[i].СпВыдДокSpecified = true;
                            }
                            else
                                Заявитель[i].СпВыдДокSpecified = false;
                        }
                        else
                            Заявитель[i].СпВыдДокSpecified = false;
                        int num = csrObj.UL[0].GOtpr[i].Num.Value;
                        var notary = csrObj.Notary.Where(r => r.Num.Value == num).FirstOrDefault();
                        if (notary != null)
                        {
                            Заявитель[i].Подпис = new ПодписТип();
                            Заявитель[i].Подпис.Fill(notary, ref errMes);
                        }
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
        }
        #endregion
        #endregion
    }
}
