/*
 * Holds a small in-memory model of an XML document that is filled in, checked against
 * regular-expression formats and then written out with LINQ to XML. rprXMLAttribute and
 * rprXMLElement each keep a name, a string value, a pattern and a required flag. Check returns
 * readable error text, and ToXML returns null for content that should be left out.
 * rprXMLMultiElement holds a list of same-named elements under one wrapper. The typed subclasses
 * register their attributes with fixed patterns in their constructors and keep child elements as
 * public fields. Only АдрРФТипР visits its children in Check and ToXML; ПравЖитРФДок and СвИПТип
 * add cross-field rules through CheckExt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Gnivc.Ais3.Csr.CsrObjects;

using System.Xml.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Contract;

namespace Nabivalka
{
    /// <summary>
    /// One XML attribute whose value is kept as a string and checked against a regex fixed when the
    /// attribute is constructed.
    /// </summary>
    public class rprXMLAttribute : IrprXMLAttribute
    {
        private string name, value, pattern;
        private bool required;

        /// <summary>
        /// Built once from pattern; Pattern has no setter, so the regex and the pattern text always
        /// agree.
        /// </summary>
        System.Text.RegularExpressions.Regex regexp;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }

        public string Pattern { get { return pattern; } }

        /// <summary>
        /// Value starts as "", so an attribute nobody fills counts as blank in Check and ToXML.
        /// </summary>
        public rprXMLAttribute(string inName, string inPattern, bool inRequired)
        {
            name = inName;
            pattern = inPattern;
            regexp = new System.Text.RegularExpressions.Regex(pattern);
            required = inRequired;
            value = "";
        }

        /// <summary>
        /// Returns "" when the attribute is valid, otherwise one message. A blank value is tested
        /// before the regex, so a required attribute with a pattern that allows empty text, such as
        /// ^.{0,10}$, still fails when blank. A blank optional attribute passes whatever its
        /// pattern.
        /// </summary>
        public string Check()
        {
            string ret = "";

            if (string.IsNullOrWhiteSpace(this.Value))
            {
                if (Required)
                {
                    ret = "Отсутствует обязательный реквизит: " + Name;
                }
            }
            else  if(!regexp.IsMatch(value))
            {
                // For example, a КодРегион value of "7" against ^[0-9]{2}$ lands here.
                ret = "Значение \"" + Value + "\" атрибута " + Name + " не удовлетворяет формату "+ pattern;
            }

            return ret;
        }

        /// <summary>
        /// Hook for extra rules; the base attribute adds none.
        /// </summary>
        public virtual string CheckExt()
        {
            return "";
        }

        /// <summary>
        /// A required attribute is emitted even when blank, giving name="". An optional blank one
        /// yields null so callers can skip it.
        /// </summary>
        public XAttribute ToXML()
        {
            XAttribute opt = null;

            if (required || !string.IsNullOrWhiteSpace(value))
            {
                opt = new XAttribute(name, value);
            }

            return opt;
        }


    }

    /// <summary>
    /// One XML element with a text value and a dictionary of attributes keyed by attribute name.
    /// Dictionary.Add throws if a subclass registers the same name twice.
    /// </summary>
    public class rprXMLElement : IrprXMLElement
    {
        private string name;
        private string value;
        private string pattern;
        private bool required;

        public Dictionary<string, rprXMLAttribute> Attributes;

        System.Text.RegularExpressions.Regex regexp;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        public string Pattern { get { return pattern; } }
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }

        /// <summary>
        /// An empty pattern builds a regex that matches any string. With it, the value is never
        /// format-checked and the missing-value message below is never produced.
        /// </summary>
        public rprXMLElement(string inName, bool InRequired)
            : this(inName, InRequired, "")
        {
        }

        public rprXMLElement(string inName, bool InRequired, string InPattern)
        {
            name = inName;
            value = "";
            required = InRequired;
            pattern = InPattern;
            regexp = new System.Text.RegularExpressions.Regex(pattern);
            Attributes = new Dictionary<string, rprXMLAttribute>();
        }

        /// <summary>
        /// Goes through the virtual Check(string), so a subclass override such as АдрРФТипР's is
        /// used here too.
        /// </summary>
        public virtual string Check()
        {
            return Check("");
        }

        /// <summary>
        /// Returns all messages for the value and the attributes, each line prefixed with the path
        /// and ending in \r\n. For example, Check("Файл/СвИП") with a blank ИННФЛ gives "Файл/СвИП:
        /// Отсутствует обязательный реквизит: ИННФЛ\r\n".
        /// </summary>
        public virtual string Check(string XPath)
        {
            // An optional element that would not be written out is not checked at all, so its
            // required attributes raise no errors. ToXML is virtual, so an override decides what
            // counts as absent.
            if (!Required && ToXML() == null)
                return "";
            // The trimmed path plus ": " becomes the prefix of every message line.
            XPath = XPath.Trim() + ": ";
            StringBuilder sb = new StringBuilder("");
            

            if (!string.IsNullOrWhiteSpace(Value))
            {
                if (!regexp.IsMatch(this.value))
                {
                    sb.Append(XPath + "Значение элемента \"" + Value + "\" не удовлетворяет формату " + pattern + "\r\n");
                }
            }
            else if (!string.IsNullOrWhiteSpace(Pattern))
            {
                // Only reached with a non-empty pattern, since the value is blank.
                sb.Append(XPath + "Отсутствует значение обязательного элемента \r\n");
            }

            string s;
            // Each attribute applies its own blank and required rule; only non-empty messages are
            // kept.
            foreach (KeyValuePair<string, rprXMLAttribute> attr in Attributes)
            {
                s = attr.Value.Check();
                if (!string.IsNullOrWhiteSpace(s))
                {
                sb.Append(XPath + s + "\r\n");
                    

                }

            }

            return sb.ToString() ;
        }

        /// <summary>
        /// Base rule set is empty; subclasses override the overload that has the rule they need.
        /// </summary>
        public virtual string CheckExt()
        {
            return CheckExt("");
        }

        public virtual string CheckExt(string XPath)
        {
            return "";
        
        }

        /// <summary>
        /// Builds the element, adds every attribute that produces XML, then drops the whole element
        /// if it carries nothing.
        /// </summary>
        public virtual XElement ToXML()
        {
            XElement nd = new XElement(name, value);
            if (Attributes.Count != 0)
            {
                XAttribute attr;

                foreach (KeyValuePair<string, rprXMLAttribute> attribute in Attributes)
                {
                    attr = attribute.Value.ToXML();
                    if (attr != null)
                        nd.Add(attr);
                }
                
            }

            // Required attributes are emitted with "", so they do not count as content. An element
            // whose only attributes are blank required ones still becomes null unless it has a
            // value or child elements.
            if (string.IsNullOrWhiteSpace(nd.Value) && !nd.Attributes().Any(a => a.Value != "") && !nd.HasElements) nd = null;

            return nd; 
        }
    }

    /// <summary>
    /// A repeated element: each entry in Nodes shares the same name, required flag and pattern, and
    /// ToXML nests them under one wrapper of that name.
    /// </summary>
    public class rprXMLMultiElement
    {
        private string name;
        private string value;
        private string pattern;
        private bool required;

        public List<rprXMLElement> Nodes;

        System.Text.RegularExpressions.Regex regexp;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        public string Pattern { get { return pattern; } }
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }

        public rprXMLMultiElement(string inName, bool InRequired)
            : this(inName, InRequired, "")
        {
        }

        public rprXMLMultiElement(string inName, bool InRequired, string InPattern)
        {
            name = inName;
            value = "";
            required = InRequired;
            pattern = InPattern;
            regexp = new System.Text.RegularExpressions.Regex(pattern);
            Nodes = new List<rprXMLElement>();
        }

        /// <summary>
        /// The new node is returned so the caller can fill its value and attributes.
        /// </summary>
        public rprXMLElement Add()
        {
            Nodes.Add(new rprXMLElement(name, required, pattern));
            return Nodes[Nodes.Count - 1];
        }

        /// <summary>
        /// Checks each node under the path with its index in brackets. For XPath "ДопОКВЭД", node
        /// 1's messages are collected under "ДопОКВЭД[1]".
        /// </summary>
        public string Check(string XPath)
        {
            StringBuilder sb = new StringBuilder("");
            
            for (int i = 0; i < Nodes.Count; i++)
            {
                string s = "";
                s = Nodes[i].Check(XPath+"["+i.ToString()+"]");
                if (!string.IsNullOrWhiteSpace(s))
                {
                    // Node messages already end in \r\n, so each appended block ends with an empty
                    // line.
                    sb.Append(XPath + "[" + i.ToString() + "]/" + s + "\r\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Calls CheckExt(string) on each node; for plain rprXMLElement nodes that returns "".
        /// </summary>
        public virtual string CheckExt(string XPath)
        {
            StringBuilder sb = new StringBuilder("");

            for (int i = 0; i < Nodes.Count; i++)
            {
                string s = "";
                s = Nodes[i].CheckExt(XPath + "[" + i.ToString() + "]");
                if (!string.IsNullOrWhiteSpace(s))
                {
                    sb.Append(XPath + "[" + i.ToString() + "]/" + s + "\r\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The wrapper is created only when the first node yields XML, so a list with no nodes, or
        /// only empty nodes, returns null. Two filled nodes named ДопОКВЭД give
        /// &lt;ДопОКВЭД&gt;&lt;ДопОКВЭД&gt;…&lt;/ДопОКВЭД&gt;&lt;ДопОКВЭД&gt;…&lt;/ДопОКВЭД&gt;&lt;/ДопОКВЭД&gt;.
        /// </summary>
        public XContainer ToXML()
        {
            XContainer s = null; 

            
            foreach (rprXMLElement node in Nodes)
            {
                XElement x = node.ToXML();
                if (x != null)
                    (s = s ?? new XElement(name)).Add(x);
            }

            return s;
        }

    }

    /// <summary>
    /// Surname and first name are required and allow 1–60 characters of any kind. Отчество is
    /// optional, so blank is accepted and it is left out of the XML.
    /// </summary>
    public class ФИОТип : rprXMLElement
    {
        public ФИОТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("Фамилия", new rprXMLAttribute("Фамилия", @"^.{1,60}$", true));
            Attributes.Add("Имя", new rprXMLAttribute("Имя", @"^.{1,60}$", true));
            Attributes.Add("Отчество", new rprXMLAttribute("Отчество", @"^.{0,60}$", false));
        }


    }

    /// <summary>
    /// Both contact attributes are optional. When both are blank and the element has no value, the
    /// element drops out of the XML.
    /// </summary>
    public class КонтактТип : rprXMLElement
    {
        public КонтактТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("НомТел", new rprXMLAttribute("НомТел", @"^.{0,20}$", false));
            Attributes.Add("E-mail", new rprXMLAttribute("E-mail", @"^.{0,45}$", false));
        }
    }

    /// <summary>
    /// КодРегион must be exactly two digits and is required; НаимРегион may be omitted.
    /// </summary>
    public class РегионТип : rprXMLElement
    {
        public РегионТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("КодРегион", new rprXMLAttribute("КодРегион", @"^[0-9]{2}$", true));
            Attributes.Add("НаимРегион", new rprXMLAttribute("НаимРегион", @"^.{0,100}$", false));
        }
    }

    /// <summary>
    /// Type and name are required. КодАдрОбКладр is either empty or exactly 11 digits.
    /// </summary>
    public class РайонТип : rprXMLElement
    {
        public РайонТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипРайон", new rprXMLAttribute("ТипРайон", @"^.{1,10}$", true));
            Attributes.Add("НаименРайон", new rprXMLAttribute("НаименРайон", @"^.{1,40}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^[0-9]{11}$", false));
        }
    }

    /// <summary>
    /// Both attributes are required even though their patterns allow empty text, so Check still
    /// reports them when blank.
    /// </summary>
    public class ГородТип : rprXMLElement
    {
        public ГородТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипГород", new rprXMLAttribute("ТипГород", @"^.{0,10}$", true));
            Attributes.Add("НаименГород", new rprXMLAttribute("НаименГород", @"^.{0,40}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^[0-9]{11}$", false));

        }
    }

    /// <summary>
    /// Only the name is required here. КодАдрОбКладр takes 11 or 15 digits, one more length than in
    /// Район and Город.
    /// </summary>
    public class НаселПунктТип : rprXMLElement
    {
        public НаселПунктТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипНаселПункт", new rprXMLAttribute("ТипНаселПункт", @"^.{0,10}$", false));
            Attributes.Add("НаименНаселПункт", new rprXMLAttribute("НаименНаселПункт", @"^.{1,255}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^([0-9]{11}|[0-9]{15})$", false));
        }
    }

    public class УлицаТип : rprXMLElement
    {
        public УлицаТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипУлица", new rprXMLAttribute("ТипУлица", @"^.{0,10}$", false));
            Attributes.Add("НаименУлица", new rprXMLAttribute("НаименУлица", @"^.{1,255}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^([0-9]{11}|[0-9]{15})$", false));
        }
    }

    /// <summary>
    /// The building number is required, up to 50 characters. Its КодАдрОбКладр, when given, has 19
    /// digits.
    /// </summary>
    public class ДомТип : rprXMLElement
    {
        public ДомТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипДом", new rprXMLAttribute("ТипДом", @"^.{0,10}$", false));
            Attributes.Add("НомерДом", new rprXMLAttribute("НомерДом", @"^.{1,50}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^[0-9]{19}$", false));
        }
    }

    public class КорпусТип : rprXMLElement
    {
        public КорпусТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипКорпус", new rprXMLAttribute("ТипКорпус", @"^.{0,10}$", false));
            Attributes.Add("НомерКорпус", new rprXMLAttribute("НомерКорпус", @"^.{1,50}$", true));
            Attributes.Add("КодАдрОбКладр", new rprXMLAttribute("КодАдрОбКладр", @"^$|^[0-9]{19}$", false));

        }
    }

    /// <summary>
    /// Has no КодАдрОбКладр attribute, unlike the other address parts.
    /// </summary>
    public class КвартТип : rprXMLElement
    {
        public КвартТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("ТипКварт", new rprXMLAttribute("ТипКварт", @"^.{0,10}$", false));
            Attributes.Add("НомерКварт", new rprXMLAttribute("НомерКварт", @"^.{1,50}$", true));
        }
    }

    /// <summary>
    /// Russian address: its own optional Индекс attribute plus eight child parts. Unlike the base
    /// class, its Check and ToXML walk each child in a fixed order.
    /// </summary>
    public class АдрРФТипР : rprXMLElement
    {
        /// <summary>
        /// Only Регион is required, so it is checked even when empty; the other parts are checked
        /// only when they would be written out.
        /// </summary>
        public РегионТип Регион = new РегионТип("Регион", true, "");
        public РайонТип Район = new РайонТип("Район", false, "");
        public ГородТип Город = new ГородТип("Город", false, "");
        public НаселПунктТип НаселПункт = new НаселПунктТип("НаселПункт", false, "");
        public УлицаТип Улица = new УлицаТип("Улица", false, "");
        public ДомТип Дом = new ДомТип("Дом", false, "");
        public КорпусТип Корпус = new КорпусТип("Корпус", false, "");
        public КвартТип Кварт = new КвартТип("Кварт", false, "");
        public АдрРФТипР(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            // Индекс is either empty or exactly six digits, as in "101000".
            Attributes.Add("Индекс", new rprXMLAttribute("Индекс", @"^$|^[0-9]{6}$", false));
        }

        /// <summary>
        /// The base check runs first, then each child with its element name added to the path. This
        /// order matches the order used in ToXML.
        /// </summary>
        public override string Check(string XPath)
        {
            StringBuilder sb = new StringBuilder("");
            // A "\r\n" is appended even when the base check returns "", so the result always
            // contains at least a line break.
            sb.Append(base.Check(XPath)+"\r\n");
            sb.Append(Регион.Check(XPath+"/Регион"));
            sb.Append(Район.Check(XPath+"/Район"));
            sb.Append(Город.Check(XPath+"/Город"));
            sb.Append(НаселПункт.Check(XPath+"/НаселПункт"));
            sb.Append(Улица.Check(XPath+"/Улица"));
            sb.Append(Дом.Check(XPath+"/Дом"));
            sb.Append(Корпус.Check(XPath+"/Корпус"));
            sb.Append(Кварт.Check(XPath+"/Кварт"));
            return sb.ToString();
        }

        /// <summary>
        /// Always returns an element, so the base Check never skips an optional address as absent.
        /// </summary>
        public override XElement ToXML()
        {
            // base.ToXML returns null when Индекс is blank and there is no value; a bare element
            // is made so the children still have a parent.
            XElement nd = base.ToXML() ?? new XElement(Name);
            // Children whose ToXML returns null add nothing, because LINQ to XML ignores null
            // content.
            nd.Add(Регион.ToXML());
            nd.Add(Район.ToXML());
            nd.Add(Город.ToXML());
            nd.Add(НаселПункт.ToXML());
            nd.Add(Улица.ToXML());
            nd.Add(Дом.ToXML());
            nd.Add(Корпус.ToXML());
            nd.Add(Кварт.ToXML());
            return nd;
        }


    }

    /// <summary>
    /// КодГражд accepts only 1, 2 or 3. ОКСМ is either empty or three digits.
    /// </summary>
    public class ГражданТип : rprXMLElement
    {
        public ГражданТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("КодГражд", new rprXMLAttribute("КодГражд", @"^(1|2|3)$", true));
            Attributes.Add("ОКСМ", new rprXMLAttribute("ОКСМ", @"^$|^[0-9]{3}$", false));
            Attributes.Add("НаимСтран", new rprXMLAttribute("НаимСтран", @"^.{0,255}$", false));
        }
    }

    /// <summary>
    /// Identity document attributes. ДатаДок must be dd.mm.yyyy with a year from 1800 to 2099.
    /// </summary>
    public class УдЛичнИнТипР : rprXMLElement
    {
        public УдЛичнИнТипР(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {

            Attributes.Add("КодВидДок", new rprXMLAttribute("КодВидДок", @"^[0-9]{2}$", true));
            Attributes.Add("НаимДок", new rprXMLAttribute("НаимДок", @"^.{0,100}$", false));
            Attributes.Add("СерНомДок", new rprXMLAttribute("СерНомДок", @"^.{1,25}$", true));
            // Days 01–29 are accepted for any month, 30 for any month but 02, and 31 only for the
            // months with 31 days. So "30.02.2020" fails, while "29.02.2001" passes because leap
            // years are not checked.
            Attributes.Add("ДатаДок", new rprXMLAttribute("ДатаДок", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
            Attributes.Add("ВыдДок", new rprXMLAttribute("ВыдДок", @"^.{1,255}$", true));
        }
    }

    /// <summary>
    /// Same attributes as УдЛичнИнТипР plus an optional КодВыдДок, which is either empty or exactly
    /// seven characters of any kind.
    /// </summary>
    public class УдЛичнТипР : rprXMLElement
    {

        public УдЛичнТипР(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
            Attributes.Add("КодВидДок", new rprXMLAttribute("КодВидДок", @"^[0-9]{2}$", true));
            Attributes.Add("НаимДок", new rprXMLAttribute("НаимДок", @"^.{0,100}$", false));
            Attributes.Add("СерНомДок", new rprXMLAttribute("СерНомДок", @"^.{1,25}$", true));
            Attributes.Add("ДатаДок", new rprXMLAttribute("ДатаДок", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
            Attributes.Add("ВыдДок", new rprXMLAttribute("ВыдДок", @"^.{1,255}$", true));
            // Any seven characters pass, so "123-456" is accepted.
            Attributes.Add("КодВыдДок", new rprXMLAttribute("КодВыдДок", @"^$|^.{7}$", false));
        }

    }

    /// <summary>
    /// Holds only a text value, which CheckExt in ПравЖитРФДок reads directly.
    /// </summary>
    public class СрокРазрТип : rprXMLElement
    {
        public СрокРазрТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
        }

    }

    public class ДатаДействТип : rprXMLElement
    {
        public ДатаДействТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
        }

    }

    /// <summary>
    /// Residence-right document: four required attributes, plus two value-only children of which
    /// exactly one must be filled.
    /// </summary>
    public class ПравЖитРФДок : rprXMLElement
    {
        /// <summary>
        /// Neither child is added by the base ToXML or Check, so they appear in the output only if
        /// a caller writes them.
        /// </summary>
        public СрокРазрТип СрокРазр = new СрокРазрТип("СрокРазр", false, "");
        public ДатаДействТип ДатаДейств = new ДатаДействТип("ДатаДейств", false, "");

        public ПравЖитРФДок(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
                Attributes.Add("КодВидДок", new rprXMLAttribute("КодВидДок", @"^[0-9]{2}$", true));
                Attributes.Add("СерНомДок", new rprXMLAttribute("СерНомДок", @"^.{1,25}$", true));
                Attributes.Add("ДатаДок", new rprXMLAttribute("ДатаДок", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
                Attributes.Add("ВыдДок", new rprXMLAttribute("ВыдДок", @"^.{1,255}$", true));
        }

        /// <summary>
        /// Overrides only the parameterless overload, so rprXMLMultiElement, which calls
        /// CheckExt(string), does not reach this rule.
        /// </summary>
        public override string CheckExt()
        {
            
            string s = "";

            // Both blank sets the message; the next test sets the same text when both are filled.
            // Exactly one non-blank value returns "".
            if (string.IsNullOrWhiteSpace(СрокРазр.Value) & string.IsNullOrWhiteSpace(ДатаДейств.Value))
            {
                  s = "Должен быть указан либо СрокРазр, либо ДатаДейств";
            }

            // & evaluates both sides, which changes nothing here because IsNullOrWhiteSpace has no
            // side effects.
            if (!string.IsNullOrWhiteSpace(СрокРазр.Value) & !string.IsNullOrWhiteSpace(ДатаДейств.Value))
            {
                s = "Должен быть указан либо СрокРазр, либо ДатаДейств";
            }

            

            return s;

        }

    }

    /// <summary>
    /// Has no attributes of its own; its two required children are reached only by code that visits
    /// them directly, such as СвИПТип.CheckExt.
    /// </summary>
    public class ДокИнФЛТип : rprXMLElement
    {
        /// <summary>
        /// Required is true, yet the base ToXML still returns null for it when it carries nothing,
        /// and СвИПТип relies on that.
        /// </summary>
        public УдЛичнИнТипР УЛДокИн = new УдЛичнИнТипР("УЛДокИн", true, "");
        public ПравЖитРФДок ПравЖитРФ = new ПравЖитРФДок("ПравЖитРФ", true, "");

        public ДокИнФЛТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
            
        }

    }

    public class ДопОКВЭДТип : rprXMLElement
    {
        public ДопОКВЭДТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
            
        }

    }

    /// <summary>
    /// Main activity code with optional repeated additional codes.
    /// </summary>
    public class СвОКВЭДТип : rprXMLElement
    {
        /// <summary>
        /// Nodes are added through ДопОКВЭД.Add(); the base ToXML and Check of this type do not
        /// include them.
        /// </summary>
        public rprXMLMultiElement ДопОКВЭД=new rprXMLMultiElement("ДопОКВЭД", false, "");
        public СвОКВЭДТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
            // Accepts two digits followed by one, two, three or four more digits in dotted groups:
            // "47.1", "47.11", "47.11.1" or "47.11.12".
            Attributes.Add("ОснОКВЭД", new rprXMLAttribute("ОснОКВЭД", @"^[0-9]{2}\.[0-9]{1}$|^[0-9]{2}\.[0-9]{2}$|^[0-9]{2}\.[0-9]{2}\.[0-9]{1}$|^[0-9]{2}\.[0-9]{2}\.[0-9]{2}$", true));
        }

    }

    /// <summary>
    /// Individual's details. The base ToXML and Check cover only ИННФЛ, Пол and the element value,
    /// not the child fields below.
    /// </summary>
    public class СвИПТип : rprXMLElement
    {
        /// <summary>
        /// ФИОРус, СвРожд, СвГражд and АдрМЖРФ are marked required. Their own Check runs in full
        /// even when they are blank.
        /// </summary>
        public ФИОТип ФИОРус = new ФИОТип("ФИОРус", true, "");
        public ФИОТип ФИОЛат = new ФИОТип("ФИОЛат", false, "");
        public СведРождТип СвРожд = new СведРождТип("СвРожд", true, "");
        public ГражданТип СвГражд = new ГражданТип("СвГражд", true, "");
        public АдрРФТипР АдрМЖРФ = new АдрРФТипР("АдрМЖРФ", true, "");
        public КонтактТип Контакт = new КонтактТип("Контакт", false, "");
        public УдЛичнТипР УдЛичнФЛ = new УдЛичнТипР("УдЛичнФЛ", false, "");
        public ДокИнФЛТип ДокИнФЛ = new ДокИнФЛТип("ДокИнФЛ", false, "");

        public СвИПТип(string myName, bool inRequired, string inPattern)
            : base(myName, inRequired, inPattern)
        {
            // ИННФЛ is 12 digits and must not start with "00". "012345678901" passes and
            // "001234567890" fails.
            Attributes.Add("ИННФЛ", new rprXMLAttribute("ИННФЛ", @"^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", true));
            Attributes.Add("Пол", new rprXMLAttribute("Пол", @"^(1|2)$", false));
        }

        /// <summary>
        /// Exactly one identity source must produce XML, either УдЛичнФЛ or the УЛДокИн inside
        /// ДокИнФЛ. Neither or both set the same message.
        /// </summary>
        public override string CheckExt()
        {

            string s = "";

            // ДокИнФЛ has no attributes of its own; it is given when its УЛДокИн is.
            if (УдЛичнФЛ.ToXML() == null & ДокИнФЛ.УЛДокИн.ToXML() == null)
            {
                s = "Должен быть указан либо УдЛичнФЛ, либо ДокИнФЛ";
            }

            // ToXML is called again instead of reusing the first results; the values cannot change
            // between the two calls.
            if (УдЛичнФЛ.ToXML() != null & ДокИнФЛ.УЛДокИн.ToXML() != null)
            {
                s = "Должен быть указан либо УдЛичнФЛ, либо ДокИнФЛ";
            }



            return s;

        }

    }

    /// <summary>
    /// ДатаРожд uses the same day, month and year rules as the document dates above and is
    /// required. МестоРожд is optional.
    /// </summary>
    public class СведРождТип : rprXMLElement
    {
        public СведРождТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
            Attributes.Add("ДатаРожд", new rprXMLAttribute("ДатаРожд", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
            Attributes.Add("МестоРожд", new rprXMLAttribute("МестоРожд", @"^.{0,255}$", false));
        }
    }

    /// <summary>
    /// Carries only a text value; it has no attributes and no extra rules.
    /// </summary>
    public  class СпВыдДокТип : rprXMLElement
    {
        public СпВыдДокТип(string myName, bool inRequired, string InPattern)
            : base(myName, inRequired, InPattern)
        {
        }
    }

}
