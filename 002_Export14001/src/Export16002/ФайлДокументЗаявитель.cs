using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using Gnivc.Ais3.Csr.CsrObjects;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Export16002
{
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументЗаявитель
    {

        private Common_RO_R.СвЮЛНТип свОргГВМСУField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private Common_RO_R.ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        
        public Common_RO_R.СвЮЛНТип СвОргГВМСУ
        {
            get
            {
                return this.свОргГВМСУField;
            }
            set
            {
                this.свОргГВМСУField = value;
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

        public void Fill(RecordGOtpr otpr, ref string errMes, int vidIssue, RecordNotary notary)
        {

            switch (otpr.IdVidOtpr.Value)
            {
                case 10:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 17:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 18:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + Environment.NewLine;
                    break;
            }

            this.СвОргГВМСУ = new Common_RO_R.СвЮЛНТип();
            this.СвОргГВМСУ.Fill(otpr, ref errMes);
            if (otpr.FLObj.Count() > 0)
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛЗаяв = new Common_RO_R.СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault() == false)
                        this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    else
                        this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                }
                else
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                if (otpr.FLObj[0].ContactObj.Count() > 0 && otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault() == false)
                {
                    this.СведЗаяв.Контакт = new Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
                errMes += "Нет данных о заявителе" + Environment.NewLine;

            this.СпВыдДок = Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);

            if (notary != null)
            {
                this.Подпис = new Common_RO_R.ПодписТип();
                this.Подпис.Fill(notary, ref errMes);
            }
        }
    }

    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ФайлДокументЗаявительСведЗаяв
    {

        private Common_RO_R.СвФЛТип свФЛЗаявField;

        private Common_RO_R.КонтактТип контактField;

        
        public Common_RO_R.СвФЛТип СвФЛЗаяв
        {
            get
            {
                return this.свФЛЗаявField;
            }
            set
            {
                this.свФЛЗаявField = value;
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
