/*
 * Keeps TaxInfo records, sums their amounts, and converts the list to and from XML under a TaxList
 * root. When the list is filled only through UpdateOrAdd, it holds at most one record per
 * CreateDate year.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    public class TaxInfoList : List<TaxInfo>
    {
        public TaxInfoList()
        {
        }

        /// <summary>
        /// Merges into the first record of the same year by adding each amount; a Tax of 10 plus an
        /// incoming 5 gives 15. That record becomes Edit unless it is still New, so a record that
        /// was never saved keeps New.
        /// </summary>
        public void UpdateOrAdd(TaxInfo tax)
        {           
            bool found = false;
            foreach (var t in this)
            {
                if (t.CreateDate.Year == tax.CreateDate.Year)
                {
                    t.Tax += tax.Tax;
                    t.Deposit += tax.Deposit;
                    t.Withdrawal += tax.Withdrawal;
                    t.InterestEarned += tax.InterestEarned;
                    if (t.EditOption != EditOption.New)
                    {
                        t.EditOption = EditOption.Edit;
                    }
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                // With no record for that year, a new TaxInfo built from the argument's values is
                // added, not the argument itself.
                var newtax = new TaxInfo(tax.ID, tax.CreateDate,  tax.Deposit, tax.Withdrawal, tax.InterestEarned, tax.Tax);
                Add(newtax);
            }
        }

        /// <summary>
        /// An empty list gives 0; the withdrawal and tax totals below work the same way.
        /// </summary>
        public decimal GetTotalDeposit()
        {
            decimal total = 0;
            foreach(var l in this)
            {
                total += l.Deposit;
            }

            return total;
        }

        public decimal GetTotalWithdrawal()
        {
            decimal total = 0;
            foreach(var l in this)
            {
                total += l.Withdrawal;
            }

            return total;
        }

        public decimal GetTotalTax()
        {
            decimal total = 0;
            foreach(var l in this)
            {
                total += l.Tax;
            }

            return total;
        }

        public string GetSerialization()
        {
            var sb = new StringBuilder();
            var myXmlTextWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());

            myXmlTextWriter.WriteStartElement("TaxList");

            foreach (var tax in this)
            {
                tax.GetSerialization(myXmlTextWriter);
            }

            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Appends to the current records; each child element of the root becomes a new TaxInfo.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);

            var nodes = xmlDoc.DocumentElement;

            foreach (XmlNode node in nodes.ChildNodes)
            {
                var tax = new TaxInfo();
                tax.LoadSerialization(node.OuterXml);
                this.Add(tax);
            }
        }
    }
}
