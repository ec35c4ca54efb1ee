/*
 * Holds one financial account: scalar settings plus empty collections for transactions,
 * statements, budgets, bills, contacts and calculators that other code fills. The account writes a
 * fixed set of fourteen scalar values to an <AccountInformation> XML element and reads them back;
 * the collections are left out of the XML. Through IEditableObject it snapshots itself on
 * BeginEdit and restores the snapshot on CancelEdit. On EndEdit it tells the owning AccountList,
 * reached through the internal Parent property, to raise an ItemChanged notification for
 * data-bound controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Globalization;
using System.ComponentModel;

namespace CommonLibrary
{
      [Serializable]
      public class Account : IEditableObject
      {
        #region [Constructors]
        /// <summary>
        /// Every collection property starts as an empty instance, so code that reads an account
        /// right after construction never meets a null list. CreateDate and BeginningDate both take
        /// the current local time, and EditOption starts as DoNotSave.
        /// </summary>
        public Account()
        {
            
            this.AccountName = "New Account";
            this.AccountID = System.Guid.NewGuid();
            this.CreateDate = System.DateTime.Now;
            this.BeginningDate = System.DateTime.Now;
            this.BeginningBalance = 0;
            this.AccountType = AccountTypes.Unknow;
            this.EditOption = EditOption.DoNotSave;
            Mode = AccountMode.Active;
            DepositList = new TransactionDetailList();
            WithdrawalList = new TransactionDetailList();
            AllRecordList = new TransactionDetailList();
            HistoryDetailList = new TransactionDetailList();
            CategorySpendingCurrentMonthList = new TransactionDetailList();
            CategorySpendingBeginningToNowList = new TransactionDetailList();
            MonthlyHistoryDetailList = new TransactionDetailList();
            MonthlyStatmentHistoryList = new StatementHistoryList();
            BeginningToNowHistoryDetails = new StatementHistory();
            DeleteRecordIDs = new List<Guid>();
            Users = new UserInfo();
            TaxInformations = new TaxInfoList();
            Budgets = new BudgetList();
            BudgetsToAccount = new HashSet<Guid>();
            BudgetExtraData = new BudgetExtraData();
            Bills = new Bills();
            LoadHistory = false;
            Appointments = new MyCalendars();
            AddressBooks = new AddressBooks();  
            DeleteAddressBookContacts = new List<Guid>();
            FinancialCalculator = new FinancialData();
            RebateLowInterest = new FinancialData();
                                    
        }
        /// <summary>
        /// Runs the default constructor first, then overwrites only the passed values.
        /// BeginningDate is not a parameter, so it keeps the DateTime.Now set by this().
        /// </summary>
        public Account(
            Guid id, 
            string accountName, 
            DateTime createDate, 
            decimal beginningBalance,       
            AccountTypes accountsType,
            EditOption option)
            : this()
        {
            this.AccountName = accountName;       
            this.AccountID = id;            
            this.CreateDate = createDate;                 
            this.BeginningBalance = beginningBalance;       
            this.AccountType = accountsType;           
            this.EditOption = option;
            
        }
        #endregion
       
        #region [Property]
        public string AccountName { get; set; }
        public Guid AccountID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime BeginningDate { get; set; }
        public decimal BeginningBalance { get; set; }
        public int SortOrder { get; set; }
        public AccountTypes AccountType { get; set; }
        public AccountMode Mode { get; set; }
        public TransactionDetailList DepositList { get; set; }
        public TransactionDetailList WithdrawalList { get; set; }
        public TransactionDetailList AllRecordList { get; set; }
        public TransactionDetailList HistoryDetailList { get; set; }
        public TransactionDetailList CategorySpendingCurrentMonthList { get; set; }
        public TransactionDetailList CategorySpendingBeginningToNowList { get; set; }
        public StatementHistoryList MonthlyStatmentHistoryList { get; set; }
        public TransactionDetailList MonthlyHistoryDetailList { get; set; }
        public StatementHistory BeginningToNowHistoryDetails { get; set; }
        public TaxInfoList TaxInformations { get; set; }
        public BudgetList Budgets { get; set; }
        public BudgetExtraData BudgetExtraData { get; set; }
        public HashSet<Guid> BudgetsToAccount { get; set; }
        public Bills Bills { get; set; }  
        public MyCalendars Appointments { get; set; }
        public UserInfo Users { get; set; }
        public List<Guid> DeleteRecordIDs { get; set; }
        public EditOption EditOption { get; set; }
        public decimal CreditLine { get; set; }
        public decimal CashAccessLine { get; set; }
        public bool LoadHistory { get; set; }
        public AddressBooks AddressBooks { get; set; }
        public List<Guid> DeleteAddressBookContacts { get; set; }
        public FinancialData FinancialCalculator { get; set; }
        public FinancialData RebateLowInterest { get; set; }
        #endregion
        
        #region [IEditableObject Creation] 
        /// <summary>
        /// Only the first BeginEdit of an edit takes a snapshot; repeated calls while inTxn is true
        /// keep the original one. MemberwiseClone is shallow, so the snapshot's collection
        /// properties refer to the same list instances as this account.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                this.backupData = (Account)this.MemberwiseClone();  
                inTxn = true;                    
            }
        }
        /// <summary>
        /// Copies the snapshot's property values back through ObjectHelperClass and closes the
        /// edit. A CancelEdit without a preceding BeginEdit does nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                ObjectHelperClass.CopyProperties(this.backupData, this); 
                inTxn = false;                       
            }
        }
        /// <summary>
        /// Closes the edit, swaps the snapshot for a fresh default Account and reports the change.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = new Account(); 
                // inTxn must be cleared before OnDataEntryClassChanged runs, because that method
                // stays silent while an edit is open.
                inTxn = false;                       
                OnDataEntryClassChanged();
            }
        }
        #endregion
        
        #region [Variables]
        /// <summary>
        /// Back-reference set and cleared by AccountList's insert, remove, set and clear hooks; it
        /// is null while the account belongs to no list.
        /// </summary>
        private AccountList parent;     
        private Account backupData;  
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit. It guards the snapshot and suppresses
        /// change notification.
        /// </summary>
        private bool inTxn = false;  
        #endregion
     
        #region [Internal Use]
        internal AccountList Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }
        /// <summary>
        /// Forwards a change to the owning list so that the list raises ItemChanged at this
        /// account's index. Nothing is sent during an open edit or for an account with no parent.
        /// </summary>
        private void OnDataEntryClassChanged()
        {
            if (!inTxn && this.Parent != null)
            {
                Parent.DataEntryClassChanged(this);  
            }
        }
        #endregion

        #region [Serilization]
        /// <summary>
        /// Writes into an in-memory StringBuilder. Flush and Close must run before ToString, or
        /// buffered output may be missing from the result.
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
        /// <summary>
        /// Emits one &lt;AccountInformation&gt; element with its children in a fixed order;
        /// LoadSerialization finds children by name, so order does not matter on read. Decimals use
        /// the invariant culture, so 1234.5 is written as "1234.5" even under a culture with a
        /// comma separator. Enums and the budget alert flag are written as integers, so true
        /// becomes "1".
        /// </summary>
        public void GetSerialization(XmlWriter oWriter)
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            
            oWriter.WriteStartElement("AccountInformation");
            
            oWriter.WriteStartElement("AccountID");
            oWriter.WriteString(AccountID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("AccountName");
            // A null name is written as an empty element, which reads back as an empty string, not
            // null.
            oWriter.WriteString(AccountName != null ? AccountName : string.Empty);
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreatedDate");
            oWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(CreateDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("BeginningBalance");
            oWriter.WriteString(BeginningBalance.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("AccountType");
            oWriter.WriteString(Convert.ToInt32(AccountType).ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("SortOrder");
            oWriter.WriteString(SortOrder.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("UserID");
            oWriter.WriteString(Users.UserID.ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CreditLine");
            oWriter.WriteString(CreditLine.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("CashLine");
            oWriter.WriteString(CashAccessLine.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("BudgetAlert");
            oWriter.WriteString(Convert.ToInt32(BudgetExtraData.Alert).ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("BudgetAlertAmount");
            oWriter.WriteString(BudgetExtraData.AlertAmount.ToString(invariantCulture));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("Mode");
            oWriter.WriteString(Convert.ToInt32(Mode).ToString());
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("BeginningDate");
            oWriter.WriteString(ObjectHelperClass.ConvertToUSALongDateTime(BeginningDate));
            oWriter.WriteEndElement();

            oWriter.WriteStartElement("EditOption");
            oWriter.WriteString(Convert.ToInt32(EditOption).ToString());
            oWriter.WriteEndElement();


            oWriter.WriteEndElement();           
        }
        /// <summary>
        /// Parses the whole string and reads from its root element, so the root must be the
        /// &lt;AccountInformation&gt; element itself. Malformed XML throws XmlException.
        /// </summary>
        public void LoadSerialization(string serialization)
        {
            XmlDocument oXmldoc = new XmlDocument();
            oXmldoc.LoadXml(serialization);
            LoadSerialization(oXmldoc.DocumentElement);
        }
        /// <summary>
        /// Each value is looked up by element name and assigned only when present, so a missing
        /// element leaves whatever the constructor or an earlier load set. A present but malformed
        /// value, such as a bad GUID or number, throws FormatException and stops the load part-way,
        /// with the earlier fields already assigned.
        /// </summary>
        private void LoadSerialization(XmlNode node)
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;

            XmlNode oNode = node.SelectSingleNode("AccountID");
            if (oNode != null)
            {
                AccountID = new Guid(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("AccountName");
            if (oNode != null)
            {
                AccountName =oNode.InnerText;
            }

            oNode = node.SelectSingleNode("CreatedDate");
            if (oNode != null)
            {
                // Dates go through the helper pair ConvertToUSALongDateTime and
                // ConvertFromUSAToLocalTimeLongDatetime. Changing either format alone would break
                // the round trip.
                CreateDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("BeginningBalance");
            if (oNode != null)
            {
                BeginningBalance = decimal.Parse(oNode.InnerText, invariantCulture);
            }

            oNode = node.SelectSingleNode("AccountType");
            if (oNode != null)
            {
                // Enum.Parse accepts the integer text written by GetSerialization, so "2" maps to
                // the member whose value is 2. It also accepts a member name.
                AccountType = (AccountTypes)Enum.Parse(typeof(AccountTypes), oNode.InnerText);
            }

            oNode = node.SelectSingleNode("SortOrder");
            if (oNode != null)
            {
                SortOrder = int.Parse(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("UserID");
            if (oNode != null)
            {
                // Stores the ID on the existing Users object rather than creating a new one.
                Users.UserID = int.Parse(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("CreditLine");
            if (oNode != null)
            {
                CreditLine = decimal.Parse(oNode.InnerText, invariantCulture);
            }
            oNode = node.SelectSingleNode("CashLine");
            if (oNode != null)
            {
                CashAccessLine = decimal.Parse(oNode.InnerText, invariantCulture);
            }
            
            oNode = node.SelectSingleNode("BudgetAlert");
            if (oNode != null)
            {
                // Any text other than exactly "1" yields false, which matches the 0/1 written for
                // this flag.
                BudgetExtraData.Alert = oNode.InnerText == "1" ? true : false;
            }
            oNode = node.SelectSingleNode("BudgetAlertAmount");
            if (oNode != null)
            {
                this.BudgetExtraData.AlertAmount = decimal.Parse(oNode.InnerText, invariantCulture);
            }
            oNode = node.SelectSingleNode("Mode");
            if (oNode != null)
            {
                Mode = (AccountMode)Enum.Parse(typeof(AccountMode), oNode.InnerText);
            }
            oNode = node.SelectSingleNode("BeginningDate");
            if (oNode != null)
            {
                BeginningDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(oNode.InnerText);
            }

            oNode = node.SelectSingleNode("EditOption");
            if (oNode != null)
            {
                EditOption = (EditOption)Enum.Parse(typeof(EditOption), oNode.InnerText);                
            }
            
        }
#endregion
      }
}
