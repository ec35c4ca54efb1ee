/*
 * Holds a loan's amount, interest rate, term and edit state, together with lists of extra payments
 * and monthly income and expense lines. Only the four scalar fields go through this class's
 * FinancialData element. The three lists are created here and have their own GetSerialization and
 * LoadSerialization in AdditionalPayments and NewHomeBudgetList. Numbers use invariant culture in
 * both directions, so a saved string reads back the same on any locale.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// Loan calculator of an account, with its extra payments and its monthly income and expense
    /// lists; it saves as one FinancialData element.
    /// </summary>
    public class FinancialData
    {
        public FinancialData()
        {
            // Starts as EditOption.DoNotSave, and every list is created non-null so callers can
            // add entries at once.
            EditOption = EditOption.DoNotSave;
            AdditonalPaymentList = new AdditionalPayments();
            MonthlyIncomeList = new NewHomeBudgetList();
            MonthlyExpenseList = new NewHomeBudgetList();
        }

        public decimal Amount { get; set; }
        public decimal InterestRate { get; set; }
        public int Term { get; set; }
        public EditOption EditOption { get; set; }
        public AdditionalPayments AdditonalPaymentList { get; set; }
        public NewHomeBudgetList MonthlyIncomeList { get; set; }
        public NewHomeBudgetList MonthlyExpenseList { get; set; }

        public string GetSerialization()
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            XmlWriter oWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            oWriter.WriteStartElement("FinancialData");
            oWriter.WriteElementString("Amount", Amount.ToString(invariantCulture));
            oWriter.WriteElementString("InterestRate", InterestRate.ToString(invariantCulture));
            oWriter.WriteElementString("Term", Term.ToString(invariantCulture));
            oWriter.WriteElementString("EditOption", Convert.ToInt32(EditOption).ToString());
            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();
            return sb.ToString();
        }

        /// <summary>
        /// A missing element leaves the current value in place.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            XmlDocument xmlDoc = new XmlDocument();
            // The document loads without resolving external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);
            XmlNode node = xmlDoc.DocumentElement;

            XmlNode oNode = node.SelectSingleNode("Amount");
            // The amount is parsed with the same invariant culture it was written with, so "0.05"
            // stays five hundredths whatever the machine's locale is.
            if (oNode != null) Amount = decimal.Parse(oNode.InnerText, invariantCulture);
            oNode = node.SelectSingleNode("InterestRate");
            if (oNode != null) InterestRate = decimal.Parse(oNode.InnerText, invariantCulture);
            oNode = node.SelectSingleNode("Term");
            if (oNode != null) Term = int.Parse(oNode.InnerText, invariantCulture);
            oNode = node.SelectSingleNode("EditOption");
            // Enum.Parse accepts a number even if no member has that value; a name must match case
            // exactly, or the call throws.
            if (oNode != null) EditOption = (EditOption)Enum.Parse(typeof(EditOption), oNode.InnerText);
        }
    }
}
