namespace Common_RO_R {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Gnivc.Ais3.Csr.CsrObjects;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументЗаявительСпВыдДок {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументСпВыдДок {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументСвИППол {
        
        М,
        
        Ж,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументСвФЛПол {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum СвЗалогТипПричИзмЗалог {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum СвУстКапТипКодВидКап {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументСвЮЛУчрРФСубМОКодВидУчр {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ФайлДокументСвЮЛДержРстрАОПрДержРстрАО {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    public static class FillSmth {
        
        // Способ выдачи документов: IdVidIssue 1, 4, 2 - значения 1, 2, 3 (как в формах ИП)
        public static ФайлДокументЗаявительСпВыдДок FillIss(int vidIssue, ref string err)
        {
            switch (vidIssue)
            {
                case 1:
                    return ФайлДокументЗаявительСпВыдДок.Item1;
                case 4:
                    return ФайлДокументЗаявительСпВыдДок.Item2;
                case 2:
                    return ФайлДокументЗаявительСпВыдДок.Item3;
            }
            err = err + "Не введен способ выдачи документа" + Environment.NewLine;
            return ФайлДокументЗаявительСпВыдДок.Item1;
        }
    }
    
    public static class ChAdr {
        
        // Адрес в РФ заполнен: указан регион
        public static bool ChAdrRf(RecordAdr adr)
        {
            return !adr.Region.IsEmpty();
        }
        
        // Адрес за пределами РФ заполнен: указаны страна и адрес
        public static bool ChAdrIn(RecordAdrObj adrObj)
        {
            return !adrObj.IdOKSM.IsEmpty() && !adrObj.IdOKSM.IsDefault() && !adrObj.Adr.InAdr.IsEmpty();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Дроб {
        
        private string числитField;
        
        private string знаменатField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Числит {
            get {
                return this.числитField;
            }
            set {
                this.числитField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Знаменат {
            get {
                return this.знаменатField;
            }
            set {
                this.знаменатField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФИОТип {
        
        private string фамилияField;
        
        private string имяField;
        
        private string отчествоField;
        
        public void Fill(StringField fam, StringField name, StringField otch, ref string err)
        {
            if (!fam.IsEmpty())
                this.Фамилия = fam.Value;
            else
                err = err + "Не введена фамилия" + Environment.NewLine;
            if (!name.IsEmpty())
                this.Имя = name.Value;
            else
                err = err + "Не введено имя" + Environment.NewLine;
            if (otch != null && otch.Value.Trim() != "")
                this.Отчество = otch.Value;
        }
        public void Fill(ref RecordFL fl, ref string err)
        {
            this.Fill(fl.FamFL, fl.NameFL, fl.OtchFL, ref err);
        }
        public void Fill(ref RecordFLBef fl, ref string err)
        {
            this.Fill(fl.FamFL, fl.NameFL, fl.OtchFL, ref err);
        }
        public void Fill(CSRObjectIP ip, ref string err)
        {
            if (ip.IPFL.Count > 0)
                this.Fill(ip.IPFL[0], ref err, true);
            else
                err = err + "Нет сведений о физическом лице - индивидуальном предпринимателе" + Environment.NewLine;
        }
        // rus: ФИО на русском языке, иначе - латинскими буквами
        public void Fill(RecordIPFL fl, ref string err, bool rus)
        {
            if (rus)
                this.Fill(fl.FamFL, fl.NameFL, fl.OtchFL, ref err);
            else
                this.Fill(fl.FamLat, fl.NameLat, null, ref err);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Фамилия {
            get {
                return this.фамилияField;
            }
            set {
                this.фамилияField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Имя {
            get {
                return this.имяField;
            }
            set {
                this.имяField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Отчество {
            get {
                return this.отчествоField;
            }
            set {
                this.отчествоField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СведРождТип {
        
        private string датаРождField;
        
        private string местоРождField;
        
        public void Fill(DateField birthday, StringField birthplace, ref string err)
        {
            if (!birthday.IsEmpty())
                this.ДатаРожд = birthday.AsString;
            else
                err = err + "Не введена дата рождения" + Environment.NewLine;
            if (!birthplace.IsEmpty())
                this.МестоРожд = birthplace.Value;
        }
        public void Fill(ref RecordFL fl, ref string err)
        {
            this.Fill(fl.Birthday, fl.Birthplace, ref err);
        }
        public void Fill(RecordIPFL fl, ref string err)
        {
            this.Fill(fl.Birthday, fl.Birthplace, ref err);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРожд {
            get {
                return this.датаРождField;
            }
            set {
                this.датаРождField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string МестоРожд {
            get {
                return this.местоРождField;
            }
            set {
                this.местоРождField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class УдЛичнФЛТип {
        
        private string кодВидДокField;
        
        private string серНомДокField;
        
        private string датаДокField;
        
        private string выдДокField;
        
        private string кодВыдДокField;
        
        public void Fill(IntField kodDok, StringField numDok, DateField dtDok, StringField nameOrg, ref string err)
        {
            if (!kodDok.IsEmpty())
                this.КодВидДок = kodDok.Value.ToString("00");
            else
                err = err + "Не указан вид документа, удостоверяющего личность" + Environment.NewLine;
            if (!numDok.IsEmpty())
                this.СерНомДок = numDok.Value;
            else
                err = err + "Не указаны серия и номер документа, удостоверяющего личность" + Environment.NewLine;
            if (!dtDok.IsEmpty())
                this.ДатаДок = dtDok.AsString;
            if (!nameOrg.IsEmpty())
                this.ВыдДок = nameOrg.Value;
        }
        public void Fill(ref RecordFL fl, ref string err)
        {
            this.Fill(fl.IdDokFL, fl.NumDok, fl.DtDok, fl.NameOrg, ref err);
        }
        public void Fill(RecordDUL dul, ref string err)
        {
            this.Fill(dul.KodDok, dul.NumDok, dul.DtDok, dul.NameOrg, ref err);
            if (!dul.KodOrg.IsEmpty())
                this.КодВыдДок = dul.KodOrg.Value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодВидДок {
            get {
                return this.кодВидДокField;
            }
            set {
                this.кодВидДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СерНомДок {
            get {
                return this.серНомДокField;
            }
            set {
                this.серНомДокField = value;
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
        public string ВыдДок {
            get {
                return this.выдДокField;
            }
            set {
                this.выдДокField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодВыдДок {
            get {
                return this.кодВыдДокField;
            }
            set {
                this.кодВыдДокField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПравЖитРФТип : УдЛичнФЛТип {
        
        private string срокРазрField;
        
        public void Fill(RecordDRez drez, ref string err)
        {
            base.Fill(drez, ref err);
            if (!drez.DtSrok.IsEmpty())
                this.СрокРазр = drez.DtSrok.AsString;
        }
        
        public string СрокРазр {
            get {
                return this.срокРазрField;
            }
            set {
                this.срокРазрField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ГражданТип {
        
        private string кодГраждField;
        
        private string оКСМField;
        
        // КодГражд: 1 - гражданин РФ, 2 - иностранный гражданин, 3 - лицо без гражданства
        public void Fill(RecordCitizen citizen, ref string err)
        {
            if (!citizen.KodGr.IsEmpty())
                this.КодГражд = citizen.KodGr.AsString;
            else
                err = err + "Не указан признак гражданства" + Environment.NewLine;
            if (!citizen.IdOKSM.IsEmpty() && !citizen.IdOKSM.IsDefault())
            {
                RecordSpOKSM cod = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(citizen.IdOKSM.Value);
                if (cod != null)
                    this.ОКСМ = cod.Kod.ToString();
                else
                    err = err + "Не введен код Страны гражданства" + Environment.NewLine;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодГражд {
            get {
                return this.кодГраждField;
            }
            set {
                this.кодГраждField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class КонтактТип {
        
        private string номТелField;
        
        private string eMailField;
        
        public void Fill(RecordContact contact, ref string err)
        {
            if (!contact.Telefon.IsEmpty())
                this.НомТел = contact.Telefon.Value;
            if (!contact.Email.IsEmpty())
                this.EMail = contact.Email.Value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел {
            get {
                return this.номТелField;
            }
            set {
                this.номТелField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("E-mail")]
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрРФТипР {
        
        private РегионТип регионField;
        
        private РайонТип районField;
        
        private ГородТип городField;
        
        private НаселПунктТип населПунктField;
        
        private УлицаТип улицаField;
        
        private ДомТип домField;
        
        private КорпусТип корпусField;
        
        private КвартТип квартField;
        
        private string индексField;
        
        public void Fill(ref RecordAdr adr, ref string err)
        {
            if (!adr.Index.IsEmpty())
                this.Индекс = adr.Index.Value;
            this.Регион = new РегионТип();
            if (!adr.Region.IsEmpty())
                this.Регион.КодРегион = adr.Region.Value;
            else
                err = err + "Не указан регион в адресе" + Environment.NewLine;
            if (!adr.Raion.IsEmpty())
                this.Район = new РайонТип { ТипРайон = adr.RaionType.Value, НаименРайон = adr.Raion.Value };
            if (!adr.Gorod.IsEmpty())
                this.Город = new ГородТип { ТипГород = adr.GorodType.Value, НаименГород = adr.Gorod.Value };
            if (!adr.NaselPunkt.IsEmpty())
                this.НаселПункт = new НаселПунктТип { ТипНаселПункт = adr.NaselPunktType.Value, НаименНаселПункт = adr.NaselPunkt.Value };
            if (!adr.Ulica.IsEmpty())
                this.Улица = new УлицаТип { ТипУлица = adr.UlicaType.Value, НаименУлица = adr.Ulica.Value };
            if (!adr.Dom.IsEmpty())
                this.Дом = new ДомТип { НомерДом = adr.Dom.Value };
            if (!adr.Korpus.IsEmpty())
                this.Корпус = new КорпусТип { НомерКорпус = adr.Korpus.Value };
            if (!adr.Kvart.IsEmpty())
                this.Кварт = new КвартТип { НомерКварт = adr.Kvart.Value };
        }
        
        public РегионТип Регион {
            get {
                return this.регионField;
            }
            set {
                this.регионField = value;
            }
        }
        
        public РайонТип Район {
            get {
                return this.районField;
            }
            set {
                this.районField = value;
            }
        }
        
        public ГородТип Город {
            get {
                return this.городField;
            }
            set {
                this.городField = value;
            }
        }
        
        public НаселПунктТип НаселПункт {
            get {
                return this.населПунктField;
            }
            set {
                this.населПунктField = value;
            }
        }
        
        public УлицаТип Улица {
            get {
                return this.улицаField;
            }
            set {
                this.улицаField = value;
            }
        }
        
        public ДомТип Дом {
            get {
                return this.домField;
            }
            set {
                this.домField = value;
            }
        }
        
        public КорпусТип Корпус {
            get {
                return this.корпусField;
            }
            set {
                this.корпусField = value;
            }
        }
        
        public КвартТип Кварт {
            get {
                return this.квартField;
            }
            set {
                this.квартField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Индекс {
            get {
                return this.индексField;
            }
            set {
                this.индексField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class РегионТип {
        
        private string кодРегионField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион {
            get {
                return this.кодРегионField;
            }
            set {
                this.кодРегионField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class РайонТип {
        
        private string типРайонField;
        
        private string наименРайонField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипРайон {
            get {
                return this.типРайонField;
            }
            set {
                this.типРайонField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаименРайон {
            get {
                return this.наименРайонField;
            }
            set {
                this.наименРайонField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ГородТип {
        
        private string типГородField;
        
        private string наименГородField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипГород {
            get {
                return this.типГородField;
            }
            set {
                this.типГородField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаименГород {
            get {
                return this.наименГородField;
            }
            set {
                this.наименГородField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class НаселПунктТип {
        
        private string типНаселПунктField;
        
        private string наименНаселПунктField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипНаселПункт {
            get {
                return this.типНаселПунктField;
            }
            set {
                this.типНаселПунктField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаименНаселПункт {
            get {
                return this.наименНаселПунктField;
            }
            set {
                this.наименНаселПунктField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class УлицаТип {
        
        private string типУлицаField;
        
        private string наименУлицаField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипУлица {
            get {
                return this.типУлицаField;
            }
            set {
                this.типУлицаField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаименУлица {
            get {
                return this.наименУлицаField;
            }
            set {
                this.наименУлицаField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ДомТип {
        
        private string номерДомField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДом {
            get {
                return this.номерДомField;
            }
            set {
                this.номерДомField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class КорпусТип {
        
        private string номерКорпусField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерКорпус {
            get {
                return this.номерКорпусField;
            }
            set {
                this.номерКорпусField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class КвартТип {
        
        private string номерКвартField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерКварт {
            get {
                return this.номерКвартField;
            }
            set {
                this.номерКвартField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрИнТип {
        
        private string оКСМField;
        
        private string адрИнField;
        
        public void Fill(IntField idOKSM, StringField inAdr, ref string err)
        {
            RecordSpOKSM cod = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(idOKSM.Value);
            if (cod != null)
                this.ОКСМ = cod.Kod.ToString();
            else
                err = err + "Не введен код Страны" + Environment.NewLine;
            if (!inAdr.IsEmpty())
                this.АдрИн = inAdr.Value;
            else
                err = err + "Не введен адрес за пределами РФ" + Environment.NewLine;
        }
        public void Fill(RecordAdrObj adrObj, ref string err)
        {
            this.Fill(adrObj.IdOKSM, adrObj.Adr.InAdr, ref err);
        }
        public void Fill(RecordFilBef filBef, ref string err)
        {
            this.Fill(filBef.IdOKSM, filBef.InAdr, ref err);
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрИн {
            get {
                return this.адрИнField;
            }
            set {
                this.адрИнField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛТип : СведЗаявТипСвФЛЗаяв {
        
        // Сведения о ФЛ, для которого адрес может быть не указан
        public void Fill_2(ref RecordFL fl, ref string err, RecordAdrObj adobj)
        {
            this.Fill(ref fl, ref err, adobj);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛНТип : СведЗаявТипСвФЛЗаяв {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПодписТип {
        
        private ФИОТип фИОField;
        
        private string иННФЛField;
        
        private string видСвидField;
        
        // Лицо, засвидетельствовавшее подлинность подписи заявителя
        public void Fill(RecordNotary notary, ref string err)
        {
            if (notary.IdVidNotary.Value > 0)
                this.ВидСвид = notary.IdVidNotary.AsString;
            if (!notary.INN.IsEmpty())
                this.ИННФЛ = notary.INN.Value;
            this.ФИО = new ФИОТип();
            this.ФИО.Fill(notary.FamFL, notary.NameFL, notary.OtchFL, ref err);
        }
        
        public ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВидСвид {
            get {
                return this.видСвидField;
            }
            set {
                this.видСвидField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СведЗаявТип {
        
        private СведЗаявТипСвФЛЗаяв свФЛЗаявField;
        
        private КонтактТип контактField;
        
        public СведЗаявТипСвФЛЗаяв СвФЛЗаяв {
            get {
                return this.свФЛЗаявField;
            }
            set {
                this.свФЛЗаявField = value;
            }
        }
        
        public КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДТип {
        
        private string[] допОКВЭДField;
        
        private string оснОКВЭДField;
        
        // vid: 1 - коды ОКВЭД индивидуального предпринимателя, 2 - юридического лица
        public void Fill(CSRObjectGVxod csrObj, ref string err, int vid = 2)
        {
            this.Fill((vid == 1 ? csrObj.IP[0].OKVED : csrObj.UL[0].OKVED).Where(r => r.IdStatus.Value != 20));
            if (this.ОснОКВЭД == null)
                err = err + "Не указан основной код ОКВЭД" + Environment.NewLine;
        }
        public void Fill(IEnumerable<RecordOKVED> okved)
        {
            var o = okved.Where(r => r.IdTYPE.Value == 1).FirstOrDefault();
            if (o != null)
                this.ОснОКВЭД = o.OKVED.AsString;
            this.ДопОКВЭД = okved.Where(r => r.IdTYPE.Value == 0).Select(r => r.OKVED.AsString).ToArray();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
        public string[] ДопОКВЭД {
            get {
                return this.допОКВЭДField;
            }
            set {
                this.допОКВЭДField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД {
            get {
                return this.оснОКВЭДField;
            }
            set {
                this.оснОКВЭДField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвОКВЭД {
        
        private СвОКВЭДТип свОКВЭДВнесField;
        
        private СвОКВЭДТип свОКВЭДИсклField;
        
        // Коды ОКВЭД ИП: 10 - вносимые, 20 - исключаемые
        public void Fill(CSRObjectGVxod csrObj, ref string err)
        {
            var okved = csrObj.IP[0].OKVED;
            if (okved.Any(r => r.IdStatus.Value == 10))
            {
                this.СвОКВЭДВнес = new СвОКВЭДТип();
                this.СвОКВЭДВнес.Fill(okved.Where(r => r.IdStatus.Value == 10));
            }
            if (okved.Any(r => r.IdStatus.Value == 20))
            {
                this.СвОКВЭДИскл = new СвОКВЭДТип();
                this.СвОКВЭДИскл.Fill(okved.Where(r => r.IdStatus.Value == 20));
            }
            if (this.СвОКВЭДВнес == null && this.СвОКВЭДИскл == null)
                err = err + "Не указаны вносимые или исключаемые коды ОКВЭД" + Environment.NewLine;
        }
        
        public СвОКВЭДТип СвОКВЭДВнес {
            get {
                return this.свОКВЭДВнесField;
            }
            set {
                this.свОКВЭДВнесField = value;
            }
        }
        
        public СвОКВЭДТип СвОКВЭДИскл {
            get {
                return this.свОКВЭДИсклField;
            }
            set {
                this.свОКВЭДИсклField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвУстКапТип {
        
        private СвУстКапТипКодВидКап кодВидКапField;
        
        private decimal размерField;
        
        public void Fill(RecordCapital cap, ref string err)
        {
            if (cap.IdVidKap.Value >= 1 && cap.IdVidKap.Value <= 4)
                this.КодВидКап = (СвУстКапТипКодВидКап)(cap.IdVidKap.Value - 1);
            else
                err = err + "Не указан вид капитала" + Environment.NewLine;
            if (cap.Summa.Value.HasValue)
                this.Размер = (decimal)cap.Summa.Value.Value;
            else
                err = err + "Не указан размер капитала" + Environment.NewLine;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвУстКапТипКодВидКап КодВидКап {
            get {
                return this.кодВидКапField;
            }
            set {
                this.кодВидКапField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Размер {
            get {
                return this.размерField;
            }
            set {
                this.размерField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТипСвЮЛЗалог {
        
        private СвЮЛНТип свЮЛField;
        
        private СвРегИнТип свРегИнField;
        
        public СвЮЛНТип СвЮЛ {
            get {
                return this.свЮЛField;
            }
            set {
                this.свЮЛField = value;
            }
        }
        
        public СвРегИнТип СвРегИн {
            get {
                return this.свРегИнField;
            }
            set {
                this.свРегИнField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТипСвНотЗавер {
        
        private СвЗалогТипСвНотЗаверСвНотариус свНотариусField;
        
        private string номДогЗалогField;
        
        private string датаДогЗалогField;
        
        public СвЗалогТипСвНотЗаверСвНотариус СвНотариус {
            get {
                return this.свНотариусField;
            }
            set {
                this.свНотариусField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомДогЗалог {
            get {
                return this.номДогЗалогField;
            }
            set {
                this.номДогЗалогField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДогЗалог {
            get {
                return this.датаДогЗалогField;
            }
            set {
                this.датаДогЗалогField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТипСвНотЗаверСвНотариус {
        
        private ФИОТип фИОField;
        
        private string иННФЛField;
        
        public ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДержРстрАО {
        
        private СвЮЛТип свРегистрField;
        
        private ФайлДокументСвЮЛДержРстрАОПрДержРстрАО прДержРстрАОField;
        
        // 201 - реестр ведет само общество, 202 - держатель реестра - регистратор
        public void Fill(RecordRDA rda, ref string err)
        {
            switch (rda.IdVidObj.Value)
            {
                case 201:
                    this.ПрДержРстрАО = ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item1;
                    break;
                case 202:
                    this.ПрДержРстрАО = ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item2;
                    if (rda.RULObj.Count() > 0 && !rda.RULObj[0].IsEmptyOrDefault())
                    {
                        this.СвРегистр = new СвЮЛТип();
                        this.СвРегистр.Fill(ref rda.RULObj[0].RUL, ref err);
                    }
                    else
                        err = err + "Не указаны сведения о держателе реестра акционеров" + Environment.NewLine;
                    break;
                default:
                    err = err + "Не указан вид держателя реестра акционеров" + Environment.NewLine;
                    break;
            }
        }
        
        public СвЮЛТип СвРегистр {
            get {
                return this.свРегистрField;
            }
            set {
                this.свРегистрField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛДержРстрАОПрДержРстрАО ПрДержРстрАО {
            get {
                return this.прДержРстрАОField;
            }
            set {
                this.прДержРстрАОField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвКФХ {
        
        private ФИОТип фИОField;
        
        private string оГРНИПField;
        
        private string иННФЛField;
        
        // Глава крестьянского (фермерского) хозяйства
        public void Fill(ref RecordFL fl, ref string err)
        {
            if (!fl.OGRNIP.IsEmpty())
                this.ОГРНИП = fl.OGRNIP.Value;
            else
                err = err + "Не указан ОГРНИП главы крестьянского (фермерского) хозяйства" + Environment.NewLine;
            if (!fl.INN.IsEmpty())
                this.ИННФЛ = fl.INN.Value;
            this.ФИО = new ФИОТип();
            this.ФИО.Fill(ref fl, ref err);
        }
        
        public ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвУпр {
        
        private СвФЛТип свФЛField;
        
        private string оГРНИПField;
        
        private string номТелField;
        
        // Управляющий - индивидуальный предприниматель
        public void Fill(RecordDolgn dl, ref string err)
        {
            if (dl.FLObj.Count() == 0)
            {
                err = err + "Отсутствуют сведения об управляющем" + Environment.NewLine;
                return;
            }
            var fl = dl.FLObj[0];
            if (!fl.FL.OGRNIP.IsEmpty())
                this.ОГРНИП = fl.FL.OGRNIP.Value;
            if (fl.ContactObj.Count() > 0 && !fl.ContactObj[0].Contact.Telefon.IsEmpty())
                this.НомТел = fl.ContactObj[0].Contact.Telefon.Value;
            this.СвФЛ = new СвФЛТип();
            this.СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj.FirstOrDefault());
        }
        
        public СвФЛТип СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел {
            get {
                return this.номТелField;
            }
            set {
                this.номТелField = value;
            }
        }
    }
}
