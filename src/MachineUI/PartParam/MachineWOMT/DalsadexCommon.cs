/*
 * Translates a text by finding its key among /Language/Text nodes of an XML file named after an
 * assembly in the base directory, falling back to the key itself.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace DalsadexClass
{
    public class DalsadexCommon
    {
        public static string SetLanguage(string sSearchText, int iTransType)
        {
            // Type 1 reads this library's own file; other values use the entry assembly's.
            Assembly xAssembly = iTransType == 1 ? typeof(DalsadexCommon).Assembly : Assembly.GetEntryAssembly();
            string sFile = Path.Combine(AppContext.BaseDirectory, xAssembly.GetName().Name + ".xml");
            if (!File.Exists(sFile))
            {
                return sSearchText;
            }
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(sFile);
            foreach (XmlNode xNode in xDoc.SelectNodes("/Language/Text"))
            {
                if (xNode.Attributes["Key"]?.Value == sSearchText)
                {
                    return xNode.InnerText;
                }
            }
            return sSearchText;
        }
    }
}
