/*
 * Holds one address-book contact, lets a bound list edit it as a transaction, and stores it as
 * XML. The IEditableObject methods share a snapshot field and an in-edit flag. BeginEdit takes the
 * snapshot, CancelEdit hands it to ObjectHelperClass.CopyProperties, and EndEdit drops it and
 * tells the owning AddressBooks collection, reached through Parent, that the item changed.
 * GetSerialization writes one AddressBook element with a child per property. LoadSerialization
 * reads those children back by name, so both sides must keep the same element names and matching
 * date helpers.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;

namespace CommonLibrary
{
    [Serializable]
    public class AddressBook : IEditableObject
    {
        #region Private Fields
        /// <summary>
        /// Collection told about committed edits through OnDataEntryClassChanged; while it is null,
        /// finishing an edit notifies nobody.
        /// </summary>
        private AddressBooks parent;
        #endregion

        #region Private Backing Store
        /// <summary>
        /// Shallow copy made by BeginEdit and read by CancelEdit. MemberwiseClone copies fields, so
        /// the copy shares the same string and Parent references as this object.
        /// </summary>
        private AddressBook backupData;
        /// <summary>
        /// True from BeginEdit until EndEdit or CancelEdit. It keeps the first snapshot through
        /// repeated BeginEdit calls and suppresses change notification while an edit is open.
        /// </summary>
        private bool inTxn;
        #endregion
        #region Accessors
        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit during an open edit is ignored, so a later cancel still goes back
            // to the state captured by the first call.
            if (!inTxn)
            {
                this.backupData = (AddressBook)this.MemberwiseClone();
                this.inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            // Only an open edit can be cancelled. Clearing the flag lets the next BeginEdit take a
            // fresh snapshot; no change notification is raised on cancel.
            if (inTxn)
            {
                ObjectHelperClass.CopyProperties(this.backupData, this);
                this.inTxn = false;
            }
        }

        /// <summary>
        /// Commits by replacing the snapshot with a fresh object, closing the edit and reporting the
        /// change.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = new AddressBook();
                // Must be cleared before OnDataEntryClassChanged, which stays silent while inTxn
                // is true; reversing these two lines would drop every notification.
                this.inTxn = false;
                OnDataEntryClassChanged();
            }
        }

        internal AddressBooks Parent
        {
            set { parent = value; }
            get { return parent; }
        }

        /// <summary>
        /// Reports this item to Parent so the collection can raise its own change event; does
        /// nothing during an open edit or when the item has no parent.
        /// </summary>
        private void OnDataEntryClassChanged()
        {
            if (!this.inTxn && this.Parent != null)
            {
                this.Parent.DataEntryClassChanged(this);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A new entry gets a fresh random ID, the New edit state, both timestamps set to the
        /// current local time and Check cleared; all text fields stay null until set or loaded.
        /// </summary>
        public AddressBook()
        {
            this.ID = Guid.NewGuid();
            this.EditOption = EditOption.New;
            this.CreateDate = DateTime.Now;
            this.UpdateDate = DateTime.Now;
            this.Check = false;
        }
        #endregion

        #region Public Properties
        public Guid ID { set; get; }
        public DateTime CreateDate { set; get; }
        public DateTime UpdateDate { set; get; }
        public string Name { set; get; }
        public string StreetAddress { set; get; }
        public string StreetAddress2 { set; get; }
        public string City { set; get; }
        public string State { set; get; }
        public string Zip { set; get; }
        public string Country { set; get; }
        public string HomePhone { set; get; }
        public string CellPhone { set; get; }
        public string WorkPhone { set; get; }
        public string FaxNumber { set; get; }
        public string Email { set; get; }
        public string AlternateEmail { set; get; }
        public string Note { set; get; }

        public EditOption EditOption { set; get; }
        public bool Check { set; get; }
        #endregion

        #region Methods
        #region Serialization
        /// <summary>
        /// Produces a standalone XML string using the writer settings from
        /// ObjectHelperClass.GetXMLSetting. The writer is flushed and closed before the
        /// StringBuilder is read so that all buffered output is in the result.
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
        /// Writes one AddressBook element into a writer the caller owns, so several entries can
        /// share one document. Null text properties are written as empty elements, so after a round
        /// trip they come back as empty strings, not null.
        /// </summary>
        public void GetSerialization(XmlWriter myXmlTextWriter)
        {
            myXmlTextWriter.WriteStartElement("AddressBook");

            myXmlTextWriter.WriteStartElement("ID");
            myXmlTextWriter.WriteString(this.ID.ToString());
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CreateDate");
            // Dates use ObjectHelperClass's USA long date-time text; the reader must parse them
            // with the matching ConvertFromUSAToLocalTimeLongDatetime.
            myXmlTextWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(this.CreateDate));
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("UpdateDate");
            myXmlTextWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(this.UpdateDate));
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Name");
            myXmlTextWriter.WriteString(this.Name != null ? this.Name : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("StreetAddress");
            myXmlTextWriter.WriteString(this.StreetAddress != null ? this.StreetAddress : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("StreetAddress2");
            myXmlTextWriter.WriteString(this.StreetAddress2 != null ? this.StreetAddress2 : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("City");
            myXmlTextWriter.WriteString(this.City != null ? this.City : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("State");
            myXmlTextWriter.WriteString(this.State != null ? this.State : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Zip");
            myXmlTextWriter.WriteString(this.Zip != null ? this.Zip : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Country");
            myXmlTextWriter.WriteString(this.Country != null ? this.Country : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("HomePhone");
            myXmlTextWriter.WriteString(this.HomePhone != null ? this.HomePhone : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CellPhone");
            myXmlTextWriter.WriteString(this.CellPhone != null ? this.CellPhone : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("WorkPhone");
            myXmlTextWriter.WriteString(this.WorkPhone != null ? this.WorkPhone : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("FaxNumber");
            myXmlTextWriter.WriteString(this.FaxNumber != null ? this.FaxNumber : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Email");
            myXmlTextWriter.WriteString(this.Email != null ? this.Email : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("AlternateEmail");
            myXmlTextWriter.WriteString(this.AlternateEmail != null ? this.AlternateEmail : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Note");
            myXmlTextWriter.WriteString(this.Note != null ? this.Note : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Check");
            // Check is stored as a digit: true writes "1", false writes "0".
            myXmlTextWriter.WriteString(Convert.ToInt32(this.Check).ToString());
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("EditOption");
            // Stored as the enum's integer value, e.g. a member whose value is 2 writes "2";
            // Enum.Parse in LoadSerialization accepts this numeric text.
            myXmlTextWriter.WriteString(((int)this.EditOption).ToString());
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteEndElement();
        }

        /// <summary>
        /// Expects a full XML string whose root element is the entry itself, as GetSerialization()
        /// produces, and reads the children of that root. Malformed XML throws from LoadXml.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(serialization);

            LoadSerialization((XmlNode)doc.DocumentElement);
        }

        /// <summary>
        /// Reads each property from the child element of the same name under node. A missing
        /// element leaves the current value, so loading into a new instance keeps the constructor's
        /// ID and dates for absent fields. Children are looked up one by one, so their order does
        /// not matter.
        /// </summary>
        public void LoadSerialization(XmlNode node)
        {
            IFormatProvider culture = CultureInfo.InvariantCulture;

            XmlNode xNode;
            xNode = node.SelectSingleNode("ID");
            // new Guid throws FormatException if the text is not a valid GUID.
            if (xNode != null) this.ID = new Guid(xNode.InnerText);
            xNode = node.SelectSingleNode("CreateDate");
            if (xNode != null) this.CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(xNode.InnerText);
            xNode = node.SelectSingleNode("UpdateDate");
            if (xNode != null) this.UpdateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(xNode.InnerText);
            xNode = node.SelectSingleNode("Name");
            if (xNode != null) this.Name = xNode.InnerText;
            xNode = node.SelectSingleNode("StreetAddress");
            if (xNode != null) this.StreetAddress = xNode.InnerText;
            xNode = node.SelectSingleNode("StreetAddress2");
            if (xNode != null) this.StreetAddress2 = xNode.InnerText;
            xNode = node.SelectSingleNode("City");
            if (xNode != null) this.City = xNode.InnerText;
            xNode = node.SelectSingleNode("State");
            if (xNode != null) this.State = xNode.InnerText;
            xNode = node.SelectSingleNode("Zip");
            if (xNode != null) this.Zip = xNode.InnerText;
            xNode = node.SelectSingleNode("Country");
            if (xNode != null) this.Country = xNode.InnerText;
            xNode = node.SelectSingleNode("HomePhone");
            if (xNode != null) this.HomePhone = xNode.InnerText;
            xNode = node.SelectSingleNode("CellPhone");
            if (xNode != null) this.CellPhone = xNode.InnerText;
            xNode = node.SelectSingleNode("WorkPhone");
            if (xNode != null) this.WorkPhone = xNode.InnerText;
            xNode = node.SelectSingleNode("FaxNumber");
            if (xNode != null) this.FaxNumber = xNode.InnerText;
            xNode = node.SelectSingleNode("Email");
            if (xNode != null) this.Email = xNode.InnerText;
            xNode = node.SelectSingleNode("AlternateEmail");
            if (xNode != null) this.AlternateEmail = xNode.InnerText;
            xNode = node.SelectSingleNode("Note");
            if (xNode != null) this.Note = xNode.InnerText;
            xNode = node.SelectSingleNode("EditOption");
            if (xNode != null) this.EditOption = (EditOption)Enum.Parse(typeof(EditOption), xNode.InnerText);
            xNode = node.SelectSingleNode("Check");
            // Only the exact text "1" gives true; "0", "true" or an empty element all give false.
            if (xNode != null) this.Check = xNode.InnerText == "1" ? true : false;
        }
        #endregion
        #endregion
    }
}
