/*
 * Holds one tax record of deposit, withdrawal, interest earned and tax amounts for a date, and
 * round-trips it through a <TaxDetails> XML element. Amounts are written with the invariant
 * culture. Values are read back by element name, so element order in the XML does not matter.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;

namespace CommonLibrary
{
    [Serializable]
    public class TaxInfo 
    {
        /// <summary>
        /// CreateDate starts at DateTime.MinValue rather than the current time. A new record gets a
        /// fresh ID and is marked EditOption.New.
        /// </summary>
        public TaxInfo()
        {
            this.CreateDate = System.DateTime.MinValue;
            this.Tax = 0;
            this.Deposit = 0;
            this.Withdrawal = 0;
            this.InterestEarned = 0;
            ID = Guid.NewGuid();
            EditOption = EditOption.New;
        }

        /// <summary>
        /// Chains to the default constructor, so EditOption stays New whatever values are passed.
        /// </summary>
        public TaxInfo(
           
            Guid id,
           DateTime date,
           decimal deposit,
           decimal withdrawal,
           decimal interest,
           decimal tax
           )
            : this()
        {
            this.CreateDate = date;
            this.Tax = tax;
            this.Deposit = deposit;
            this.Withdrawal = withdrawal;
            this.InterestEarned = interest;
            ID = id;
        }

        #region [Property]
        public Guid ID { get; set; }
        public DateTime CreateDate { get; set; }       
        public decimal Tax { get; set; }
        public decimal Deposit { get; set; }
        public decimal Withdrawal { get; set; }
        public decimal InterestEarned { get; set; }
        public EditOption EditOption { get; set; }
        #endregion

        #region [Serilization]
        public void LoadSerialization(string serialization)
        {
            XmlDocument oXmldoc = new XmlDocument();
            oXmldoc.LoadXml(serialization);
            LoadSerialization(oXmldoc.DocumentElement);
        }
        /// <summary>
        /// Each element is applied only when present, so missing ones keep the constructor
        /// defaults. A malformed GUID or number throws FormatException, with earlier fields already
        /// set.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            
            XmlNode oNode = node.SelectSingleNode("ID");
            if (oNode != null)
            {
                ID = new Guid(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("InterestEarned");
            if (oNode != null)
            {
                InterestEarned = decimal.Parse(oNode.InnerText, invariantCulture);
            }

            oNode = node.SelectSingleNode("CreatedDate");
            if (oNode != null)
            {
                // Uses the short date helper, matching ConvertToUSAShortDateTime in
                // GetSerialization, whereas Account and WebSite use the long form.
                CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeShortDatetime(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("Deposit");
            if (oNode != null)
            {
                Deposit = decimal.Parse(oNode.InnerText, invariantCulture);
            }

            oNode = node.SelectSingleNode("Withdrawal");
            if (oNode != null)
            {
                Withdrawal = decimal.Parse(oNode.InnerText, invariantCulture);
            }

            oNode = node.SelectSingleNode("Tax");
            if (oNode != null)
            {
                Tax = decimal.Parse(oNode.InnerText, invariantCulture);
            }

            oNode = node.SelectSingleNode("EditOption");
            if (oNode != null)
            {
                EditOption = (EditOption)Enum.Parse(typeof(EditOption), oNode.InnerText);
            }
        }
        /// <summary>
        /// Flush and Close must come before ToString so that all buffered output reaches the
        /// StringBuilder.
        /// </summary>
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
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            
            oWriter.WriteStartElement("TaxDetails");


            oWriter.WriteStartElement("ID");
            oWriter.WriteString(ID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("InterestEarned");
            oWriter.WriteString(InterestEarned.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate");
            oWriter.WriteString(ObjectHelperClass.ConvertToUSAShortDateTime(CreateDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Deposit");
            oWriter.WriteString(Deposit.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Withdrawal");
            oWriter.WriteString(Withdrawal.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Tax");
            oWriter.WriteString(Tax.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("EditOption");
            // The enum is written by name here, while Account writes it as an integer; Enum.Parse
            // on load accepts either form.
            oWriter.WriteString(EditOption.ToString());
            oWriter.WriteEndElement();


            oWriter.WriteEndElement();
        }
#endregion
    }
}
