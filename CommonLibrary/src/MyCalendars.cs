using System.Collections.Generic;
using System.Windows.Forms.Calendar;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// The appointments of an account.
    /// </summary>
    public class MyCalendars : List<CalendarItem>
    {
        public MyCalendars()
        {
        }

        /// <summary>
        /// Adds to the current contents; each child element of the root becomes one appointment.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                CalendarItem item = new CalendarItem();
                item.LoadSerialization(node);
                this.Add(item);
            }
        }
    }
}
