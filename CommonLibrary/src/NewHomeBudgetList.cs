using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// One monthly income or expense line of a budget plan.
    /// </summary>
    public class NewHomeBudget
    {
        public NewHomeBudget()
        {
            Name = string.Empty;
        }

        public NewHomeBudget(string name, decimal amount)
        {
            Name = name;
            Amount = amount;
        }

        public string Name { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Monthly income or expense lines, saved as one HomeBudgetList element.
    /// </summary>
    public class NewHomeBudgetList : List<NewHomeBudget>
    {
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter oWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            oWriter.WriteStartElement("HomeBudgetList");
            foreach (NewHomeBudget item in this)
            {
                oWriter.WriteStartElement("HomeBudget");
                oWriter.WriteElementString("Name", item.Name ?? string.Empty);
                oWriter.WriteElementString("Amount", item.Amount.ToString(CultureInfo.InvariantCulture));
                oWriter.WriteEndElement();
            }
            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Adds to the current contents; each child element of the root becomes one line.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                Add(new NewHomeBudget(node.SelectSingleNode("Name").InnerText,
                    decimal.Parse(node.SelectSingleNode("Amount").InnerText, CultureInfo.InvariantCulture)));
            }
        }
    }
}
