using System;
using System.Linq;
using System.Xml.Serialization;
using Gnivc.Ais3.Csr.CsrObjects;

namespace Export13002
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]

    public class ФайлДокумент
    {

        private Common_RO_R.СвЮЛТип свЮЛField;

        private ФайлДокументСвФилПред[] свФилПредField;

        private ФайлДокументЗаявитель заявительField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        public ФайлДокумент() 
        {
            this.датаДокField = DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Gnivc.Ais3.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new Common_RO_R.СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            CSRObjectUL ul = csrObj.UL[0];

            if (ul.Fil.Count() > 0)
            {
                this.СвФилПред = new ФайлДокументСвФилПред[ul.Fil.Count()];
                for (int c = 0; c < ul.Fil.Count(); c++)
                {
                    RecordFil fil = ul.Fil[c];
                    this.СвФилПред[c] = new ФайлДокументСвФилПред();
                    ФайлДокументСвФилПред filPred = this.СвФилПред[c];

                    switch (fil.IdVidObj.Value)
                    {
                        case 100080:
                            filPred.ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            filPred.ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }

                    switch (fil.IdStatus.Value)
                    {
                        case 0:
                            filPred.ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!fil.NameP.IsEmpty())
                            {
                                filPred.НаимФилПред = fil.NameP.Value;
                            }
                            if (fil.AdrObj.Count() > 0)
                            {
                                if (fil.AdrObj[0].IdOKSM.IsDefault() || fil.AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                    adrRF.Fill(ref fil.AdrObj[0].Adr, ref errMes);
                                    filPred.Item = adrRF;
                                }
                                else
                                {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(fil.AdrObj[0], ref errMes);
                                    filPred.Item = adrIn;
                                }
                            }
                            break;
                        case 1:
                            filPred.ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            filPred.НаимФилПред = fil.FilBef.NameP.Value;
                            if (!fil.FilBef.Adr.IsEmptyOrDefault())
                            {
                                Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                adrRF.Fill(ref fil.FilBef.Adr, ref errMes);
                                filPred.Item = adrRF;
                            }
                            else if (!fil.FilBef.IdOKSM.IsDefault() && !fil.FilBef.InAdr.IsEmpty())
                            {
                                Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                adrIn.Fill(fil.FilBef, ref errMes);
                                filPred.Item = adrIn;
                            }
                            break;
                        case 2:
                            filPred.ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            filPred.НаимФилПред = fil.FilBef.NameP.Value;
                            if (!fil.FilBef.Adr.IsEmptyOrDefault())
                            {
                                Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                adrRF.Fill(ref fil.FilBef.Adr, ref errMes);
                                filPred.Item = adrRF;
                            }
                            else if (!fil.FilBef.IdOKSM.IsDefault() && !fil.FilBef.InAdr.IsEmpty())
                            {
                                Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                adrIn.Fill(fil.FilBef, ref errMes);
                                filPred.Item = adrIn;
                            }
                            filPred.СвФилПредИ = new ФайлДокументСвФилПредСвФилПредИ();
                            if (!fil.NameP.IsEmpty())
                            {
                                filPred.СвФилПредИ.НаимФилПредИ = fil.NameP.Value;
                            }
                            if (fil.AdrObj.Count() > 0)
                            {
                                if (fil.AdrObj[0].IdOKSM.IsDefault() || fil.AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    Common_RO_R.АдрРФТипР adrRF = new Common_RO_R.АдрРФТипР();
                                    adrRF.Fill(ref fil.AdrObj[0].Adr, ref errMes);
                                    filPred.СвФилПредИ.Item = adrRF;
                                }
                                else
                                {
                                    Common_RO_R.АдрИнТип adrIn = new Common_RO_R.АдрИнТип();
                                    adrIn.Fill(fil.AdrObj[0], ref errMes);
                                    filPred.СвФилПредИ.Item = adrIn;
                                }
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                }
            }

            if (ul.GOtpr.Count() > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель();
                int n = ul.GOtpr[0].Num.Value;
                RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();
                this.Заявитель.Fill(ul.GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, notary);
            }
        }

        /// <remarks/>
        public Common_RO_R.СвЮЛТип СвЮЛ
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
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
        public ФайлДокументСвФилПред[] СвФилПред
        {
            get
            {
                return this.свФилПредField;
            }
            set
            {
                this.свФилПредField = value;
            }
        }

        /// <remarks/>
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
    }
}
