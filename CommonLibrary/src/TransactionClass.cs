/*
 * Models account transactions and a data-binding list of them. TransactionDetails holds one entry,
 * writes and reads it as an XML element, and supports begin, cancel and end of an edit by keeping
 * a shallow backup. TransactionDetailList keeps entries in a CollectionBase, sets each entry's
 * Parent on insert and clears it on remove or clear, and raises ListChanged so bound views
 * refresh. A finished edit on an entry reports back through that Parent. The list also sums
 * amounts, tax and category totals, optionally over checked entries only, and sorts in place
 * through ObjectPropertyComparer.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Data.Linq.Mapping;
using System.Globalization;

namespace CommonLibrary
{
    /// <summary>
    /// One transaction entry. Edits bracketed by the IEditableObject calls can be undone, and a
    /// finished edit is reported to the list that holds the entry.
    /// </summary>
    [Serializable]
    public class TransactionDetails : IEditableObject
    {
        // DataEntryClassColl object of the calss it belong to
        private TransactionDetailList parent;
        /// <summary>
        /// Shallow copy taken by BeginEdit; CancelEdit copies its public properties back onto this
        /// entry.
        /// </summary>
        private TransactionDetails backupData;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; because of it a second BeginEdit keeps
        /// the first backup.
        /// </summary>
        private Boolean inTxn;

        #region IEditableObject Impelement
        void IEditableObject.BeginEdit()
        {
            if (inTxn == false)
            {
                // MemberwiseClone copies one level deep. Every property here is a value type or a
                // string, so restoring them restores the entry.
                backupData = (TransactionDetails)MemberwiseClone();
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {

            if (inTxn == true)
            {
                // Only public read-write properties are copied back. Parent is internal and the
                // other fields are not properties, so list membership stays as it is.
                ObjectHelperClass.CopyProperties(backupData, this);
                inTxn = false;
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn == true)
            {
                backupData = new TransactionDetails();
                // The flag must be cleared before the notice, since OnDataEntryClassChanged does
                // nothing while an edit is open.
                inTxn = false;
                OnDataEntryClassChanged();
            }
        }

        /// <summary>
        /// Kept up to date by TransactionDetailList's insert, remove, set and clear hooks.
        /// </summary>
        internal TransactionDetailList Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Asks the owning list to raise ItemChanged at this entry's index; an entry in no list, or
        /// still mid-edit, stays silent.
        /// </summary>
        private void OnDataEntryClassChanged()
        {
            if ((inTxn == false) && (Parent != null))
            {
                Parent.DataEntryClassChanged(this);
            }
        }

        #endregion

        /// <summary>
        /// Strings start empty rather than null. The list's category totals and lookups rely on
        /// that, because they call ToLower on Category.
        /// </summary>
        public TransactionDetails()
        {
            this.ID = new Guid();
            this.CreateDate = System.DateTime.Now;
            this.Category = String.Empty;
            this.Description = String.Empty;
            this.CheckNumber = String.Empty;
            this.Check = false;
            this.Tax = 0;
            this.Amount = 0;
            this.EditOption = EditOption.New;
            this.AccountName = String.Empty;
            this.AccountType = AccountTypes.Unknow;
            this.ImageOrientation = 0;
            this.ImageName = String.Empty;
        }

        /// <summary>
        /// CheckNumber is set here, but AccountName and ImageName stay null; GetSerialization
        /// writes null strings as empty elements.
        /// </summary>
        public TransactionDetails(Guid iD, System.DateTime EDate, string category, string description, string checkNumber, decimal tax, decimal amount, EditOption recordModifyOption)
        {
            this.ID = iD;
            this.CreateDate = EDate;
            this.Category = category;
            this.Description = description;
            this.CheckNumber = checkNumber;
            this.Tax = tax;
            this.Amount = amount;
            this.EditOption = recordModifyOption;
        }

        /// <summary>
        /// Like the constructor above but without CheckNumber, which also stays null here.
        /// </summary>
        public TransactionDetails(Guid iD, System.DateTime EDate, string category, string description,  decimal tax, decimal amount, EditOption recordModifyOption)
        {
            this.ID = iD;
            this.CreateDate = EDate;
            this.Category = category;
            this.Description = description;
            this.Tax = tax;
            this.Amount = amount;
            this.EditOption = recordModifyOption;
        }

        /// <summary>
        /// Copies this entry's values onto oCopy but gives it a fresh ID; oCopy keeps its own
        /// Parent, backup and edit flag.
        /// </summary>
        public void Copy(TransactionDetails oCopy)
        {
            oCopy.ID = System.Guid.NewGuid();
            oCopy.CreateDate = this.CreateDate;
            oCopy.Category = this.Category;
            oCopy.Description = this.Description;
            oCopy.CheckNumber = this.CheckNumber;
            oCopy.Tax = this.Tax;
            oCopy.Amount = this.Amount;
            oCopy.EditOption = this.EditOption;
            oCopy.Error = this.Error;
            oCopy.Check = this.Check;
            oCopy.AccountName = this.AccountName;
            oCopy.ImageName = this.ImageName;
            oCopy.ImageOrientation = this.ImageOrientation;
        }

        public Guid ID { get; set; }

        public System.DateTime CreateDate { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public string CheckNumber { get; set; }

        public decimal Tax { get; set; }

        public decimal Amount { get; set; }

        public EditOption EditOption { get; set; }

        public Boolean Check { get; set; }

        public Boolean Error { get; set; }

        public string AccountName { get; set; }

        public AccountTypes AccountType { get; set; }

        public String ImageName { get; set; }

        public Int32 ImageOrientation { get; set; }

        #region XML

        /// <summary>
        /// Parses the text and fills fields from the root element's children; with XmlResolver
        /// null, no external DTD or entity is fetched.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(serialization);
            LoadSerialization(xDoc.DocumentElement);
        }

        /// <summary>
        /// Each element is optional, and a missing one leaves the current value. Text that cannot
        /// be read throws; for example, an ID that is not a Guid gives FormatException.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            IFormatProvider ifp = CultureInfo.InvariantCulture;
            XmlNode xmlData = node.SelectSingleNode("ID");


            if (xmlData != null)
            {
                this.ID = new System.Guid(xmlData.InnerText);
               
            }

            xmlData = node.SelectSingleNode("Category");
            if (xmlData != null)
            {
                this.Category = xmlData.InnerText;
            }

            xmlData = node.SelectSingleNode("CreatedDate");
            if (xmlData != null)
            {
                // CreatedDate holds month/day/year only, so a time of day set before saving comes
                // back as midnight.
                this.CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeShortDatetime(xmlData.InnerText);
            }

            xmlData = node.SelectSingleNode("Description");
            if (xmlData != null)
            {
                this.Description = xmlData.InnerText ;
            }

            xmlData = node.SelectSingleNode("CheckNumber");
            if (xmlData != null)
            {
                this.CheckNumber = xmlData.InnerText;
            }

            xmlData = node.SelectSingleNode("Tax");
            if (xmlData != null)
            {
                // Tax and Amount use the invariant culture, as GetSerialization writes them, so
                // 12.50 reads back the same under any machine culture.
                this.Tax = Decimal.Parse(xmlData.InnerText, ifp);
            }

            xmlData = node.SelectSingleNode("Amount");
            if (xmlData != null)
            {
                this.Amount = decimal.Parse(xmlData.InnerText, ifp);
            }

            xmlData = node.SelectSingleNode("ImageName");
            if (xmlData != null)
            {
                this.ImageName = xmlData.InnerText;
            }

            xmlData = node.SelectSingleNode("ImageOrientation");
            if (xmlData != null)
            {
                this.ImageOrientation = int.Parse(xmlData.InnerText);
            }

            xmlData = node.SelectSingleNode("AccountName");
            if (xmlData != null)
            {
                this.AccountName = xmlData.InnerText;
            }

            xmlData = node.SelectSingleNode("EditOption");
            if (xmlData != null)
            {
                // Enum.Parse accepts member names and numeric text, so the integer
                // GetSerialization writes reads back to the same member.
                this.EditOption = (EditOption)Enum.Parse(typeof(EditOption), xmlData.InnerText);
            }
        }

        /// <summary>
        /// Writes this entry alone as one TransactionDetails element of indented text without a
        /// declaration.
        /// </summary>
        public string GetSerialization()
        {
            StringBuilder sb = new StringBuilder();

            System.Xml.XmlWriter oWriter = XmlWriter.Create(sb , ObjectHelperClass.GetXMLSetting());
            this.GetSerialization(oWriter);
            oWriter.Flush();
            oWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Writes one TransactionDetails element into an open writer; the list's GetSerialization
        /// calls this once per entry inside its TransactionList root. Check, Error and AccountType
        /// get no element, so after a round trip they hold their constructor values.
        /// </summary>
        public void GetSerialization(System.Xml.XmlWriter oWriter)
        {
            IFormatProvider ifp = CultureInfo.InvariantCulture;

            oWriter.WriteStartElement("TransactionDetails");

            oWriter.WriteStartElement("ID");
            oWriter.WriteString(this.ID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Category");
            oWriter.WriteString(this.Category != null ? this.Category : String.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate");
            // Written as unpadded month/day/year: month 3 and day 7 give "3/7/" followed by the
            // year.
            oWriter.WriteString(ObjectHelperClass.ConvertToUSAShortDateTime(this.CreateDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Description");
            oWriter.WriteString(this.Description != null ? this.Description : String.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CheckNumber");
            oWriter.WriteString(this.CheckNumber != null ? this.CheckNumber : String.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Tax");
            oWriter.WriteString(this.Tax.ToString(ifp));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Amount");
            oWriter.WriteString(this.Amount.ToString(ifp));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("ImageName");
            oWriter.WriteString(ImageName != null ? ImageName : String.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("AccountName");
            oWriter.WriteString(AccountName != null ? AccountName.ToString() : String.Empty);
            oWriter.WriteEndElement();
            oWriter.WriteStartElement("ImageOrientation");
            oWriter.WriteString(this.ImageOrientation.ToString());
            oWriter.WriteEndElement();
            oWriter.WriteStartElement("EditOption");
            // Saved as the enum's number rather than its name.
            oWriter.WriteString(Convert.ToInt32(this.EditOption).ToString());
            oWriter.WriteEndElement();
            oWriter.WriteEndElement();

    }
    #endregion
    }

    /// <summary>
    /// Binding-aware list of TransactionDetails. Changes made through List fire the CollectionBase
    /// hooks, which keep each entry's Parent in step and raise ListChanged. Changes made straight
    /// to InnerList, as in ApplySort, skip the hooks and have to raise their own event.
    /// </summary>
    public class TransactionDetailList : CollectionBase, IBindingList
    {
        private ListChangedEventHandler onListChanged;
        private SortDir m_SortDir;
        private PropertyDescriptor m_SortProperty;
        /// <summary>
        /// One shared Reset notice, reused after Clear and ApplySort; Reset tells bound views to
        /// reload the whole list.
        /// </summary>
        private ListChangedEventArgs resetEvent =
        new ListChangedEventArgs(ListChangedType.Reset, -1);

        public TransactionDetailList()
        {

        }

        #region LinkQ
        /// <summary>
        /// Sums Amount over every entry, checked or not. Deposits are positive and withdrawals
        /// negative, so 100 and -30 give 70.
        /// </summary>
        public Decimal GetTotalAmount()
        {
            Decimal TotalAmount = 0;

            foreach (TransactionDetails aTran in this)
            {
                TotalAmount = TotalAmount + aTran.Amount;
            }

            return TotalAmount;
        }

        /// <summary>
        /// With Post true only checked entries count. It adds positive amounts whose Category is
        /// "interest earned" in any letter case: an unchecked 5 and a checked 3 give 3 with Post
        /// true and 8 with Post false.
        /// </summary>
        public Decimal GetTotalInterestEarned(Boolean Post)
        {
            Decimal TotalInterest = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (Post)
                {
                    if (aTran.Check)
                        if (aTran.Category.ToLower() == "interest earned")
                            if (aTran.Amount > 0)
                                TotalInterest = TotalInterest + aTran.Amount;
                }
                else
                {
                    if (aTran.Category.ToLower() == "interest earned")
                        if (aTran.Amount > 0)
                            TotalInterest = TotalInterest + aTran.Amount;
                }
            }

            return TotalInterest;
        }

        /// <summary>
        /// Looks at every entry, checked or not, and adds positive amounts whose category is "cash
        /// &amp; atm" in any case.
        /// </summary>
        public Decimal GetTotalCashWithdrawForCreditCard()
        {
            Decimal TotalAmount = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (aTran.Amount > 0)
                    if (aTran.Category.ToLower() == "cash & atm")
                        TotalAmount = TotalAmount + aTran.Amount;
            }

            return TotalAmount;
        }

        /// <summary>
        /// Sums positive amounts, over checked entries only when Post is true. A zero amount counts
        /// neither here nor in GetTotalWithdrawal.
        /// </summary>
        public Decimal GetTotalDeposit(Boolean Post)
        {
            Decimal TotalAmount = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (Post)
                {
                    if (aTran.Check)
                        if (aTran.Amount > 0)
                            TotalAmount = TotalAmount + aTran.Amount;
                }
                else
                {
                    if (aTran.Amount > 0)
                        TotalAmount = TotalAmount + aTran.Amount;
                }
            }

            return TotalAmount;
        }

        /// <summary>
        /// Sums negative amounts, so the result is zero or below: -20 and -5 give -25.
        /// </summary>
        public Decimal GetTotalWithdrawal(Boolean Post)
        {
            Decimal TotalWith = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (Post)
                {
                    if (aTran.Check)
                        if (aTran.Amount < 0)
                            TotalWith = TotalWith + aTran.Amount;
                }
                else
                {
                    if (aTran.Amount < 0)
                        TotalWith = TotalWith + aTran.Amount;
                }
            }

            return TotalWith;
        }

        /// <summary>
        /// Adds Tax whatever its sign; Post true limits the sum to checked entries.
        /// </summary>
        public Decimal GetTotalTax(Boolean Post)
        {
            Decimal TotalTax = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (Post)
                {
                    if (aTran.Check)
                        TotalTax = TotalTax + aTran.Tax;
                }
                else
                {
                    TotalTax = TotalTax + aTran.Tax;
                }
            }

            return TotalTax;
        }

        /// <summary>
        /// Same filters as GetTotalInterestEarned, but for the "fees &amp; service charges"
        /// category.
        /// </summary>
        public Decimal GetFeeAndServiceCharge(Boolean Post)
        {
            Decimal TotalAmount = 0;

            foreach (TransactionDetails aTran in this)
            {
                if (Post)
                {
                    if (aTran.Check)
                        if (aTran.Category.ToLower() == "fees & service charges")
                            if (aTran.Amount > 0)
                                TotalAmount = TotalAmount + aTran.Amount;
                }
                else
                {
                    if (aTran.Category.ToLower() == "fees & service charges")
                        if (aTran.Amount > 0)
                            TotalAmount = TotalAmount + aTran.Amount;
                }
            }

            return TotalAmount;
        }

        /// <summary>
        /// Sets Check directly on each entry. No ListChanged is raised, so bound views are not told
        /// of the change.
        /// </summary>
        public void CheckAll()
        {
            foreach (TransactionDetails aTran in this)
            {
                aTran.Check = true;
            }

        }

        public void UnCheckAll()
        {
            foreach (TransactionDetails aTran in this)
            {
                aTran.Check = false;
            }

        }


        /// <summary>
        /// Each checked entry is copied, marked New and given the same passed ID in place of the
        /// fresh one Copy assigned. Inserting at index 0 reverses the order: checked A then B leave
        /// aList starting with B, A. Entries in this list are not changed.
        /// </summary>
        public void AddCheckRecordToAList(TransactionDetailList aList, Guid ID)
        {
            TransactionDetails aNewTran;

            foreach (TransactionDetails aTran in this)
            {
                if (aTran.Check)
                {
                    //create a new one attach to the Bank Statement
                    aNewTran = new TransactionDetails();
                    aTran.Copy(aNewTran);
                    aNewTran.ID = ID;
                    aNewTran.EditOption = EditOption.New;
                    aList.Insert(0, aNewTran);
                }
            }
        }

        /// <summary>
        /// Adds to aList the entries whose ID matches, filtered by TOption: All takes any amount,
        /// Deposit only positive and Withdrawal only negative; any other option adds nothing. The
        /// entry added is the same instance, so the insert sets its Parent to aList and edits show
        /// in both lists.
        /// </summary>
        public void AddItemBaseOnIDToAList(TransactionDetailList aList, Guid ID, TransactionOptions TOption)
        {
            TransactionDetails aNewTran;

            foreach (TransactionDetails aTran in this)
            {
                if (aTran.ID == ID)
                {
                    //create a new one attach to the Bank Statement
                    aNewTran = new TransactionDetails();
                    aNewTran = aTran;

                    if (TOption == TransactionOptions.All)
                    {
                        aList.Add(aNewTran);
                    }
                    else if (TOption == TransactionOptions.Deposit)
                    {
                        if (aTran.Amount > 0)
                            aList.Add(aNewTran);
                    }
                    else if (TOption == TransactionOptions.Withdrawal)
                    {
                        if (aTran.Amount < 0)
                            aList.Add(aNewTran);
                    }
                }
            }
        }


        /// <summary>
        /// Returns true at the first checked entry; an empty list gives false.
        /// </summary>
        public Boolean IsCheckRecordExist()
        {
            foreach (TransactionDetails aTran in this)
            {

                if (aTran.Check)
                    return true;
            }

            return false;
        }

        public Boolean IsError()
        {
            foreach (TransactionDetails aTran in this)
            {

                if (aTran.Error)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Gives the position of the first entry whose Category equals category ignoring case, or
        /// -1. Index starts at -1 and steps before the test, so the first entry is at 0.
        /// </summary>
        public int GetExistingCategoryIndex(string category)
        {
            int Index = -1;

            foreach (TransactionDetails aTran in this)
            {
                Index = Index + 1;

                if (aTran.Category.ToLower() == category.ToLower())
                    return Index;
            }

            return -1;
        }

        /// <summary>
        /// Marks every entry Delete while keeping all of them in the list.
        /// </summary>
        public void ResetAllRecordToDelete()
        {
            foreach (TransactionDetails aTran in this)
            {
                aTran.EditOption = EditOption.Delete;
            }
        }

        /// <summary>
        /// The TransactionList root holds one TransactionDetails element per entry, in list order.
        /// </summary>
        public String GetSerialization()
        {
            StringBuilder sb = new StringBuilder();
            System.Xml.XmlWriter oWriter = XmlWriter.Create(sb , ObjectHelperClass.GetXMLSetting());
            oWriter.WriteStartElement("TransactionList");

            foreach (TransactionDetails atran in this)
            {
                atran.GetSerialization(oWriter);
            }

            oWriter.WriteEndElement();
            oWriter.Flush();
            oWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Appends to the existing entries without clearing them. The root's name is not checked,
        /// each child element is re-parsed on its own, and each Add raises ItemAdded.
        /// </summary>
        public void LoadSerialization(String sXML)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(sXML);

            XmlNode root = xDoc.DocumentElement;
            foreach (XmlNode node in root.ChildNodes)
            {
                TransactionDetails atran = new TransactionDetails();
                atran.LoadSerialization(node.OuterXml);
                this.Add(atran);
            }
        }
        #endregion

        /// <summary>
        /// Setting goes through List, so OnSetComplete moves Parent from the old entry to the new
        /// one and raises ItemChanged.
        /// </summary>
        public TransactionDetails this[int index]
        {
            get
            {
                return (TransactionDetails)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public int Add(TransactionDetails value)
        {
            return List.Add(value);
        }

        public void Insert(int index, TransactionDetails value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Goes through the IBindingList path, so the new entry is appended and ItemAdded is raised
        /// as for any Add.
        /// </summary>
        public TransactionDetails AddNew()
        {
            TransactionDetails value = (TransactionDetails)((IBindingList)this).AddNew();
            return value;
        }

        public void Remove(TransactionDetails value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Removes only the first entry with that ID. The break ends the loop right after removal,
        /// because going on through a changed list would throw.
        /// </summary>
        public void Remove(Guid ID)
        {
            foreach (TransactionDetails aTran in List)
            {
                if (aTran.ID == ID)
                {
                    List.Remove(aTran);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes every checked entry and returns their IDs in list order. After RemoveAt the next
        /// entry moves into slot i, so i steps back to test it: with checked entries at 0 and 1,
        /// both are removed.
        /// </summary>
        public List<Guid> RemoveCheckRecord()
        {
            List<Guid> deleteRecords = new List<Guid>();

            for (int i = 0; i < List.Count; i++)
            {
                if (((TransactionDetails)List[i]).Check)
                {
                    deleteRecords.Add(((TransactionDetails)List[i]).ID );
                    List.RemoveAt(i);
                    i = i - 1;
                }
            }

            return deleteRecords;
        }

        /// <summary>
        /// Raises ListChanged to the handlers added through the ListChanged event; with none
        /// attached it does nothing.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }


        /// <summary>
        /// Runs before the items go, so their Parent links can still be cleared. No ItemDeleted is
        /// raised per item, only the Reset afterwards.
        /// </summary>
        protected override void OnClear()
        {
            foreach (TransactionDetails value in List)
            {
                value.Parent = null;
            }
        }

        /// <summary>
        /// Fires once the items are gone, so bound views reload an empty list.
        /// </summary>
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }

        /// <summary>
        /// Every insert through List, including Add, Insert and AddNew, ends here: the entry takes
        /// this list as Parent and ItemAdded reports its index.
        /// </summary>
        protected override void OnInsertComplete
                (int index, object value)
        {
            TransactionDetails TransactionDetails = (TransactionDetails)value;
            TransactionDetails.Parent = this;
            OnListChanged(new ListChangedEventArgs
                (ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// A removed entry loses its Parent, so a later EndEdit on it raises nothing in this list.
        /// </summary>
        protected override void OnRemoveComplete
                (int index, object value)
        {
            TransactionDetails TransactionDetails = (TransactionDetails)value;
            TransactionDetails.Parent = null;
            OnListChanged(new ListChangedEventArgs
                (ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// Compares references, so assigning an entry to its own slot changes nothing and raises no
        /// event.
        /// </summary>
        protected override void OnSetComplete
                   (int index, object oldValue, object newValue)
        {
            if (oldValue != newValue)
            {
                TransactionDetails oldTransactionDetails = (TransactionDetails)oldValue;
                TransactionDetails newTransactionDetails = (TransactionDetails)newValue;
                oldTransactionDetails.Parent = null;
                newTransactionDetails.Parent = this;
                OnListChanged(new ListChangedEventArgs
                    (ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Called by an entry after EndEdit. IndexOf finds the entry by reference, because
        /// TransactionDetails keeps the default Equals.
        /// </summary>
        internal void DataEntryClassChanged(TransactionDetails dE)    // friend
        {
            int pos = List.IndexOf(dE);
            OnListChanged(new ListChangedEventArgs
                    (ListChangedType.ItemChanged, pos));

        }
        #region IBindingList Implemented
        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowNew
        {
            get { return true; }
        }

        bool IBindingList.AllowRemove
        {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }

        /// <summary>
        /// Advertises sorting so binding views may call ApplySort.
        /// </summary>
        bool IBindingList.SupportsSorting
        {
            get { return true; }
        }

        /// <summary>
        /// Custom accessors keep the handlers in onListChanged, which OnListChanged invokes.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        /// <summary>
        /// The new entry has constructor values; List.Add fires OnInsertComplete, which sets Parent
        /// and raises ItemAdded.
        /// </summary>
        object IBindingList.AddNew()
        {
            TransactionDetails value = new TransactionDetails();
            List.Add(value); //cause ListChanged event
            return value;
        }


        /// <summary>
        /// Stays sorted until RemoveSort, even after later inserts.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get { return this.m_SortDir != SortDir.None; }
        }

        /// <summary>
        /// Also reports Ascending when unsorted, so read IsSorted first.
        /// </summary>
        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                return this.m_SortDir == SortDir.Descending
                    ? ListSortDirection.Descending
                    : ListSortDirection.Ascending;
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return this.m_SortProperty;
            }
        }

        /// <summary>
        /// Only forgets the sort state; the items keep their sorted order.
        /// </summary>
        void IBindingList.RemoveSort()
        {
            this.m_SortDir = SortDir.None;
        }

        /// <summary>
        /// Sorts InnerList by the property's name, so no insert or set hooks fire and a Reset is
        /// raised at the end instead. Descending is an ascending sort that is then reversed.
        /// Entries with equal keys may end up in any order, since the sort is not stable.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer(property.Name);

            // Sort, based on direction  
            this.InnerList.Sort(comparer);

            if (direction == ListSortDirection.Descending)
                this.InnerList.Reverse();
            this.m_SortDir = direction == ListSortDirection.Descending ? SortDir.Descending : SortDir.Ascending;
            this.m_SortProperty = property;
            OnListChanged(resetEvent);
        }

        /// <summary>
        /// Searching and indexes are not offered, which SupportsSearching reports as false.
        /// </summary>
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Compares two objects by one named public property read through reflection; ApplySort uses
    /// it.
    /// </summary>
    public class ObjectPropertyComparer : IComparer
    {
        //Private member fields  
        private string m_SortOnProperty;        // Property To Sort On  

        public ObjectPropertyComparer(string sort_on_property)
        {
            //Set the member fields  
            m_SortOnProperty = sort_on_property;
        }

        /// <summary>
        /// Nulls sort first: a null is less than any non-null value, and two nulls are equal.
        /// Otherwise the first value must implement IComparable. A name with no matching property
        /// makes GetProperty return null, and the GetValue call then throws.
        /// </summary>
        public int Compare(object x, object y)
        {
            //Get the properties for the two objects  
            object val1 = x.GetType().GetProperty(m_SortOnProperty).GetValue(x, null);
            object val2 = y.GetType().GetProperty(m_SortOnProperty).GetValue(y, null);

            //See if they are same  
            if ((val1 != null) && (val2 == null))
            {
                return (1);
            }
            else if ((val1 == null) && (val2 != null))
            {
                return (-1);
            }
            else if ((val1 == null) && (val2 == null))
            {
                return (0);
            }
            else
            {
                //Return comparison of two values  
                return (((IComparable)val1).CompareTo(val2));
            }

        }
    }

}
