/*
 * Describes a saved web link with an ID, name, URL, creation date and sort order, and WebSites
 * keeps a list of them. Each WebSite writes and reads a <WebSiteDetails> element. WebSites wraps
 * these elements in a <WebsiteList> root and rebuilds items by passing each child element back to
 * WebSite.LoadSerialization. Merging with AddList and loading both append to the list rather than
 * replace it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Globalization;

namespace CommonLibrary
{
    public class WebSite
    {
        /// <summary>
        /// A new site gets a fresh ID, a default name and URL, and today's date at midnight. Its
        /// EditOption starts as DoNotSave.
        /// </summary>
        public WebSite()
        {
            WebsiteID = System.Guid.NewGuid();
            Name = "Garranex.com";
            URL = "http://www.garranex.com";
            CreateDate = System.DateTime.Now.Date;
            EditOption = EditOption.DoNotSave;
        }
        public DateTime CreateDate { get; set; }
        public Guid WebsiteID { get; set; }
        public string Name { get; set; }
        public string URL { get; set; }
        public EditOption EditOption { get; set; }
        public int SortOrder { get; set; }

        #region [Serilization]
        public void LoadSerialization(string serialization)
        {
            XmlDocument oXmldoc = new XmlDocument();
            oXmldoc.LoadXml(serialization);
            LoadSerialization(oXmldoc.DocumentElement);
        }
        /// <summary>
        /// Values are applied only when their element is present, so missing ones keep the
        /// constructor defaults, including the default name and URL. A malformed GUID or number
        /// throws FormatException part-way through.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            XmlNode oNode = node.SelectSingleNode("WebsiteID");
            if (oNode != null)
            {
                WebsiteID = new Guid(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("Name");
            if (oNode != null)
            {
                Name= oNode.InnerText;
            }

            oNode = node.SelectSingleNode("CreatedDate");
            if (oNode != null)
            {
                // Uses the same long date helper pair as Account, matching
                // ConvertToUSALongDateTime in GetSerialization.
                CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("URL");
            if (oNode != null)
            {
                URL = oNode.InnerText;
            }

            oNode = node.SelectSingleNode("SortOrder");
            if (oNode != null)
            {
                SortOrder = int.Parse(oNode.InnerText);
            }


            oNode = node.SelectSingleNode("EditOption");
            if (oNode != null)
            {
                EditOption = (EditOption)Enum.Parse(typeof(EditOption), oNode.InnerText);
            }
        }
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter oXMLWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            GetSerialization(oXMLWriter);
            oXMLWriter.Flush();
            oXMLWriter.Close();
            return sb.ToString();
        }
        public void GetSerialization(XmlWriter oWriter)
        {

            oWriter.WriteStartElement("WebSiteDetails");

            oWriter.WriteStartElement("WebsiteID");
            oWriter.WriteString(WebsiteID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Name");
            // A null name or URL is written as an empty element and comes back as an empty string.
            oWriter.WriteString(Name != null ? Name : string.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate");
            oWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(CreateDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("URL");
            oWriter.WriteString(URL != null ? URL : string.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("SortOrder");
            oWriter.WriteString(SortOrder.ToString());
            oWriter.WriteEndElement();

            
            oWriter.WriteStartElement("EditOption");
            // Written as an integer; Enum.Parse on load turns it back into the matching member.
            oWriter.WriteString(Convert.ToInt32(EditOption).ToString());
            oWriter.WriteEndElement();

            oWriter.WriteEndElement();
        }
#endregion
    }
    public class WebSites : List<WebSite>
    {
        public WebSites()
        {

        }
        /// <summary>
        /// Adds only sites whose WebsiteID is not yet present, checking against the list as it
        /// grows, so a site duplicated inside value is added once. Each candidate scans the whole
        /// list.
        /// </summary>
        public void AddList(List<WebSite> value)
        {
            bool hasValue = false;
            foreach (WebSite item in value)
            {
                hasValue = false;
                foreach (WebSite acct in this)
                {
                    if (item.WebsiteID == acct.WebsiteID)
                    {
                        hasValue = true;
                    }
                }
                if (hasValue == false)
                {
                    Add(item);
                    hasValue = false;
                }
            }
        }

        #region [Serilization]
        /// <summary>
        /// Writes every site in list order under one &lt;WebsiteList&gt; root, sharing a single
        /// writer that is flushed and closed before the text is returned.
        /// </summary>
        public string GetSerialization()
        {

            StringBuilder sb = new StringBuilder();
            XmlWriter oXMLWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            oXMLWriter.WriteStartElement("WebsiteList");
            foreach (WebSite item in this)
            {

                item.GetSerialization(oXMLWriter);

            }
            oXMLWriter.WriteEndElement();
            oXMLWriter.Flush();
            oXMLWriter.Close();

            return sb.ToString();
        }
        /// <summary>
        /// Appends to whatever the list already holds without checking IDs, so loading the same XML
        /// twice gives two copies of each site.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(sXML);
            System.Xml.XmlNode xmlRoot = xmlDoc.DocumentElement;
            foreach (System.Xml.XmlNode xmlNode in xmlRoot.ChildNodes)
            {
                WebSite item = new WebSite();
                item.LoadSerialization(xmlNode.OuterXml);
                Add(item);
            }
        }
#endregion
    }
}
