/*
 * Shared helpers for the XML text the data classes exchange and for turning dates into text and
 * back. GetXMLSetting gives the writer options every serializer here uses. WriteXml, LoadXml and
 * ReadText wrap writing one root element, parsing text and reading an optional child.
 * CopyProperties backs CancelEdit, and BuildDeleteXML lists the IDs of removed records. The date
 * methods write unpadded month/day/year text and parse it back with US rules.
 */
using System;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Xml.XPath;
using System.Windows.Resources;

namespace CommonLibrary
{
    public static class ObjectHelperClass
    {
        /// <summary>
        /// Indented output without the XML declaration, so the text can be nested in other XML;
        /// Auto conformance lets the writer accept either a whole document or a fragment.
        /// </summary>
        public static XmlWriterSettings GetXMLSetting()
        {
            XmlWriterSettings mySettings = new XmlWriterSettings();
            mySettings.Indent = true;
            mySettings.OmitXmlDeclaration = true;
            mySettings.ConformanceLevel = ConformanceLevel.Auto;
            return mySettings;
        }
        /// <summary>
        /// Writes one root element whose children the body writes, and returns the text.
        /// </summary>
        public static string WriteXml(string root, Action<XmlWriter> body)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter oWriter = XmlWriter.Create(sb, GetXMLSetting());
            oWriter.WriteStartElement(root);
            // The body runs between the root's start and end, so it should close every element it
            // opens.
            body(oWriter);
            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Loads an XML text and returns its root element.
        /// </summary>
        public static XmlNode LoadXml(string sXML)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while parsing.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);
            return xmlDoc.DocumentElement;
        }

        /// <summary>
        /// The text of the named child, or the fallback when there is none.
        /// </summary>
        public static string ReadText(XmlNode node, string name, string fallback)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child != null ? child.InnerText : fallback;
        }

        /// <summary>
        /// Copies every public read-write property of source onto target; CancelEdit of the
        /// IEditableObject classes puts back with it the copy that BeginEdit took.
        /// </summary>
        public static void CopyProperties(object source, object target)
        {
            // Skips indexers and read-only or write-only properties. Values are assigned as they
            // are, so any reference-type value ends up shared between both objects.
            foreach (System.Reflection.PropertyInfo prop in source.GetType().GetProperties())
            {
                if (prop.CanRead && prop.CanWrite && prop.GetIndexParameters().Length == 0)
                {
                    prop.SetValue(target, prop.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// Builds a DeleteRecords element with one ID child per Guid, in list order; an empty list
        /// still yields the empty root.
        /// </summary>
        public static String BuildDeleteXML(List<Guid> deleteRecords)
        {
            StringBuilder sb = new StringBuilder();

            XmlWriter oWriter = XmlWriter.Create(sb, GetXMLSetting());
            oWriter.WriteStartElement("DeleteRecords");

            foreach (Guid str in deleteRecords)
            {
                oWriter.WriteStartElement("ID");
                oWriter.WriteString(str.ToString());
                oWriter.WriteEndElement();
            }

            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();

            return sb.ToString();

        }


        /// <summary>
        /// Month and day are not padded: month 1 and day 5 give "1/5/" followed by the year.
        /// </summary>
        public static String ConvertToUSAShortDateTime(System.DateTime dt)
        {
            //convert to mm/dd/yyyy
            return dt.Month + "/" + dt.Day + "/" + dt.Year;
        }

        /// <summary>
        /// Adds the time on a 24-hour clock, also unpadded: 9:05:07 in the evening becomes
        /// "21:5:7".
        /// </summary>
        public static String ConvertToUSALongDateTime(System.DateTime dt)
        {
            //convert to mm/dd/yyyy hh:mm:ss
            return dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second;
        }

        /// <summary>
        /// Parses with the en-US culture, so the month comes before the day; the true argument lets
        /// user overrides of that culture apply. Text it cannot read throws FormatException.
        /// </summary>
        public static System.DateTime ConvertFromUSAToLocalTimeLongDatetime(String sdateTime)
        {
            //mm/dd/yyyy hh:mm:ss

            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US", true);
            DateTime parsed = DateTime.Parse(sdateTime, culture, DateTimeStyles.AssumeLocal);

            // Rebuilding from the parts drops fractional seconds and leaves the Kind unspecified.
            return new System.DateTime(parsed.Year, parsed.Month, parsed.Day, parsed.Hour, parsed.Minute, parsed.Second);

        }

        /// <summary>
        /// Accepts text with or without a time, since the time is discarded.
        /// </summary>
        public static DateTime ConvertFromUSAToLocalTimeShortDatetime(String sdateTime)
        {
            //mm/dd/yyyy

            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US", true);
            DateTime parsed = DateTime.Parse(sdateTime, culture, DateTimeStyles.AssumeLocal);

            // Keeps only the date part, so the result is at midnight.
            return new System.DateTime(parsed.Year, parsed.Month, parsed.Day);

        }
    }
}
