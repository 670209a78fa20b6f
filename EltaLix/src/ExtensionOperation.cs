using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;


namespace EltaLix
{
    public static class ExtensionOperation
    {
        private static Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// To determine whether an array is empty or not
        /// </summary>
        /// <typeparam name="T">input type</typeparam>
        /// <param name="array">generative array</param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this T[] array)
        {
            return (array == null || array.Length == 0);
        }
        /// <summary>
        /// To determine whether there exists any element in this enumerable object
        /// </summary>
        /// <typeparam name="T">input type</typeparam>
        /// <param name="enumerable">generative object derived from IEnumerable</param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null)
                return true;
            return !enumerable.Any();
        }
        /// <summary>
        /// Clean all descendants of element whose attribute are null.
        /// </summary>
        /// <param name="value">XELement</param>
        public static void CleanNil(this XElement value)
        {
            // Only elements whose xsi:nil attribute parses as true are removed, together with
            // their subtrees; missing or false values are kept.
            value.Descendants().Where(x =>
              (bool?)x.Attribute((XNamespace)"http://www.w3.org/2001/XMLSchema-instance" + "nil") == true).Remove();
        }
        /// <summary>
        /// Format the XML for output
        /// </summary>
        /// <param name="doc">XML string not format</param>
        /// <returns>Formated XML string</returns>
        public static string Beautify(this XmlDocument doc)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "  ",
                NewLineChars = "\r\n",
                Encoding = Encoding.UTF8,
                NewLineHandling = NewLineHandling.Replace
            };
            // A StringBuilder-based writer ignores settings.Encoding and declares utf-16, hence
            // the text replace below.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                doc.Save(writer);
            }
            // This replaces every "utf-16" in the text, including any in element content, not just
            // the one in the declaration.
            return sb.ToString().Replace("utf-16", "utf-8");
        }
        /// <summary>
        /// To decimal
        /// </summary>
        /// <param name="dec"></param>
        /// <returns></returns>
        public static decimal ToDecimal(this string dec)
        {
            decimal decPrice;
            // Any number style is accepted with invariant culture, so "1,234.50" parses as
            // 1234.50, but "12,5" parses as 125.
            if (!decimal.TryParse(dec, NumberStyles.Any, CultureInfo.InvariantCulture, out decPrice))
                log.Debug("FormatException when converting to decimal value={0}", dec);
            // A value that fails to parse returns 0 instead of throwing, so a bad input cannot be
            // told apart from a real zero except through the debug log.
            return decPrice;
        }
    }
}
