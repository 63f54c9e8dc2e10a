namespace Export15001
{
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументПрПредУвед
    {

        private ФайлДокументПрПредУведРешЛиквЮЛ решЛиквЮЛField;

        private string датаРешЛиквЮЛField;

        private ФайлДокументПрПредУведФормирЛК формирЛКField;

        private ФайлДокументПрПредУведСостЛиквБаланс состЛиквБалансField;

        private ФайлДокументПрПредУведОтмРешЛиквЮЛ отмРешЛиквЮЛField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведРешЛиквЮЛ РешЛиквЮЛ
        {
            get
            {
                return this.решЛиквЮЛField;
            }
            set
            {
                this.решЛиквЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРешЛиквЮЛ
        {
            get
            {
                return this.датаРешЛиквЮЛField;
            }
            set
            {
                this.датаРешЛиквЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведФормирЛК ФормирЛК
        {
            get
            {
                return this.формирЛКField;
            }
            set
            {
                this.формирЛКField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведСостЛиквБаланс СостЛиквБаланс
        {
            get
            {
                return this.состЛиквБалансField;
            }
            set
            {
                this.состЛиквБалансField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведОтмРешЛиквЮЛ ОтмРешЛиквЮЛ
        {
            get
            {
                return this.отмРешЛиквЮЛField;
            }
            set
            {
                this.отмРешЛиквЮЛField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвФормирЛК
    {

        private Common_RO_R.СвФЛТип свФЛField;

        private ФайлДокументСвФормирЛКВидДолжнЛиц видДолжнЛицField;

        private string датаФормирЛКField;

        private string номТелField;

        public Common_RO_R.СвФЛТип СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФормирЛКВидДолжнЛиц ВидДолжнЛиц
        {
            get
            {
                return this.видДолжнЛицField;
            }
            set
            {
                this.видДолжнЛицField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаФормирЛК
        {
            get
            {
                return this.датаФормирЛКField;
            }
            set
            {
                this.датаФормирЛКField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел
        {
            get
            {
                return this.номТелField;
            }
            set
            {
                this.номТелField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявитель
    {

        private Common_RO_R.СвЮЛНТип свЮЛУчрField;

        private Common_RO_R.СвЮЛНТип свУпрОргField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        private string наимОргРешField;

        public Common_RO_R.СвЮЛНТип СвЮЛУчр
        {
            get
            {
                return this.свЮЛУчрField;
            }
            set
            {
                this.свЮЛУчрField = value;
            }
        }

        public Common_RO_R.СвЮЛНТип СвУпрОрг
        {
            get
            {
                return this.свУпрОргField;
            }
            set
            {
                this.свУпрОргField = value;
            }
        }

        public ФайлДокументЗаявительСведЗаяв СведЗаяв
        {
            get
            {
                return this.сведЗаявField;
            }
            set
            {
                this.сведЗаявField = value;
            }
        }

        public Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок
        {
            get
            {
                return this.спВыдДокField;
            }
            set
            {
                this.спВыдДокField = value;
            }
        }

        public Common_RO_R.ПодписТип Подпис
        {
            get
            {
                return this.подписField;
            }
            set
            {
                this.подписField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит
        {
            get
            {
                return this.видЗаявитField;
            }
            set
            {
                this.видЗаявитField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимОргРеш
        {
            get
            {
                return this.наимОргРешField;
            }
            set
            {
                this.наимОргРешField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordGOtpr otpr, ref string errMes, int vidIssue, Gnivc.Ais3.Csr.CsrObjects.RecordNotary notary)
        {
            #region Обработка данных об организации
            //Вид заявителя
            switch (otpr.IdVidOtpr.Value)
            {
                case 3:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 9:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 46:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                case 7:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                    break;
            }

            //Сведения об организации учредителей
            if (!otpr.NameP.IsEmpty())
            {
                if (this.ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item3)
                {
                    this.СвЮЛУчр = new Common_RO_R.СвЮЛНТип();
                    this.СвЮЛУчр.Fill(otpr, ref errMes);
                }
                else
                {
                    НаимОргРеш = otpr.NameP.Value;
                }
            }
            //Сведения об организации, осуществляющей управление создаваемым ЮЛ
            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            } 
            #endregion

            #region Обработка данных о ФЛ

            if (otpr.FLObj.Count() > 0 && !otpr.FLObj[0].IsEmptyOrDefault())
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                //Сведения о ФЛ
                this.СведЗаяв.СвФЛ = new Common_RO_R.СвФЛТип();

                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.СведЗаяв.СвФЛ.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        this.СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                    }
                }
                else
                {
                    this.СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                }

                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            #endregion

            #region Обработка данных о способе получения документов
            this.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);
            #endregion

            if (notary != null)
            {
                this.Подпис = new Common_RO_R.ПодписТип();
                this.Подпис.Fill(notary, ref errMes);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявительСведЗаяв
    {

        private Common_RO_R.СвФЛТип свФЛField;

        private Common_RO_R.КонтактТип контактField;

        public Common_RO_R.СвФЛТип СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }

        public Common_RO_R.КонтактТип Контакт
        {
            get
            {
                return this.контактField;
            }
            set
            {
                this.контактField = value;
            }
        }
    }
}
