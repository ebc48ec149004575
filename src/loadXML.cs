/*
 * Reads settings out of an XML configuration that is held as a string in
 * MainWindow.MyGlobals.xmlconfiguration, with one public method per setting or list. Every method
 * parses that string again with its own XmlDocument, so the calls need no particular order and
 * share nothing beyond the field captured at construction. The list methods take the first element
 * with a given tag name and collect the non-blank text of its children, dropping exact duplicates.
 * The scalar methods read one direct child of a root element named root by absolute XPath. Any
 * failure in parsing or lookup is swallowed and becomes an empty list or a fixed default string
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Config_SCCMTSPSI
{
    class loadXML
    {
        /// <summary>
        /// Copied from the global once, when the instance is built. Strings are immutable, so a
        /// later reassignment of the global is not seen here and a new loadXML is needed to read
        /// changed configuration. The field holds XML markup rather than a path, because every
        /// method hands it to LoadXml, which parses a string.
        /// </summary>
        string xmllocation = MainWindow.MyGlobals.xmlconfiguration;
        /// <summary>
        /// Empty on purpose: the field initializer above has already copied the configuration
        /// string before this body runs.
        /// </summary>
        public loadXML()
        {
        }

        //configure the get- methods to your XML
        #region configuremethods
        //winpeinstances
        public List<string> getwinpeinstances()
        {
            // Collects the text of each child of the first winpeinstances element and keeps the
            // values whose trimmed text is non-blank.
            try
            {
                XmlDocument loadxml = new XmlDocument();
                // A null resolver keeps LoadXml from fetching any external DTD or entity that the
                // markup refers to; every method below uses the same setting.
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // GetElementsByTagName searches the whole document, so the element may sit at any
                // depth; only the first match is read below and any later ones are ignored.
                XmlNodeList xn = loadxml.GetElementsByTagName("winpeinstances");
                List<string> returnvalues = new List<string>();
                // If there is no winpeinstances element, xn[0] is null and reading ChildNodes
                // throws, which the outer catch turns into an empty list.
                foreach (XmlNode xnn in xn[0].ChildNodes)
                {
                    try
                    {
                        string loadvalue = "";
                        // InnerText joins all descendant text, so a child that has nested elements
                        // contributes their combined text as a single value.
                        try { loadvalue = xnn.InnerText; }
                        catch { }
                        if (loadvalue.Trim() != "")
                        {
                            returnvalues.Add(loadvalue);
                        }
                    }
                    catch
                    {
                    }
                }
                // Values are stored untrimmed and strings compare ordinally, so Distinct drops
                // only exact repeats: children "PE1", "PE1", " PE1" and "pe1" give "PE1", " PE1"
                // and "pe1".
                return returnvalues.Distinct().ToList();
            }
            catch
            {
                // Reached when the string is null or malformed or the tag is absent; callers
                // always get a list, never null.
                return new List<string>();
            }
        }

        //extensionattribs
        public List<Tuple<int, string>> getextattribs()
        {
            // Builds (number, text) pairs from the children of the first extattribs element,
            // taking the number from each child's element name with the word extensionattribute
            // removed.
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNodeList xn = loadxml.GetElementsByTagName("extattribs");
                List<Tuple<int, string>> returnvalues = new List<Tuple<int, string>>();
                foreach (XmlNode xnn in xn[0].ChildNodes)
                {
                    try
                    {
                        int loadkeycode = 0;
                        // Trace: a child named extensionattribute12 leaves "12", so the key is 12.
                        // A name that is exactly extensionattribute, or has no digits, leaves text
                        // that Convert.ToInt32 rejects, and so does an overflowing number such as
                        // extensionattribute99999999999; in each case the catch keeps the key at
                        // 0. Replace is case-sensitive, so ExtensionAttribute5 also fails to
                        // parse.
                        try { loadkeycode = Convert.ToInt32(xnn.Name.Replace("extensionattribute", "").Trim()); }
                        catch { }
                        string loadvalue = "";
                        try { loadvalue = xnn.InnerText; }
                        catch { }
                        // Only keys above zero are kept, so failed parses, extensionattribute0 and
                        // negative names such as extensionattribute-3 are dropped, along with
                        // children whose text is blank.
                        if (loadkeycode > 0 && loadvalue.Trim() != "")
                        {
                            // Unlike the plain lists, the text is trimmed before it is stored, so
                            // " Sales " and "Sales" under the same key collapse into one pair.
                            returnvalues.Add(Tuple.Create(loadkeycode, loadvalue.Trim()));
                        }
                    }
                    catch
                    {
                    }
                }
                // Tuples compare component by component, so Distinct removes only pairs whose key
                // and text both match; two different texts under the same key are both kept.
                return returnvalues.Distinct().ToList();
            }
            catch
            {
                return new List<Tuple<int, string>>();
            }
        }





        //multi data disk thingy
        public List<Tuple<String, String, String>> getdatavols()
        {
            // Returns one triple per child of the first datavols element: the child's element
            // name, then the first two parts of its text split on a vertical bar.
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNodeList xn = loadxml.GetElementsByTagName("datavols");
                List<Tuple<String, String, String>> returnvalues = new List<Tuple<String, String, String>>();
                foreach (XmlNode xnn in xn[0].ChildNodes)
                {
                    try {
                        String loadkeycode = "";
                        // For an element, Name is its tag, so the child's tag itself becomes the
                        // first item of the triple.
                        try { loadkeycode = xnn.Name; } catch { }
                        String loadvalue = "";
                        try { loadvalue = xnn.InnerText; } catch { }
                        if (loadvalue.Trim() != "") {
                            String loadvolumefs = "";
                            String loadvolumelbl = "";
                            // Trace: "NTFS|Data" splits into "NTFS" and "Data". "NTFS" alone has
                            // no second part, so indexing [1] throws, the catch leaves the label
                            // empty and the entry is skipped. Any parts after the second, as in
                            // "NTFS|Data|X", are ignored.
                            try { loadvolumefs = loadvalue.Split('|')[0]; } catch { }
                            try { loadvolumelbl = loadvalue.Split('|')[1]; } catch { }
                            // All three parts must be non-blank after trimming but are stored
                            // untrimmed, so " NTFS|Data" keeps its leading space in the
                            // file-system item.
                            if (loadkeycode.Trim() != "" && loadvolumefs.Trim() != "" && loadvolumelbl.Trim() != "") {
                                returnvalues.Add(Tuple.Create(loadkeycode, loadvolumefs, loadvolumelbl));
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // A triple is dropped as a duplicate only when the name, file system and label all
                // match exactly.
                return returnvalues.Distinct().ToList();
            }
            catch
            {
                return new List<Tuple<String, String, String>>();
            }
        }

        //apphw
        public List<string> getapphws()
        {
            // Follows the same steps as getwinpeinstances over the first apphws element: non-blank
            // child text is kept untrimmed, and exact duplicates are removed.
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNodeList xn = loadxml.GetElementsByTagName("apphws");
                List<string> returnvalues = new List<string>();
                foreach (XmlNode xnn in xn[0].ChildNodes)
                {
                    try
                    {
                        string loadvalue = "";
                        try { loadvalue = xnn.InnerText; }
                        catch { }
                        if (loadvalue.Trim() != "")
                        {
                            returnvalues.Add(loadvalue);
                        }
                    }
                    catch
                    {
                    }
                }
                return returnvalues.Distinct().ToList();
            }
            catch
            {
                return new List<string>();
            }
        }

        //voluefirecovery
        public string getvoluefirecovery()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The path is absolute, so the document element must be named root and
                // voluefirecovery must be its direct child. Otherwise xn is null, reading
                // InnerText throws, and the catch returns an empty string.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/voluefirecovery");
                // Text that is only whitespace, such as "   ", is reported as an empty string; any
                // other text is returned with its surrounding whitespace kept, so "  C " comes
                // back as "  C ".
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //volnonuefirecovery
        public string getvolnonuefirecovery()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // XPath names are case-sensitive, so only a lowercase volnonuefirecovery element
                // directly under root is found; a missing element and a blank one both return "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/volnonuefirecovery");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //voluefiefi
        public string getvoluefiefi()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The same absolute lookup under root, for voluefiefi; a nested element of that
                // name elsewhere in the document is not found by this path.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/voluefiefi");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //voluefimsr
        public string getvoluefimsr()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the voluefimsr text exactly as written apart from the blank check, with
                // no validation of its content.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/voluefimsr");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //volnonuefipri
        public string getvolnonuefipri()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // A root element with a different name, or unparsable XML, makes this return ""
                // just as an absent volnonuefipri element would.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/volnonuefipri");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }





        //dohwwlcheck
        public string getdohwwlcheck()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The value is passed back as text, not a boolean, so callers decide how strings
                // such as "True" or "1" are treated.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/dohwwlcheck");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }


        //freesponsoredlicensetoken
        public string getfreesponsoredlicensetokenidentifier()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element name carries an identifier suffix that the comment above it omits;
                // only /root/freesponsoredlicensetokenidentifier is read.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/freesponsoredlicensetokenidentifier");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //proxyserverusername
        public string getproxyserverusername()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/proxyserverusername");
                // If several proxyserverusername elements sit directly under root,
                // SelectSingleNode returns the first in document order.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //proxyserverpass
        public string getproxyserverpassword()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/proxyserverpassword");
                // Returned exactly as stored in the configuration string; nothing here decodes or
                // transforms it.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //proxyserverdomain
        public string getproxyserverdomain()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/proxyserverdomain");
                // Blank or missing gives "", so callers cannot tell an absent domain element from
                // an empty one.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //mbamserveraddress
        public string getmbamserveraddress()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/mbamserveraddress");
                // Read like the other scalar settings; the address text is returned unchecked and
                // untrimmed when non-blank.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //proxyserveraddress
        public string getproxyserveraddress()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/proxyserveraddress");
                // An empty string means the element is absent, blank or unreadable; otherwise the
                // raw address text is returned.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //devicestagingou
        public string getdevicestagingou()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/devicestagingou");
                // InnerText joins any nested text, so markup inside devicestagingou is flattened
                // into one string.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //allowfreetoken
        public string getallowfreetoken()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/allowfreetoken");
                // A present but blank element yields "" here.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                // A missing element or bad XML lands here and yields "True", so absence and
                // blankness mean different things to callers.
                return "True";
            }
        }

        //allowdepcomp
        public string getallowdepcomp()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/allowdepcomp");
                // As with getallowfreetoken, a blank element gives "".
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                // A missing element or unparsable configuration defaults to "True".
                return "True";
            }
        }

        //sccmtspsirealmkey
        public string getsccmtspsirealmkey()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/sccmtspsirealmkey");
                // Returned verbatim when non-blank; an absent element gives "".
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //osvolumelabel
        public string getosvolumelabel()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/osvolumelabel");
                // The label text keeps any leading or trailing spaces, since only the blank test
                // trims.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //contenttransferlocation
        public string gettscontenttransferlocation()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element read is contenttransferlocation, without the ts seen in the method
                // name.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/contenttransferlocation");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //logginglocation
        public string gettslogginglocation()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Reads /root/logginglocation; the ts in the method name is not part of the
                // element name.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/logginglocation");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //doassetconflictcheck
        public string doassetconflictcheck()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Unlike most getters, this method has no get prefix, but the element name matches
                // the method name exactly.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/doassetconflictcheck");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //bitlockerwaitfordecrypt
        public string bitlockerwaitfordecrypt()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the raw text of bitlockerwaitfordecrypt, or "" when it is absent, blank
                // or the XML cannot be parsed.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/bitlockerwaitfordecrypt");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminoflogins
        public string notifyadminoflogins()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The text is not interpreted here, so any flag spelling in the configuration
                // reaches the caller unchanged.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminoflogins");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyoperatoroftheirlogin
        public string notifyoperatoroftheirlogin()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Looked up under root by its full lowercase name; any other casing in the XML is
                // not found and gives "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyoperatoroftheirlogin");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminonfailure
        public string notifyadminonfailure()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Absence and an empty element give the same "" result, so a caller sees no
                // difference between them.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminonfailure");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyoperatoronfailure
        public string notifyoperatoronfailure()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Each call parses the whole configuration string again, so reading many notify
                // flags repeats the parse once per flag.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyoperatoronfailure");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminonsuccess
        public string notifyadminonsuccess()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns non-blank text as is, otherwise "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminonsuccess");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyoperatoronsuccess
        public string notifyoperatoronsuccess()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The same absolute lookup under root, for notifyoperatoronsuccess.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyoperatoronsuccess");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminbuildreport
        public string notifyadminbuildreport()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the notifyadminbuildreport text untrimmed when it holds anything besides
                // whitespace.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminbuildreport");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyoperatorbuildreport
        public string notifyoperatorbuildreport()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // An empty string covers a missing element, a blank one and unparsable XML alike.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyoperatorbuildreport");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //stopwhileaddtocollectionerror
        public string stopwhileaddtocollectionerror()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The flag is returned as the raw string from the XML; no default other than "" is
                // applied.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/stopwhileaddtocollectionerror");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //stopwhileaddtogrouperror
        public string stopwhileaddtogrouperror()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Reads /root/stopwhileaddtogrouperror; a blank or missing element gives "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/stopwhileaddtogrouperror");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //docontentavailabilitycheck
        public string docontentavailabilitycheck()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Only the first matching child of root is read if the element repeats.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/docontentavailabilitycheck");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //doassetnameautoidentify
        public string doassetnameautoidentify()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element read is assetnameautoidentify, without the do prefix carried by the
                // method name.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/assetnameautoidentify");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtconfigfilename
        public string getUSMTconfigfilename()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The XPath is all lowercase even though the method name uses USMT in capitals;
                // the XML element must be lowercase to be found.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtconfigfilename");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtefshandle
        public string getUSMTefshandle()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Reads /root/usmtefshandle and returns its text, or "" on any failure.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtefshandle");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtefshandleduringhardlink
        public string getusmtefshandleduringhardlink()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // A distinct element from usmtefshandle; the two settings are read independently
                // and do not fall back to each other.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtefshandleduringhardlink");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtcompressusb
        public string getUSMTCompressUSB()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element is usmtcompressusb in lowercase, whatever the casing of the method
                // name.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtcompressusb");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtcompressnetwork
        public string getUSMTCompressNETWORK()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the usmtcompressnetwork text as a string; callers interpret its meaning.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtcompressnetwork");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //sccmtspsioptionaltaskdeploymentcollid
        public string getSMSTSDeploymentCollectionID()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Reads /root/smstsdeploymentcollectionid, whose name differs from the comment
                // above it.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/smstsdeploymentcollectionid");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //sccmtspsioptionaltaskadvertid
        public string getSMSTSPreferredAdvertID()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Reads /root/smstspreferredadvertid, whose name also differs from the comment
                // above it.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/smstspreferredadvertid");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtusbidentifier
        public string getusbidentifier()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element is usmtusbidentifier, though the method is named getusbidentifier.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtusbidentifier");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtcalculatestorespacefirst
        public string getUSMTCalculateStoreSpaceFirst()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Raw text of usmtcalculatestorespacefirst, or "" when it is absent or blank.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtcalculatestorespacefirst");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtencryptionalgorithm
        public string getusmtencryptionalgorithm()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returned verbatim; the algorithm name is not checked against any list here.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtencryptionalgorithm");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtencryptionkey
        public string getusmtencryptionkey()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returned verbatim from the configuration string when non-blank, otherwise "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtencryptionkey");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtnetworkstore
        public string getnetworkusmtstore()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element is usmtnetworkstore, with the words in a different order from the
                // method name.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtnetworkstore");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtignorecurruptprofiles
        public string USMTignorecurruptprofiles()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The element name keeps the spelling curruptprofiles, so the XML must use that
                // exact spelling to be found.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtignorecurruptprofiles");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtusermig
        public string usmtusermig()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the text of usmtusermig; an empty or whitespace-only element gives "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtusermig");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtdomainmig
        public string usmtdomainmig()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the text of usmtdomainmig on the same terms as usmtusermig.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtdomainmig");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //internalnetworkaccessaccount
        public string internalnetworkaccessaccount()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Looked up directly under root; any failure gives "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/internalnetworkaccessaccount");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //internalnetworkaccessaccountpassword
        public string internalnetworkaccessaccountpassword()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returned exactly as stored, apart from whitespace-only text becoming "".
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/internalnetworkaccessaccountpassword");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //appversion
        public string getappversion()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The version is returned as a string and is not parsed or compared here.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/appversion");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //assetprefix
        public string getassetprefix()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Leading and trailing spaces in a non-blank prefix are kept, since only the blank
                // test trims.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/assetprefix");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //assetsuffix
        public string getassetsuffix()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Spaces in a non-blank suffix are likewise kept in the returned value.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/assetsuffix");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //assetcase
        public string getassetcase()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // The case setting is passed back as raw text for the caller to apply.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/assetcase");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminemail
        public string getnotifyadminemail()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returns the address text, or "" when the element is absent or blank.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminemail");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //notifyadminemailpassword
        public string getnotifyadminemailpassword()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // Returned exactly as written in the configuration when non-blank.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/notifyadminemailpassword");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }





        //smtpserver
        public string getsmtpserver()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                // An empty string means no SMTP server is configured, or that the XML could not be
                // read.
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/smtpserver");
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //smtpserverport
        public string getsmtpserverport()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/smtpserverport");
                // The port stays a string: blank text and the missing case both give "25", and
                // text such as "587" or even "abc" is returned unparsed.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "25" : xn.InnerText;
            }
            catch
            {
                return "25";
            }
        }

        //smtpserverenablessl
        public string getsmtpserverenablessl()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/smtpserverenablessl");
                // A blank element and the catch both give lowercase "true", whereas the allow
                // getters fall back to "True", so case-sensitive comparisons meet both spellings.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "true" : xn.InnerText;
            }
            catch
            {
                return "true";
            }
        }






        //osdisknumber
        public string getosdisknumber()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/osdisknumber");
                // A present but blank osdisknumber element yields "" here.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                // Missing or unparsable configuration yields "0" instead, so callers parsing a
                // number get "" only for a blank element.
                return "0";
            }
        }

        //usmtxmls
        public string getUSMTxmls()
        {
            try
            {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtxmls");
                // The text comes back as one string; any list it holds is not split here.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch
            {
                return "";
            }
        }

        //usmtignoreerrorcodes
        public string getUSMTIgnoreErrorCodes()
        {
            try {
                XmlDocument loadxml = new XmlDocument();
                loadxml.XmlResolver = null;
                loadxml.LoadXml(xmllocation);
                XmlNode xn = loadxml.DocumentElement.SelectSingleNode("/root/usmtignoreerrorcodes");
                // The codes are returned as one unsplit string, or "" when the element is absent,
                // blank or the XML is bad.
                return string.IsNullOrEmpty(xn.InnerText.Trim()) ? "" : xn.InnerText;
            }
            catch {
                return "";
            }
        }









        #endregion
    }
}
