using System;
using System.Linq;
using System.Xml.Serialization;

using Gnivc.Ais3.Csr.CsrObjects;

using Common_RO_R;

namespace Export13002
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {

        private Common_RO_R.СвЮЛНТип свУпрОргField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        public void Fill(RecordGOtpr otpr, ref string errMes,int vidIssue, RecordNotary notary)
        {
            switch (otpr.IdVidOtpr.Value)
            {
                case 2:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 6:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 22:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                default: errMes += "Не выбран вид заявителя" + Environment.NewLine; break;
            }
            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new Common_RO_R.СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }
            if (otpr.FLObj.Count() > 0)
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes,otpr.FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes,null);
                    }
                }
                else
                {
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                }

                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
            {
                errMes += "Нет данных о заявителе" + Environment.NewLine;
            }
            this.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);
            if (notary != null)
            {
                this.Подпис = new Common_RO_R.ПодписТип();
                this.Подпис.Fill(notary, ref errMes);
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }
}
