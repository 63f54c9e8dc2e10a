namespace Export17001
{

    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл
    {

        private ФайлДокумент документField;

        private string идФайлField;

        private string версПрогField;

        private ФайлВерсФорм версФормField;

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
        public void Fill(string filename, string versprog, ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            ИдФайл = filename;
            ВерсПрог = versprog;

            if (csrObj.UL.Count > 0)
            {
                this.документField = new ФайлДокумент();
                this.документField.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {

        private ФайлДокументСвЮЛ свЮЛField;

        private ФайлДокументЗаявитель заявительField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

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

        public ФайлДокументЗаявитель Заявитель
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

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            #region Обработка данных об организации
            this.свЮЛField = new ФайлДокументСвЮЛ();
            this.свЮЛField.Fill(ref csrObj, ref errMes);
            #endregion

            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                #region Обработка данных о заявителе

                //Обработка данных о заявителе
                this.заявительField = new ФайлДокументЗаявитель();

                //Вид заявителя
                switch (csrObj.UL[0].GOtpr[0].IdVidOtpr.Value)
                {
                    case 2:
                        this.заявительField.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                        break;
                    case 6:
                        this.заявительField.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                        break;
                    case 22:
                        this.заявительField.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                        break;
                    default:
                        errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                        break;
                }

                if (!csrObj.UL[0].GOtpr[0].UprUL.OGRN.IsEmpty() ||
                    !csrObj.UL[0].GOtpr[0].UprUL.INN.IsEmpty() ||
                    !csrObj.UL[0].GOtpr[0].UprUL.NameP.IsEmpty())
                {
                    this.заявительField.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                    //ОГРН
                    if (!csrObj.UL[0].GOtpr[0].UprUL.OGRN.IsEmpty())
                    {
                        this.заявительField.СвУпрОрг.ОГРН = csrObj.UL[0].GOtpr[0].UprUL.OGRN.Value;
                    }
                    //ИНН
                    if (!csrObj.UL[0].GOtpr[0].UprUL.INN.IsEmpty())
                    {
                        this.заявительField.СвУпрОрг.ИННЮЛ = csrObj.UL[0].GOtpr[0].UprUL.INN.Value;
                    }

                    //Полное наименование
                    if (!csrObj.UL[0].GOtpr[0].UprUL.NameP.IsEmpty())
                    {
                        this.заявительField.СвУпрОрг.НаимЮЛПолн = csrObj.UL[0].GOtpr[0].UprUL.NameP.Value;
                    }
                    else
                    {
                        errMes += "Не не введено наименование заявителя - ЮЛ" + System.Environment.NewLine;
                    }
                }

                //Сведения о ФЛ
                this.заявительField.СведЗаяв = new Common_RO_R.СведЗаявТип();
                this.заявительField.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СведЗаявТипСвФЛЗаяв();

                if (csrObj.UL[0].GOtpr[0].FLObj.Count() > 0)
                {
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj.Count() > 0 && !csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.заявительField.СведЗаяв.СвФЛЗаяв.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes, csrObj.UL[0].GOtpr[0].FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        errMes += "Отсутствует адрес ФЛ - заявителя" + System.Environment.NewLine;
                    }
                    if (csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj.Count() > 0)
                    {
                        if (!csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                        {
                            this.заявительField.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                            this.заявительField.СведЗаяв.Контакт.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                    }
                }

                //Сведения о способе получения документов
                this.заявительField.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                this.заявительField.СпВыдДок = Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                #endregion

                int num = csrObj.UL[0].GOtpr[0].Num.Value;
                Gnivc.Ais3.Csr.CsrObjects.RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == num).FirstOrDefault();

                if (notary != null)
                {
                    this.заявительField.Подпис = new Common_RO_R.ПодписТип();
                    this.заявительField.Подпис.Fill(notary, ref errMes);
                }
            }
        }
    }
}
