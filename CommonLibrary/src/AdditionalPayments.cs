/*
 * Keeps a loan's extra payments as date and amount pairs and turns the list into an XML string and
 * back. GetSerialization writes an AdditionalPayments root with one AdditionalPayment element per
 * entry. Each entry has PaymentDate and Amount children: the date goes through
 * ConvertToUSALongDateTime and the amount uses invariant culture. LoadSerialization reverses both
 * conversions and appends to whatever the list already holds, so loading the same string twice
 * doubles the entries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// One extra payment made on a loan.
    /// </summary>
    public class AdditionalPayment
    {
        public AdditionalPayment()
        {
            // Only the date gets a starting value, the current local time; Amount keeps its
            // default of 0.
            PaymentDate = DateTime.Now;
        }

        public AdditionalPayment(DateTime paymentDate, decimal amount)
        {
            PaymentDate = paymentDate;
            Amount = amount;
        }

        public DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// The extra payments of a loan, saved as one AdditionalPayments element.
    /// </summary>
    public class AdditionalPayments : List<AdditionalPayment>
    {
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter oWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            oWriter.WriteStartElement("AdditionalPayments");
            foreach (AdditionalPayment item in this)
            {
                oWriter.WriteStartElement("AdditionalPayment");
                oWriter.WriteElementString("PaymentDate", ObjectHelperClass.ConvertToUSALongDateTime(item.PaymentDate));
                oWriter.WriteElementString("Amount", item.Amount.ToString(CultureInfo.InvariantCulture));
                oWriter.WriteEndElement();
            }
            oWriter.WriteEndElement();
            // The writer buffers its output, so it must be flushed and closed before sb is read;
            // otherwise the returned string can lack the closing tags.
            oWriter.Flush();
            oWriter.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Adds to the current contents; each child element of the root becomes one payment.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document loads without fetching external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);
            // Each child of the root becomes one payment. If a child lacks PaymentDate or Amount,
            // SelectSingleNode returns null and reading InnerText throws. A malformed amount
            // throws FormatException.
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                Add(new AdditionalPayment(
                    ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(node.SelectSingleNode("PaymentDate").InnerText),
                    decimal.Parse(node.SelectSingleNode("Amount").InnerText, CultureInfo.InvariantCulture)));
            }
        }
    }
}
