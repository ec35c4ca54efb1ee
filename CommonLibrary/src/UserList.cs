/*
 * Keeps user records in a list that data-bound controls can edit, sort and watch, and converts
 * each user and the whole list to and from XML. A UserInfo takes a snapshot of itself when an edit
 * begins and restores it or commits; on commit it tells the UserList that holds it, which raises
 * ListChanged with the item's index. The list sets each item's Parent on insert or replace and
 * clears it on removal or clear. UserList writes each user's User element under a UserList root,
 * and its loader turns each child of the root into a new UserInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace CommonLibrary
{
    //
    // File includes both classes: 
    //    -- UserList
    //    -- UserInfo
    //





    [Serializable()]
    public class UserList : CollectionBase, IBindingList
    {
        /// <summary>
        /// Delegate behind ListChanged; it is null while nobody is subscribed.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// None until ApplySort runs, and None again after RemoveSort.
        /// </summary>
        private SortDir m_SortDir;
        private PropertyDescriptor m_SortProperty;
        /// <summary>
        /// A single Reset argument reused by clear and sort.
        /// </summary>
        private ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public UserList()
        {
        }

        /// <summary>
        /// The setter goes through List, so OnSetComplete relinks the parents and raises
        /// ItemChanged.
        /// </summary>
        public UserInfo this[int index]
        {
            get { return (UserInfo)this.List[index]; }
            set { this.List[index] = value; }
        }
        /// <summary>
        /// Adds through List so that OnInsertComplete sets Parent and raises ItemAdded; returns the
        /// new index.
        /// </summary>
        public int Add(UserInfo value)
        {
            return this.List.Add(value);
        }
        public void Insert(int index, UserInfo value)
        {
            this.List.Insert(index, value);
        }
        public UserInfo AddNew()
        {
            return (UserInfo)((IBindingList)this).AddNew();
        }
        /// <summary>
        /// CollectionBase throws ArgumentException when the value is not in the list.
        /// </summary>
        public void Remove(UserInfo value)
        {
            this.List.Remove(value);
        }

        
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Runs before CollectionBase empties the list, so each user is detached while it can still
        /// be reached.
        /// </summary>
        protected override void OnClear()
        {
            foreach (UserInfo o in this.List)
                o.Parent = null;
        }

        /// <summary>
        /// Reset tells bound views to reload after a clear.
        /// </summary>
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }
        /// <summary>
        /// Every insertion path ends here, so the user gets this list as Parent before ItemAdded is
        /// raised.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            UserInfo o = (UserInfo)value;
            o.Parent = this;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        /// <summary>
        /// The user is detached before the event, so it no longer reports edits here.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            UserInfo o = (UserInfo)value;
            o.Parent = null;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// The check compares references, so assigning the same instance again raises nothing.
        /// </summary>
        protected override void OnSetComplete(int index, Object oldValue, Object newValue)
        {
            if (oldValue != newValue)
            {
                UserInfo oldD = (UserInfo)oldValue;
                UserInfo newD = (UserInfo)newValue;
                oldD.Parent = null;
                newD.Parent = this;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        /// <summary>
        /// Called by a user after EndEdit; its position is looked up so ItemChanged carries it.
        /// </summary>
        internal void DataEntryClassChanged(UserInfo dE)
        {
            int index = List.IndexOf(dE);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        /// <summary>
        /// Editing, adding, removing and change events are offered; searching is not, which matches
        /// Find throwing.
        /// </summary>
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
        bool IBindingList.SupportsSorting
        {
            get { return true; }
        }
        /// <summary>
        /// Handlers are combined into onListChanged, which OnListChanged invokes.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value);
            }
            remove
            {
                onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value);
            }
        }

        /// <summary>
        /// Adds a default user (ID -1, Guest) through List, so it gets its Parent and raises
        /// ItemAdded before being returned for editing.
        /// </summary>
        object IBindingList.AddNew()
        {
            UserInfo o = new UserInfo();
            this.List.Add(o);
            return o;
        }
        bool IBindingList.IsSorted
        {
            get { return this.m_SortDir != SortDir.None; }
        }
        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                if (this.m_SortDir == SortDir.Descending)
                {
                    return ListSortDirection.Descending;
                }
                return ListSortDirection.Ascending;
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
        /// Only clears the flag; the current order stays.
        /// </summary>
        void IBindingList.RemoveSort()
        {
            this.m_SortDir = SortDir.None;
        }
        /// <summary>
        /// Sorts InnerList ascending by the named property, then reverses it for descending;
        /// UserIDs 7, 2, 5 become 2, 5, 7 and then 7, 5, 2. The per-item hooks are skipped, so a
        /// single Reset reports the reorder.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property,
            ListSortDirection direction)
        {
            ObjectPropertyComparer comparer = new ObjectPropertyComparer(property.Name);
            InnerList.Sort(comparer);
            if (direction == ListSortDirection.Descending)
            {
                this.InnerList.Reverse();
            }
            this.m_SortDir = direction == ListSortDirection.Descending ? SortDir.Descending : SortDir.Ascending;
            this.m_SortProperty = property;
            OnListChanged(resetEvent);
        }
        /// <summary>
        /// Find and the two index methods below throw, because searching and indexes are not
        /// supported.
        /// </summary>
        int IBindingList.Find(PropertyDescriptor property, Object key)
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


        /// <summary>
        /// Writes a UserList root with one User child per item, in list order; an empty list gives
        /// only the root.
        /// </summary>
        public string GetSerialization()
        {
            var sb = new StringBuilder();
            var myXmlTextWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());

            myXmlTextWriter.WriteStartElement("UserList");
            foreach (UserInfo b in this)
            {
                b.GetSerialization(myXmlTextWriter);
            }
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Appends without clearing; each Add raises ItemAdded.
        /// </summary>
        public void LoadSerialization(string sXML)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sXML);

            var nodes = xmlDoc.DocumentElement;
            foreach (XmlNode node in nodes.ChildNodes)
            {
                var b = new UserInfo();
                // Each child is parsed again as its own document, so the string loader can be
                // reused.
                b.LoadSerialization(node.OuterXml);
                this.Add(b);
            }
        }
    }

    /// <summary>
    /// One user record that supports begin, cancel and end editing for data binding, and reports
    /// committed edits to the list that holds it.
    /// </summary>
    [Serializable()]
    public class UserInfo: IEditableObject
    {
        /// <summary>
        /// Set by UserList's insert and set hooks and cleared on remove or clear; null while the
        /// user is outside a list.
        /// </summary>
        private UserList parent;
        /// <summary>
        /// Shallow copy made by BeginEdit and handed back by CancelEdit.
        /// </summary>
        private UserInfo backupData;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit, so a repeated BeginEdit keeps the
        /// first snapshot.
        /// </summary>
        private Boolean inTxn;
        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // A field-by-field copy is enough because the properties are value types and
                // immutable strings.
                backupData = (UserInfo)MemberwiseClone();
                inTxn = true;
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The snapshot's values go back into the same instance, which the list still
                // references.
                ObjectHelperClass.CopyProperties(backupData, this);
                inTxn = false;
            }
        }
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = new UserInfo();
                // The flag must be false before OnDataEntryClassChanged runs, because that method
                // stays silent while an edit is open.
                inTxn = false;
                OnDataEntryClassChanged();
            }
        }

        internal UserList Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Tells the owning list about a committed edit; it does nothing outside a list or during
        /// an edit.
        /// </summary>
        private void OnDataEntryClassChanged()
        {
            if (!inTxn && (Parent != null))
            {
                Parent.DataEntryClassChanged(this);
            }
        }

        /// <summary>
        /// Starts with ID -1, Guest, the current local time and empty names and email; Password
        /// stays null and UseApp false.
        /// </summary>
        public UserInfo()
        {
            this.UserID = -1;
            this.UserType = UserType.Guest;
            this.CreateDate = DateTime.Now;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.Email = string.Empty;
        }

        /// <summary>
        /// Password is not set here, so it stays null until assigned or loaded.
        /// </summary>
        public UserInfo(int userID, UserType userType, string firstName, string lastName, string email)
        {
            this.CreateDate = DateTime.Now;
            this.UserID = userID;
            this.UserType = userType;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.Email = email;
        }
        public int UserID { get; set; }
        /// <summary>
        /// Written to and read from the CustomersPassword element exactly as held.
        /// </summary>
        public string Password { get; set; }

        public UserType UserType { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// False for a user that only the search of all users found.
        /// </summary>
        public bool UseApp { get; set; }

        /// <summary>
        /// Writes this user alone to a string, flushing and closing the writer before the builder
        /// is read.
        /// </summary>
        public string GetSerialization()
        {
            var sb = new StringBuilder();
            var myXmlTextWriter = XmlWriter.Create(sb, ObjectHelperClass.GetXMLSetting());
            GetSerialization(myXmlTextWriter);
            myXmlTextWriter.Flush();
            myXmlTextWriter.Close();

            return sb.ToString();
        }

        /// <summary>
        /// The element names differ from the properties: CustomersID holds UserID, CustomersLevel
        /// holds UserType. UseApp is not written, so it is false after a round trip.
        /// </summary>
        public void GetSerialization(XmlWriter myXmlTextWriter)
        {
            myXmlTextWriter.WriteStartElement("User");

            myXmlTextWriter.WriteStartElement("CustomersID", null);
            myXmlTextWriter.WriteString(UserID.ToString());
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CustomersPassword", null);
            // A null value is written as an empty element, so it loads back as an empty string.
            myXmlTextWriter.WriteString((Password != null) ? Password : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CustomersLevel", null);
            myXmlTextWriter.WriteString(this.UserType.ToString());
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CustomersFirstname", null);
            myXmlTextWriter.WriteString((this.FirstName != null) ? this.FirstName : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CustomersLastname", null);
            myXmlTextWriter.WriteString((this.LastName != null) ? this.LastName : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("CreatedDate", null);
            // Uses the long-date form; this must stay paired with
            // ConvertFromUSAToLocalTimeLongDatetime in the loader.
            myXmlTextWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(this.CreateDate));
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement("Email", null);
            myXmlTextWriter.WriteString((this.Email != null) ? this.Email : string.Empty);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteEndElement();
        }

        /// <summary>
        /// Fills this instance from one User element given as text; missing elements keep the
        /// constructor's values.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            var xmlDoc = new XmlDocument();
            // With no resolver the parser does not fetch external resources that the text refers
            // to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(serialization);
            LoadSerialization(xmlDoc.DocumentElement);
        }

        /// <summary>
        /// Each field is read only when its element exists. A malformed ID throws from int.Parse,
        /// an unknown level name throws from Enum.Parse, and fields read before the failure keep
        /// their new values.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            XmlNode xn = node.SelectSingleNode("CustomersID");
            if(xn != null) this.UserID = int.Parse(xn.InnerText);
            xn = node.SelectSingleNode("CustomersPassword");
            if (xn != null) this.Password = xn.InnerText;
            xn = node.SelectSingleNode("CustomersLevel");
            // Without the ignore-case flag Enum.Parse is case-sensitive; both "Guest" and "GUEST"
            // give the same value.
            if (xn != null) this.UserType = (UserType)Enum.Parse(typeof(UserType), xn.InnerText);
            xn = node.SelectSingleNode("CustomersFirstname");
            if (xn != null) this.FirstName = xn.InnerText;
            xn = node.SelectSingleNode("CustomersLastname");
            if (xn != null) this.LastName = xn.InnerText;
            xn = node.SelectSingleNode("CreatedDate");
            if (xn != null) this.CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime((xn.InnerText));
            xn = node.SelectSingleNode("Email");
            if (xn != null) this.Email = xn.InnerText;
        }
    }    
}
