/*
 * Holds the totals of one account statement and supports transactional editing and an XML round
 * trip. It keeps a beginning balance, deposits, withdrawals, interest and fees under a name and a
 * date. BeginEdit snapshots the object, CancelEdit hands the snapshot to
 * ObjectHelperClass.CopyProperties, and EndEdit tells the owning StatementHistoryList so that it
 * raises ItemChanged. GetSerialization writes a StatementHistoryInformations element and
 * LoadSerialization reads its children back by name. Several element names differ from the
 * properties they carry, so writer and reader must be changed together.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using System.Text;


namespace CommonLibrary
{
    [Serializable]
    public class StatementHistory : System.ComponentModel.IEditableObject
    {
        #region Private Fields
        /// <summary>
        /// Owning list, set and cleared by StatementHistoryList's insert, remove, set and clear
        /// hooks; while null, committed edits raise no notification.
        /// </summary>
        private StatementHistoryList parent;
        #endregion
        #region Private Backing Store
        /// <summary>
        /// Shallow MemberwiseClone copy taken at BeginEdit and used by CancelEdit.
        /// </summary>
        private StatementHistory backupData;
        /// <summary>
        /// True while an edit is open; it blocks re-snapshotting and suppresses notification.
        /// </summary>
        private bool inTxn;
        #endregion
        #region IEditableObject Implementation
        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot.
            if (!inTxn)
            {
                this.backupData = (StatementHistory)this.MemberwiseClone();
                this.inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                ObjectHelperClass.CopyProperties(this.backupData, this);
                this.inTxn = false;
            }
        }

        /// <summary>
        /// Commits by discarding the snapshot and reports the change. Without an open edit this does
        /// nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = new StatementHistory();
                // Cleared before notifying, because OnDataEntryClassChanged does nothing while
                // inTxn is true.
                this.inTxn = false;
                OnDataEntryClassChanged();
            }
        }

        internal StatementHistoryList Parent
        {
            set { parent = value; }
            get { return parent; }
        }

        private void OnDataEntryClassChanged()
        {
            if (!this.inTxn && this.Parent != null)
            {
                this.Parent.DataEntryClassChanged(this);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The default instance has an empty GUID ID, an empty name, a DateTime.MinValue date, zero
        /// amounts and the New state, so the caller must assign an ID. The list's AddNew and
        /// LoadSerialization both start from this constructor.
        /// </summary>
        public StatementHistory()
        {
            ID = System.Guid.Empty;
            Name = string.Empty;
            Date = DateTime.MinValue;
            TotalDeposit = 0; TotalWithrawal = 0;
            BeginningBalance = 0; TotalInterest = 0;
            EditOption = EditOption.New;
        }

        /// <summary>
        /// Deposit-style overload: sets every amount except TotalFees, which stays at zero.
        /// </summary>
        public StatementHistory(Guid id, string name, DateTime date, decimal beginningBalance, decimal totalDeposit, decimal totalWithdrwal, decimal totalInterest)
        {
            ID = id; Name = name; Date = date;
            BeginningBalance = beginningBalance;
            TotalDeposit = totalDeposit; TotalWithrawal = totalWithdrwal;
            TotalInterest = totalInterest;
        }

        /// <summary>
        /// Bill-style overload that stores the same fields under other names: previousBalance goes
        /// to BeginningBalance, totalPurchase to TotalDeposit, totalPayment to TotalWithrawal and
        /// fees to TotalFees.
        /// </summary>
        public StatementHistory(Guid id, string name, DateTime date, decimal previousBalance, decimal totalPurchase, decimal totalPayment, decimal totalInterest, decimal fees)
        {
            ID = id; Name = name; Date = date;
            BeginningBalance = previousBalance;
            TotalDeposit = totalPurchase; TotalWithrawal = totalPayment;
            TotalInterest = totalInterest; TotalFees = fees;
        }
        #endregion

        #region Public Properties

        public Guid ID { set; get; }
        public string Name { set; get; }
        public DateTime Date { set; get; }
        public decimal BeginningBalance { set; get; }
        public decimal TotalDeposit { set; get; }
        public decimal TotalWithrawal { set; get; }
        public decimal TotalInterest { set; get; }
        public decimal TotalFees { set; get; }

        public EditOption EditOption { set; get; }

        #endregion


        #region Serialization
        public void LoadSerialization(string serialization)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(serialization);

            LoadSerialization((XmlNode)doc.DocumentElement);
        }

        /// <summary>
        /// Reached only through the string overload. Date is read from CreatedDate, TotalInterest
        /// from TotalInterestEarned and TotalFees from TotalServiceCharges; any missing element
        /// leaves the current value.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            // Amounts are parsed with the invariant culture, so text written by GetSerialization
            // reads back the same whatever the machine's locale.
            IFormatProvider culture = CultureInfo.InvariantCulture;

            XmlNode xNode;
            xNode = node.SelectSingleNode("ID");
            if (xNode != null) this.ID = new Guid(xNode.InnerText);
            xNode = node.SelectSingleNode("Name");
            if (xNode != null) this.Name = xNode.InnerText;
            xNode = node.SelectSingleNode("CreatedDate");
            // Uses the short USA date form, unlike the long form in AddressBook, and must match
            // ConvertToUSAShortDateTime in the writer.
            if (xNode != null
                    ) this.Date = ObjectHelperClass.ConvertFromUSAToLocalTimeShortDatetime(xNode.InnerText);
            xNode = node.SelectSingleNode("BeginningBalance");
            if (xNode != null) this.BeginningBalance = decimal.Parse(xNode.InnerText, culture);
            xNode = node.SelectSingleNode("TotalDeposit");
            if (xNode != null) this.TotalDeposit = decimal.Parse(xNode.InnerText, culture);
            xNode = node.SelectSingleNode("TotalWithrawal");
            if (xNode != null) this.TotalWithrawal = decimal.Parse(xNode.InnerText, culture);
            xNode = node.SelectSingleNode("TotalInterestEarned");
            if (xNode != null) this.TotalInterest = decimal.Parse(xNode.InnerText, culture);
            xNode = node.SelectSingleNode("TotalServiceCharges");
            if (xNode != null) this.TotalFees = decimal.Parse(xNode.InnerText, culture);
            xNode = node.SelectSingleNode("EditOption");
            if (xNode != null) this.EditOption = (EditOption)Enum.Parse(typeof(EditOption), xNode.InnerText);
        }

        /// <summary>
        /// The writer is flushed and closed before the builder is read so that all output is in the
        /// returned string.
        /// </summary>
        public string GetSerialization()
        {
            StringBuilder SerialString = new StringBuilder();
            XmlWriter myXmlTextWriter;
            myXmlTextWriter = XmlWriter.Create(SerialString, ObjectHelperClass.GetXMLSetting());

            this.GetSerialization(myXmlTextWriter);

            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return SerialString.ToString();
        }

        /// <summary>
        /// Writes one entry into a caller-owned writer; StatementHistoryList uses this to place
        /// every entry under its own root.
        /// </summary>
        public void GetSerialization(XmlWriter oWriter)
        {
            IFormatProvider culture = CultureInfo.InvariantCulture;

            oWriter.WriteStartElement("StatementHistoryInformations");

            oWriter.WriteStartElement("ID");
            oWriter.WriteString(this.ID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Name");
            oWriter.WriteString(this.Name != null ? this.Name : string.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate");
            oWriter.WriteString(ObjectHelperClass.ConvertToUSAShortDateTime(this.Date));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("BeginningBalance");
            // The invariant culture keeps '.' as the decimal point, e.g. 1234.5 is written as
            // "1234.5" even where the local format uses a comma.
            oWriter.WriteString(this.BeginningBalance.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("TotalDeposit");
            oWriter.WriteString(this.TotalDeposit.ToString(culture));
            oWriter.WriteEndElement();

            // Written before TotalWithrawal; the reader selects elements by name, so the order
            // does not matter.
            oWriter.WriteStartElement("TotalInterestEarned");
            oWriter.WriteString(this.TotalInterest.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("TotalWithrawal");
            oWriter.WriteString(this.TotalWithrawal.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("TotalServiceCharges");
            oWriter.WriteString(this.TotalFees.ToString(culture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("EditOption");
            // Written as the enum's integer value, which Enum.Parse in LoadSerialization accepts.
            oWriter.WriteString(Convert.ToInt32(this.EditOption).ToString());
            oWriter.WriteEndElement();

            oWriter.WriteEndElement();
        }
        #endregion

    }//End Class
}
