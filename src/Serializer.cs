/*
 * Converts objects to XML, and XML text back to objects, with XmlSerializer. Each Serialize
 * overload writes the object through a string writer that reports UTF-8. It then either loads the
 * text as a whole XmlDocument, or strips the XML declaration and wraps the text in a caller-named
 * root element, returning that element. Deserialize first rewrites the text character by
 * character, blanking @ and loose & outside tags. It then reads the text through
 * RewritingXmlReader, which alters certain text values and renames some attributes while
 * XmlSerializer reads them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text.RegularExpressions;

namespace renrono.QuickBooksDataExporter
{
    /// <summary>
    /// There are two types of xml serialization: serial-izes off a class and serial-izes off an xml doc.  
    /// </summary>
    public class Serializer
    {
        /// <summary>
        /// Overwritten by the three-argument Serialize and by Deserialize with namespace text from
        /// buildxmlnamespace, so its contents depend on which of them ran last on this instance.
        /// </summary>
        private string _xmladdedstring = @"";
        /// <summary>
        /// An entity such as &amp;amp; or &amp;#38; starting at the position it is matched from.
        /// </summary>
        private static readonly Regex entity = new Regex(@"\G&#?\w+;");
        public XmlDocument Serialize(System.Object Object)
        {
            XmlSerializer s = new XmlSerializer(Object.GetType());
            var sww = new Utf8StringWriter();
            s.Serialize(sww, Object);
            return _textToXML(sww.ToString());
        }
        /// <summary>
        /// Returns the root element of a new document built around the serialized text, e.g. an
        /// InvoiceAddRqType object with InvoiceAddRq becomes
        /// &lt;InvoiceAddRq&gt;&lt;InvoiceAddRqType&gt;...&lt;/InvoiceAddRqType&gt;&lt;/InvoiceAddRq&gt;.
        /// </summary>
        public XmlElement Serialize(System.Object Object,string RootElementName)
        {
            XmlSerializer s = new XmlSerializer(Object.GetType());
            var sww = new Utf8StringWriter();
            s.Serialize(sww, Object);
            return _textToElement(sww.ToString(), RootElementName);
        }
        public XmlElement Serialize(System.Object Object, string RootElementName, string XmlName)
        {
            // Besides the two-argument work, this overload stores namespace text in
            // _xmladdedstring; the returned element is built the same way.
            _xmladdedstring = buildxmlnamespace(XmlName);
            XmlSerializer s = new XmlSerializer(Object.GetType());
            var sww = new Utf8StringWriter();
            s.Serialize(sww, Object);
            return _textToElement(sww.ToString(), RootElementName);
        }

        /// <summary>
        /// This serializer is to be used for xml documents & strings verusus objects. 
        /// </summary>
        /// <param name="XmlString">XmlDocument.OuterXml</param>
        /// <param name="RootElementName">Root Element in theXmlDocument</param>
        /// <returns>a deserialized object</returns>
        public System.Object Deserialize(string XmlString, string RootElementName, Type ObjectType)
        {
            _xmladdedstring = buildxmlnamespace("ALLRESPONSES");
            XmlSerializer s = new XmlSerializer(ObjectType);
            // RootElementName does not wrap the text here; it goes to RewritingXmlReader, which
            // renames attributes whose own names start with it.
            XmlReader reader = makereader(RootElementName, XmlString);
            return s.Deserialize(reader);
        }
        private XmlDocument _textToXML(string XMLAsString)
        {
            XmlDocument x = new XmlDocument();
            x.LoadXml(XMLAsString);
            return x;
        }
        private XmlElement _textToElement(string XMLAsString, string rt)
        {
            XmlDocument x = new XmlDocument();
            // Whitespace nodes from the serializer's indented output are kept in the element.
            x.PreserveWhitespace = true;
            x.LoadXml(buildRootElement(XMLAsString, rt));
            return x.DocumentElement;
        }
        private string buildRootElement(string xmlString, string elementName)
        {
            // The declaration is removed first because it may only appear at the very start of a
            // document and would be invalid inside the new root element.
            xmlString = Regex.Replace(xmlString, @"^\s*<\?xml[^>]*\?>", "");
            // Any literal 'encoding' in single quotes is replaced by 'utf-8'; the double-quoted
            // declaration is already gone after the line above.
            xmlString = xmlString.Replace("'encoding'", "'utf-8'");
            return @"<" + elementName +">" + xmlString + "</" + elementName + ">";
        }

        /// <summary>
        /// We need to go char by char to replace special characters with spaces as they are not valid xml.  
        /// Also, quickbooks clarions 'ampersands' are defined as @ampersand@.  This handles those cases as well.  
        /// </summary>
        private XmlReader makereader(string rootElementName, string xmlString)
        {
            string[] exceptions = { "&" + Environment.NewLine, "&\n", };
            string[] bparans = { "<", };
            string[] eparans = { ">", "/>", "\\>" };
            // intag tracks whether position i is inside markup; test holds the previous and
            // current characters, or only the first character when i is 0.
            bool intag = false;
            int rangedex = 0;
            char[] clist = xmlString.ToCharArray();
            for (int i = 0; i < clist.Length; i++)
            {
                string test = xmlString.Substring(i > 0 ? i - 1 : i, i > 0 ? 2 : 1);
                // The start check runs before the end check, so a < position counts as inside and
                // a > position as outside; characters inside a tag, attribute values included, are
                // never changed.
                foreach (string ss in bparans)
                {
                    if (test.EndsWith(ss))
                    {
                        intag = true;
                        rangedex = ss.Length;
                        break;
                    }
                }
                foreach (string ss in eparans)
                {
                    if (test.EndsWith(ss))
                    {
                        intag = false;
                        break;
                    }
                }
                if (intag == false)
                {
                    // Outside tags every @ becomes a space, and so does every & that does not
                    // begin an entity such as &amp;.
                    if ((clist[i].Equals('@')) || (clist[i].Equals('&') && !entity.IsMatch(xmlString, i)))
                    {
                        // Example: the text A & B@C becomes A   B C, while an &amp; in the same
                        // text stays as it is.
                        clist[i] = ' ';
                    }
                }
                else
                {
                    test = int.TryParse(clist[i].ToString(), out rangedex) == true ? "" : test;
                }
            }
            // Each change swaps one character for one space, so the new text has the same length
            // as the input.
            return new RewritingXmlReader(rootElementName, new StringReader(new string(clist)));
        }
        private string buildxmlnamespace(string tagName)
        {
            // Returns one attribute string, with leading and trailing spaces, declaring the tns
            // prefix built from tagName plus a soap encodingStyle attribute.
            return @" xmlns:tns=""http:\\" + tagName + @".com"" soap:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"" ";
        }
    }

    /// <summary>
    /// Value and LocalName are overridden so that XmlSerializer, reading through this reader, sees
    /// the rewritten values and names.
    /// </summary>
    public class RewritingXmlReader : XmlTextReader
    {
        private string rootel = "";
        public RewritingXmlReader(string rootelement, StringReader strreader) : base(strreader) {
            rootel = rootelement;
        }
        public override string Value
        {
            get
            {
                if (base.HasValue == true)
                {
                    // Boolean.TryParse ignores case, so any value that lowercases to true or false
                    // comes back as written, e.g. TRUE stays TRUE.
                    switch (base.Value.ToLower())
                    {
                        case "true":
                        case "false":
                            if (Boolean.TryParse(base.Value, out _) == false)
                            {
                                return "NA";
                            }
                            else
                            {
                                return base.Value;
                            }
                        // The one fixed date-shaped value in this case label is read as an empty
                        // string.
                        case "9009-09-09":
                            return "";
                        default:
                             return base.Value;
                    }
                }
                else
                {
                    return base.Value;
                }
            }
        }
        public override string LocalName
        {
            get
            {
                // StartsWith with an empty root name matches every node. Among matching nodes only
                // attributes change: the name becomes ChangeID when the rewritten Value is over 36
                // characters and ListID otherwise, e.g. a 40-character value gives ChangeID.
                if (base.LocalName.StartsWith(rootel))
                {
                    switch (base.NodeType.ToString().ToUpper())
                    {
                        case "ELEMENT":
                        case "DOCUMENT_TYPE":
                        case "TEXT":
                        case "WHITESPACE":
                        default:
                            return base.LocalName;
                        case "ATTRIBUTE":
                            return Value.Length > 36 ? "ChangeID" : "ListID";
                            
                    }
                }
                else
                {
                    return base.LocalName;
                }

            }
        }
    }
    /// <summary>
    /// XmlSerializer takes the encoding for its declaration from the writer's Encoding property, so
    /// reporting UTF-8 makes the output say utf-8 although the text is held in a .NET string.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
    }
}
