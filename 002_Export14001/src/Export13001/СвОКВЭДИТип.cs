using System;
using System.Linq;
using System.Xml.Serialization;

namespace Export13001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДИТип
    {

        private string[] допОКВЭДField;

        private string оснОКВЭДField;

        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
        public string[] ДопОКВЭД
        {
            get
            {
                return this.допОКВЭДField;
            }
            set
            {
                this.допОКВЭДField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД
        {
            get
            {
                return this.оснОКВЭДField;
            }
            set
            {
                this.оснОКВЭДField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДВТип
    {

        private string[] допОКВЭДField;

        private string оснОКВЭДField;

        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
        public string[] ДопОКВЭД
        {
            get
            {
                return this.допОКВЭДField;
            }
            set
            {
                this.допОКВЭДField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД
        {
            get
            {
                return this.оснОКВЭДField;
            }
            set
            {
                this.оснОКВЭДField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвНаимЮЛ
    {

        private string наимЮЛПолнField;

        private string наимЮЛСокрField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр
        {
            get
            {
                return this.наимЮЛСокрField;
            }
            set
            {
                this.наимЮЛСокрField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУстКап
    {

        private ФайлДокументСвУстКапПублРешУмУК публРешУмУКField;

        private ФайлДокументСвУстКапКодВидКап кодВидКапField;

        private ФайлДокументСвУстКапКодВидИзм кодВидИзмField;

        private decimal размерField;

        private string датаРешУмУКField;

        public ФайлДокументСвУстКапПублРешУмУК ПублРешУмУК
        {
            get
            {
                return this.публРешУмУКField;
            }
            set
            {
                this.публРешУмУКField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУстКапКодВидКап КодВидКап
        {
            get
            {
                return this.кодВидКапField;
            }
            set
            {
                this.кодВидКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУстКапКодВидИзм КодВидИзм
        {
            get
            {
                return this.кодВидИзмField;
            }
            set
            {
                this.кодВидИзмField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Размер
        {
            get
            {
                return this.размерField;
            }
            set
            {
                this.размерField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРешУмУК
        {
            get
            {
                return this.датаРешУмУКField;
            }
            set
            {
                this.датаРешУмУКField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУстКапПублРешУмУК
    {

        private string публик1Field;

        private string публик2Field;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик1
        {
            get
            {
                return this.публик1Field;
            }
            set
            {
                this.публик1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Публик2
        {
            get
            {
                return this.публик2Field;
            }
            set
            {
                this.публик2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛРос
    {

        private Common_RO_R.СвЮЛТип учЮЛСодField;

        private Common_RO_R.СвЮЛНТип учЮЛВнField;

        private Common_RO_R.ДоляУстКапТип доляУстКапField;

        private ФайлДокументУчастЮЛРосПричВнесСв причВнесСвField;

        public Common_RO_R.СвЮЛТип УчЮЛСод
        {
            get
            {
                return this.учЮЛСодField;
            }
            set
            {
                this.учЮЛСодField = value;
            }
        }

        public Common_RO_R.СвЮЛНТип УчЮЛВн
        {
            get
            {
                return this.учЮЛВнField;
            }
            set
            {
                this.учЮЛВнField = value;
            }
        }

        public Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛРосПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИн
    {

        private ФайлДокументУчастЮЛИнУчЮЛИнСод учЮЛИнСодField;

        private ФайлДокументУчастЮЛИнУчЮЛИнВн учЮЛИнВнField;

        private Common_RO_R.ДоляУстКапТип доляУстКапField;

        private ФайлДокументУчастЮЛИнПричВнесСв причВнесСвField;

        public ФайлДокументУчастЮЛИнУчЮЛИнСод УчЮЛИнСод
        {
            get
            {
                return this.учЮЛИнСодField;
            }
            set
            {
                this.учЮЛИнСодField = value;
            }
        }

        public ФайлДокументУчастЮЛИнУчЮЛИнВн УчЮЛИнВн
        {
            get
            {
                return this.учЮЛИнВнField;
            }
            set
            {
                this.учЮЛИнВнField = value;
            }
        }

        public Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастЮЛИнПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнСод
    {

        private string наимЮЛПолнField;

        private string оКСМField;

        private string иННЮЛField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ
        {
            get
            {
                return this.оКСМField;
            }
            set
            {
                this.оКСМField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordIULBef rb, ref string err)
        {
            if (!rb.NameP.IsEmpty())
            {
                НаимЮЛПолн = rb.NameP.Value;
            }
            else
            {
                err += "Не введено наименование иностранного учредителя" + Environment.NewLine;
            }

            Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM c = (Gnivc.Ais3.Csr.CsrObjects.RecordSpOKSM)Gnivc.Ais3.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(rb.IdOKSM.Value);
            if (c != null)
            {
                ОКСМ = c.Kod.ToString();
            }
            else
            {
                err += String.Format("Не введен код Страны в данных об иностранном учредителе" + Environment.NewLine);
            }
            if (!rb.INN.IsEmpty())
            {
                ИННЮЛ = rb.INN.Value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастЮЛИнУчЮЛИнВн
    {

        private Common_RO_R.СвРегИнТип свРегИнField;

        private string наимЮЛПолнField;

        private string иННЮЛField;

        public Common_RO_R.СвРегИнТип СвРегИн
        {
            get
            {
                return this.свРегИнField;
            }
            set
            {
                this.свРегИнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordIUL iul, ref string err)
        {
            if (!iul.NameP.IsEmpty())
            {
                НаимЮЛПолн = iul.NameP.Value;
            }
            СвРегИн = new Common_RO_R.СвРегИнТип();
            СвРегИн.Fill(ref iul, ref err);
            if (!iul.INN.IsEmpty())
            {
                ИННЮЛ = iul.INN.Value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛ
    {

        private ФайлДокументУчастФЛУчФЛСод учФЛСодField;

        private ФайлДокументУчастФЛУчФЛВн учФЛВнField;

        private Common_RO_R.ДоляУстКапТип доляУстКапField;

        private ФайлДокументУчастФЛПричВнесСв причВнесСвField;

        public ФайлДокументУчастФЛУчФЛСод УчФЛСод
        {
            get
            {
                return this.учФЛСодField;
            }
            set
            {
                this.учФЛСодField = value;
            }
        }

        public ФайлДокументУчастФЛУчФЛВн УчФЛВн
        {
            get
            {
                return this.учФЛВнField;
            }
            set
            {
                this.учФЛВнField = value;
            }
        }

        public Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастФЛПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛУчФЛСод
    {

        private Common_RO_R.ФИОТип фИОField;

        private string иННФЛField;

        public Common_RO_R.ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty())
            {
                ИННФЛ = flb.INN.Value;
            }
            ФИО = new Common_RO_R.ФИОТип();
            if (!flb.FamFL.IsEmpty())
            {
                ФИО.Фамилия = flb.FamFL.Value;
            }
            else
            {
                err += "Не введена фамилия" + Environment.NewLine;
            }
            if (!flb.NameFL.IsEmpty())
            {
                ФИО.Имя = flb.NameFL.Value;
            }
            else
            {
                err += "Не введено имя" + Environment.NewLine;
            }
            if (flb.OtchFL.Value.Trim() != "")
            {
                ФИО.Отчество = flb.OtchFL.Value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастФЛУчФЛВн
    {

        private Common_RO_R.СвФЛНТип свФЛField;

        private string оГРНИПField;

        public Common_RO_R.СвФЛНТип СвФЛ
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
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordFLObj fl, ref string err)
        {
            if (!fl.FL.OGRNIP.IsEmpty()) ОГРНИП = fl.FL.OGRNIP.Value;
            СвФЛ = new Common_RO_R.СвФЛНТип();
            if (fl.AdrObj.Count() > 0)
            {
                if (!fl.AdrObj[0].IsEmptyOrDefault())
                    СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj[0]);
                else
                    err += "Ошибка выгрузки - отсутствует адрес ФЛ - учредителя." + Environment.NewLine;
            }
            else
                err += "Ошибка выгрузки - отсутствует адрес ФЛ - учредителя." + Environment.NewLine;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМО
    {

        private Common_RO_R.ДоляУстКапТип доляУстКапField;

        private ФайлДокументУчастРФСубМОСвОргОсущПр[] свОргОсущПрField;

        private ФайлДокументУчастРФСубМОСвФЛОсущПр[] свФЛОсущПрField;

        private ФайлДокументУчастРФСубМОПричВнесСв причВнесСвField;

        private ФайлДокументУчастРФСубМОКодВидУчаст кодВидУчастField;

        private string кодРегионField;

        private string наимМОСодField;

        private string наимМОВнField;

        public Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр")]
        public ФайлДокументУчастРФСубМОСвОргОсущПр[] СвОргОсущПр
        {
            get
            {
                return this.свОргОсущПрField;
            }
            set
            {
                this.свОргОсущПрField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр")]
        public ФайлДокументУчастРФСубМОСвФЛОсущПр[] СвФЛОсущПр
        {
            get
            {
                return this.свФЛОсущПрField;
            }
            set
            {
                this.свФЛОсущПрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОКодВидУчаст КодВидУчаст
        {
            get
            {
                return this.кодВидУчастField;
            }
            set
            {
                this.кодВидУчастField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион
        {
            get
            {
                return this.кодРегионField;
            }
            set
            {
                this.кодРегионField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОСод
        {
            get
            {
                return this.наимМОСодField;
            }
            set
            {
                this.наимМОСодField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМОВн
        {
            get
            {
                return this.наимМОВнField;
            }
            set
            {
                this.наимМОВнField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвОргОсущПр
    {

        private Common_RO_R.СвЮЛНТип свОргОсущПрСодField;

        private Common_RO_R.СвЮЛНТип свОргОсущПрВнField;

        private ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв причВнесСвField;

        public Common_RO_R.СвЮЛНТип СвОргОсущПрСод
        {
            get
            {
                return this.свОргОсущПрСодField;
            }
            set
            {
                this.свОргОсущПрСодField = value;
            }
        }

        public Common_RO_R.СвЮЛНТип СвОргОсущПрВн
        {
            get
            {
                return this.свОргОсущПрВнField;
            }
            set
            {
                this.свОргОсущПрВнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПр
    {

        private ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод свФЛОсущПрСодField;

        private Common_RO_R.СвФЛНТип свФЛОсущПрВнField;

        private ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв причВнесСвField;

        public ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод СвФЛОсущПрСод
        {
            get
            {
                return this.свФЛОсущПрСодField;
            }
            set
            {
                this.свФЛОсущПрСодField = value;
            }
        }

        public Common_RO_R.СвФЛНТип СвФЛОсущПрВн
        {
            get
            {
                return this.свФЛОсущПрВнField;
            }
            set
            {
                this.свФЛОсущПрВнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод
    {

        private Common_RO_R.ФИОТип фИОField;

        private string иННФЛField;

        public Common_RO_R.ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФ
    {

        private ФайлДокументСвПИФСвПИФСод свПИФСодField;

        private ФайлДокументСвПИФСвПИФВн свПИФВнField;

        private Common_RO_R.ДоляУстКапТип доляУстКапField;

        private ФайлДокументСвПИФПричВнесСв причВнесСвField;

        public ФайлДокументСвПИФСвПИФСод СвПИФСод
        {
            get
            {
                return this.свПИФСодField;
            }
            set
            {
                this.свПИФСодField = value;
            }
        }

        public ФайлДокументСвПИФСвПИФВн СвПИФВн
        {
            get
            {
                return this.свПИФВнField;
            }
            set
            {
                this.свПИФВнField = value;
            }
        }

        public Common_RO_R.ДоляУстКапТип ДоляУстКап
        {
            get
            {
                return this.доляУстКапField;
            }
            set
            {
                this.доляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвПИФПричВнесСв ПричВнесСв
        {
            get
            {
                return this.причВнесСвField;
            }
            set
            {
                this.причВнесСвField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФСвПИФСод
    {

        private Common_RO_R.СвЮЛТип свУпрКомпField;

        private string наимПИФField;

        public Common_RO_R.СвЮЛТип СвУпрКомп
        {
            get
            {
                return this.свУпрКомпField;
            }
            set
            {
                this.свУпрКомпField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ
        {
            get
            {
                return this.наимПИФField;
            }
            set
            {
                this.наимПИФField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF pif, ref string err)
        {
            if (!pif.SobstvNameBef.IsEmpty())
            {
                НаимПИФ = pif.SobstvNameBef.Value;
            }
            else
            {
                err += String.Format("Не указано наименование ПИФ" + Environment.NewLine);
            }
            if (pif.Uchr.Count() > 0)
            {
                СвУпрКомп = new Common_RO_R.СвЮЛТип();
                СвУпрКомп.Fill(ref pif.Uchr[0].RULBef, ref err);
            }
            else
            {
                err += String.Format("Нет данных об упр. ПИФ" + Environment.NewLine);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвПИФСвПИФВн
    {

        private Common_RO_R.СвЮЛНТип свУпрКомпField;

        private string наимПИФField;

        public Common_RO_R.СвЮЛНТип СвУпрКомп
        {
            get
            {
                return this.свУпрКомпField;
            }
            set
            {
                this.свУпрКомпField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ
        {
            get
            {
                return this.наимПИФField;
            }
            set
            {
                this.наимПИФField = value;
            }
        }

        public void Fill(Gnivc.Ais3.Csr.CsrObjects.RecordUchrRF pif, ref string err)
        {
            if (!pif.SobstvName.IsEmpty())
            {
                НаимПИФ = pif.SobstvName.Value;
            }
            if (pif.Uchr.Count() > 0 && pif.Uchr[0].RULObj.Count() > 0)
            {
                СвУпрКомп = new Common_RO_R.СвЮЛНТип();
                СвУпрКомп.Fill(ref pif.Uchr[0].RULObj[0].RUL, ref err);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКап
    {

        private ФайлДокументСвДоляУстКапСведПогаш сведПогашField;

        private Common_RO_R.ДоляУстКапТип доляУстКапОООField;

        public ФайлДокументСвДоляУстКапСведПогаш СведПогаш
        {
            get
            {
                return this.сведПогашField;
            }
            set
            {
                this.сведПогашField = value;
            }
        }

        public Common_RO_R.ДоляУстКапТип ДоляУстКапООО
        {
            get
            {
                return this.доляУстКапОООField;
            }
            set
            {
                this.доляУстКапОООField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКапСведПогаш
    {

        private ФайлДокументСвДоляУстКапСведПогашПрПогашДоля прПогашДоляField;

        private decimal номинСтоимField;

        private bool номинСтоимFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвДоляУстКапСведПогашПрПогашДоля ПрПогашДоля
        {
            get
            {
                return this.прПогашДоляField;
            }
            set
            {
                this.прПогашДоляField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal НоминСтоим
        {
            get
            {
                return this.номинСтоимField;
            }
            set
            {
                this.номинСтоимField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool НоминСтоимSpecified
        {
            get
            {
                return this.номинСтоимFieldSpecified;
            }
            set
            {
                this.номинСтоимFieldSpecified = value;
            }
        }
    }
}
