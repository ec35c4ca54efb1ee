// Stand-in for the outside calendar control System.Windows.Forms.Calendar: no registry serves it,
// so this holds only what the project calls (an appointment item that saves and loads itself as
// XML, and the recurrence kinds that bills use).
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace System.Windows.Forms.Calendar
{
    public enum Recurrence
    {
        None = 0,
        Daily,
        Weekly,
        Monthly,
        Quarterly,
        SemiAnnually,
        Annually
    }

    /// <summary>
    /// One appointment: its text and the time it starts and ends.
    /// </summary>
    public class CalendarItem
    {
        public CalendarItem()
        {
            Text = string.Empty;
            StartDate = DateTime.Now;
            EndDate = StartDate;
        }

        public CalendarItem(DateTime startDate, DateTime endDate, string text)
        {
            StartDate = startDate;
            EndDate = endDate;
            Text = text;
        }

        public string Text { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(sb, settings);
            writer.WriteStartElement("CalendarItem");
            writer.WriteElementString("Text", Text ?? string.Empty);
            writer.WriteElementString("StartDate", StartDate.ToString("s", CultureInfo.InvariantCulture));
            writer.WriteElementString("EndDate", EndDate.ToString("s", CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.Flush();
            writer.Close();
            return sb.ToString();
        }

        public void LoadSerialization(XmlNode node)
        {
            XmlNode xn = node.SelectSingleNode("Text");
            if (xn != null) Text = xn.InnerText;
            xn = node.SelectSingleNode("StartDate");
            if (xn != null) StartDate = DateTime.Parse(xn.InnerText, CultureInfo.InvariantCulture);
            xn = node.SelectSingleNode("EndDate");
            if (xn != null) EndDate = DateTime.Parse(xn.InnerText, CultureInfo.InvariantCulture);
        }
    }
}
