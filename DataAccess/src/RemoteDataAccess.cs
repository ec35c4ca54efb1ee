/*
 * Persists and reloads a user's finance data by sending XML strings to a remote ASMX web service
 * and parsing the XML it returns into CommonLibrary objects. A single class holds one settings
 * object; its connection URL and secure key go with almost every call. Each method checks that
 * URL, builds a fresh Service1 proxy, makes one or more calls, and maps the outcome to a
 * ReturnCodes value, a bool, a DataTable or a filled object. Save methods send rows marked ADD or
 * NEW and flip them to EDIT only after a successful call, so an unsent row goes again on the next
 * save. GetAccountData lists a user's accounts and then fans out, by the requested type, to
 * private loaders that fill each account's child lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CommonLibrary;
using DataAccess.VALROVOWebServices;
using System.Data;
using System.Globalization;
using NetworkConnection;
using UpdateMe;


namespace DataAccess
{
    /// <summary>
    /// No state is kept between calls except AppConfig and what methods write back into the objects
    /// passed to them: edit flags, cleared delete lists and loaded collections. When
    /// AppConnectionURL is empty, the methods that test it skip the network and return their
    /// starting value. For most ReturnCodes methods that is NETWORK_FAILURE; for login and e-mail
    /// saving it is NETWORK_OPERATION_FAILED; for SaveBudgets and the category saves it is SUCCESS.
    /// Otherwise they return false, 0, an empty string, or a new empty collection or DataTable.
    /// </summary>
    public partial class RemoteDataAccess
    {

        #region Calss Properties

        /// <summary>
        /// Settings object handed in by the caller and kept as the same reference. The constructor
        /// writes the service URL into it, and every service call reads its SecureKey. Some methods
        /// pass the key as a separate argument; others embed it in a serialized input object.
        /// </summary>
        private ApplicationSettings AppConfig { get; set; }

        #endregion


        #region Public Methods

        /// <summary>
        /// Keeps the caller's settings and then overwrites their AppConnectionURL with the
        /// DataAccess_VALROVOWebServices_Service1 setting, which the caller's app.config may set.
        /// Any URL the caller had set is replaced, and other code holding the same settings object
        /// sees the new value too. After construction, the empty-URL checks in each method only
        /// fail if something else clears the URL later.
        /// </summary>
        public RemoteDataAccess(ApplicationSettings appConfig)
        {
            //Initilize AppConfig
            AppConfig = appConfig;

            //Set Connection URL
            AppConfig.AppConnectionURL = Properties.Settings.Default.DataAccess_VALROVOWebServices_Service1;

        }

        /// <summary>
        /// Checks the network Availabtiliy. If no network it returns false
        /// </summary>
        /// <returns></returns>
        public bool IsNetworkAvailable()
        {
            //Check for Network
            if (NetworkStatus.IsAvailable)
            {
                // Returns NetworkStatus.IsAvailable as it stands. It neither reads
                // AppConnectionURL nor contacts the web service, so true means a network is
                // present, not that the service answers.
                return true;
            }

            //Not Available
            return false;
        }

        /// <summary>
        /// Adds the User into the database
        /// </summary>
        /// <param name="inputParam"></param>
        /// <returns></returns>
        public ReturnCodes CreateAccount(string inputParam)
        {
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // The raw inputParam string is forwarded unchanged and, unlike most calls here,
                // without the SecureKey. The service's ReturnCodes value is returned as is.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save
                result = service.CreateAccount(inputParam);
            }

            return result;
        }

        /// <summary>
        /// Sends the account Guid, the AccountMode cast to its integer value, and the SecureKey,
        /// then returns the service's code unchanged. Nothing on the client side is updated.
        /// </summary>
        public ReturnCodes UpdateAccountMode(Guid gID, AccountMode mode)
        {
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to change
                result = service.UpdateAccountMode(gID, (int)mode, AppConfig.SecureKey);
            }

            return result;

        }
        /// <summary>
        /// Saves the accounts data.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <param name="UserID">The user ID.</param>
        /// <returns></returns>
        public ReturnCodes SaveAccountsData(Account Acct, int UserID)
        {
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // An account flagged UN_CHANGE returns NETWORK_OPERATION_FAILED at once, without
                // building a proxy or contacting the service. Callers therefore get that code, not
                // SUCCESS, when there was nothing to save.
                if (Acct.EditOption == EditOption.UN_CHANGE)
                    return ReturnCodes.NETWORK_OPERATION_FAILED;

                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;


                // ADD and NEW both go through AddOrUpdateNewAccount with the serialized account,
                // and on SUCCESS the flag becomes EDIT so the next save skips the row. DELETE
                // sends the account type as its integer and the AccountID instead of XML. Any
                // other flag, such as EDIT, makes no call, and the method returns the starting
                // NETWORK_FAILURE.
                if ((Acct.EditOption == EditOption.ADD) || (Acct.EditOption == EditOption.NEW))
                {
                    //Serialize Object xml data
                    var xmlData = Acct.GetSerialization();

                    //Attempt to save
                    result = service.AddOrUpdateNewAccount(xmlData, AppConfig.SecureKey);

                    //Update Object
                    if (result == ReturnCodes.SUCCESS)
                        Acct.EditOption = EditOption.EDIT;
                }
                else if (Acct.EditOption == EditOption.DELETE)
                {
                    //Attempt to delete
                    result = service.DeleteAccount((Int32)Acct.AccountType, Acct.AccountID, AppConfig.SecureKey);
                }
            }

            return result;
        }
        /// <summary>
        /// Saves the history.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <returns></returns>
        public ReturnCodes SaveHistory(Account Acct)
        {
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check to see if its been initilized

            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // One proxy serves both loops. Statements are sent first, then transaction
                // details, with one call per row whose flag is ADD (the same value as NEW). A row flips to EDIT only when its own call succeeds, and the
                // method returns the code of the last call made. With no ADD rows in either list
                // it stays NETWORK_FAILURE.
                service.Url = AppConfig.AppConnectionURL;

                foreach (StatementHistory row in Acct.MonthlyStatmentHistoryList)
                {
                    if (row.EditOption == EditOption.ADD)
                    {

                        //Serialize Object xml data
                        var xmlData = row.GetSerialization();

                        //Attempt to save
                        result = service.SaveStatement(xmlData, Acct.AccountID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                            row.EditOption = EditOption.EDIT;
                    }
                }

                // Details are saved against the same AccountID as the statements above. This loop
                // runs even if a statement call failed, so details can reach the service without
                // their statement row.
                foreach (TransactionDetails row in Acct.HistoryDetailList)
                {
                    if (row.EditOption == EditOption.ADD)
                    {

                        //Serialize Object xml data
                        var xmlData = row.GetSerialization();

                        //Attempt to save
                        result = service.SaveStatementDetails(xmlData, Acct.AccountID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                            row.EditOption = EditOption.EDIT;
                        

                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Saves the website.
        /// </summary>
        /// <param name="WebSites">The web sites.</param>
        /// <param name="UserID">The user ID.</param>
        /// <returns></returns>
        public ReturnCodes SaveWebsite(WebSites WebSites, int  UserID)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check to see if its been initilized

            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // Each site gets its own proxy and its own call. ADD, NEW and DELETE sites all go
                // to the same SaveWebsites call with the serialized site and the UserID; no
                // separate argument marks a delete. The result is the code of the last site sent,
                // or NETWORK_FAILURE if no site needed sending.
                foreach (WebSite site in new List<WebSite>(WebSites))
                {
                    //Data Iniialize
                    var service = new Service1();
                    service.Url = AppConfig.AppConnectionURL;

                    //Is there any work to do
                    if (
                       (site.EditOption == EditOption.ADD) ||
                       (site.EditOption == EditOption.NEW) ||
                       (site.EditOption == EditOption.DELETE))
                    {
                        //Serialize Object xml data
                        var xmlData = site.GetSerialization();

                        //Attempt to save
                        result = service.SaveWebsites(xmlData, UserID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                        {
                            // Added or new sites move to EDIT after success; a deleted site leaves
                            // the collection, so no later SaveWebsite call sends it again.
                            if ((site.EditOption == EditOption.ADD) ||
                                (site.EditOption == EditOption.NEW))
                                site.EditOption = EditOption.EDIT;
                            else
                                WebSites.Remove(site);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Saves the budgets to account.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <returns></returns>
        public ReturnCodes SaveBudgetToAccount(Account Acct)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check to see if its been initilized

            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // Replaces the whole set of links in two stages. First DeleteBudgetToAccount runs
                // for the account. Only if it returns SUCCESS is each Guid in BudgetsToAccount
                // added back, one call per Guid. If the delete fails, nothing is added and its
                // code is returned. Otherwise the result is the last add's code, or the delete's
                // SUCCESS when BudgetsToAccount is empty.
                service.Url = AppConfig.AppConnectionURL;

                //Delete all the current
                result = service.DeleteBudgetToAccount(Acct.AccountID, AppConfig.SecureKey);

                //Check and continue
                if (result == ReturnCodes.SUCCESS)
                {
                    //loop through and add all
                    foreach (var budgetID in Acct.BudgetsToAccount)
                        result = service.AddBudgetToAccount(Acct.AccountID, budgetID, AppConfig.SecureKey);

                }
            }

            return result;
        }
        /// <summary>
        /// Saves the budgets.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <returns></returns>
        public ReturnCodes SaveBudgets(Account Acct)
        {
            //Initize
            var result = ReturnCodes.SUCCESS;

            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // The method starts from SUCCESS rather than a failure code. An account with no
                // ADD or NEW budgets and no pending deletions therefore reports SUCCESS without
                // any service call. Budgets are filtered on the EditOptions property, not
                // EditOption as in the other row types.
                service.Url = AppConfig.AppConnectionURL;

                //Loop through everyone of the budegts
                foreach (Budget row in Acct.Budgets)
                {
                    //Check
                    if ((row.EditOptions == EditOption.ADD) || (row.EditOptions == EditOption.NEW))
                    {
                        //Serialize Object xml data
                        var xmlData = row.GetSerialization();

                        //Attempt to save
                        result = service.SaveBudget(xmlData, Acct.AccountID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                            row.EditOptions = EditOption.EDIT;
                    }
                }
                // Pending deletions go out in one batch. BuildDeleteXML turns DeleteRecordIDs into
                // an XML string, and DeleteRecords receives it with the kind argument 1.
                // Address-book saving passes 2 and transaction saving passes 3. The IDs are
                // cleared only on SUCCESS, so failed deletions are resent next time. When this
                // block runs, its code replaces whatever the budget loop produced.
                if(Acct.DeleteRecordIDs.Count > 0)
                {
                    ////Serialize Object xml data
                    string delRecordsXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteRecordIDs);

                    ////Attempt to delete
                    result = service.DeleteRecords(delRecordsXML,1, AppConfig.SecureKey,Acct.AccountID);

                    //Clear out that array
                    if (result == ReturnCodes.SUCCESS)
                        Acct.DeleteRecordIDs.Clear();
                }
            }

            // Returns the code of the deletion call if one ran, else the last budget save, else
            // the starting SUCCESS.
            return result;
        }
        /// <summary>
        /// Saves the bills.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <returns></returns>
        public void SaveBills(Account Acct)
        {

            // SaveBills is void, so callers receive no status. Every upcoming bill is handed to
            // SaveBillDetails, which sends only ADD or NEW bills, and each returned code is
            // dropped.
            foreach (Bill row in Acct.Bills.UpComingBills)
            {
               SaveBillDetails(row, Acct.AccountID);

            }
            // Deletions are attempted only when BillsDeletion has entries. DeleteBills sends the
            // whole list in one call and, on success, swaps in a fresh empty BillList.
            if(Acct.Bills.BillsDeletion.Count > 0)
            {
                DeleteBills(Acct); 
            }
        }

        /// <summary>
        /// No edit flag is checked, so every appointment in the account is sent on each call. Each
        /// item goes through SaveAppointmentDetails, and its return code is discarded.
        /// </summary>
        public void SaveAppointments(Account acct)
        {

            foreach (var appointment in acct.Appointments)
            {
                SaveAppointmentDetails(appointment, acct.AccountID);
            }
        }
        /// <summary>
        /// Serializes one System.Windows.Forms.Calendar item with GetSerialization and saves it
        /// against the account Guid. Nothing on the item is changed afterwards, so the same item is
        /// resent on every SaveAppointments call.
        /// </summary>
        private ReturnCodes SaveAppointmentDetails(System.Windows.Forms.Calendar.CalendarItem item, Guid accountID)
        {
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;


            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Serialize Object xml data
                var xmlData = item.GetSerialization();

                //Attempt to save
                result = service.SaveAppointmentDetails(xmlData, accountID, AppConfig.SecureKey);

            }

            return result;
        
        
        }

        /// <summary>
        /// Private; its only caller here is SaveTransactionDetials, which ignores the result. It
        /// sends every TaxInfo row, one call each, with no edit-flag filter and no flag change
        /// afterwards. It returns the last call's code, or NETWORK_FAILURE for an empty list.
        /// </summary>
        private ReturnCodes SaveTaxInformation(TaxInfoList TaxList, Guid accountID)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;

            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Save all the values
                foreach (TaxInfo row in TaxList)
                {
                    //Serialize Object xml data
                    var xmlData = row.GetSerialization();

                    //Attempt to save
                    result = service.SaveTaxInformation(xmlData, accountID, AppConfig.SecureKey);
                }
            }

            return result;
        }
        /// <summary>
        /// Null Description and Payee are replaced with empty strings on the caller's bill before
        /// anything else. That change sticks even when the URL is empty or the bill's flag means
        /// nothing is sent.
        /// </summary>
        private ReturnCodes SaveBillDetails(Bill bill, Guid accountID)
        {
            if (bill.Description == null)
            {
                bill.Description = string.Empty;
            }
            if (bill.Payee == null)
            {
                bill.Payee = String.Empty;
            }
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;


            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                // Only ADD or NEW bills are sent, and a bill moves to EDIT only after SUCCESS. A
                // bill with any other flag returns NETWORK_FAILURE without a call, a code
                // SaveBills discards anyway.
                if ((bill.EditOption == EditOption.ADD) || (bill.EditOption == EditOption.NEW))
                {

                    //Serialize Object xml data
                    var xmlData = bill.GetSerialization();

                    //Attempt to save
                    result = service.SaveBillDetails(xmlData, accountID, AppConfig.SecureKey);

                    //Update Object
                    if (result == ReturnCodes.SUCCESS)
                        bill.EditOption = EditOption.EDIT;
                }
            }

            return result;
        }

        /// <summary>
        /// ADD and NEW contacts are sent one call each and set to EDIT on success. Pending removals
        /// from DeleteAddressBookContacts then go out as one BuildDeleteXML batch with kind 2 and
        /// are cleared on success. Unlike SaveBudgets, the starting value is NETWORK_FAILURE, so an
        /// account with nothing to send returns that code.
        /// </summary>
        public ReturnCodes SaveAddressBookContacts(CommonLibrary.Account Acct)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;


            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                foreach (AddressBook myrow in Acct.AddressBooks)
                {
                    if ((myrow.EditOption == EditOption.ADD)||(myrow.EditOption == EditOption.NEW))
                    {

                        //Serialize Object xml data
                        string xmlData = myrow.GetSerialization();

                        //Attempt to save
                        result = service.SaveAddressBookContacts(xmlData, Acct.AccountID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                            myrow.EditOption = EditOption.EDIT;


                    }
                }
                if (Acct.DeleteAddressBookContacts.Count > 0)
                {
                    ////Serialize Object xml data
                    string delRecordsXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteAddressBookContacts);

                    ////Attempt to delete
                    result = service.DeleteRecords(delRecordsXML, 2, AppConfig.SecureKey, Acct.AccountID);

                    //Clear out that array
                    if (result == ReturnCodes.SUCCESS)
                        Acct.DeleteAddressBookContacts.Clear();
                }

            }

            return result;
        }
        /// <summary>
        /// Saves the transaction detials.
        /// </summary>
        /// <param name="Acct">The acct.</param>
        /// <returns></returns>
        public ReturnCodes SaveTransactionDetials(Account Acct)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;


            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                // Only AllRecordList is walked. GetTransactions puts the same row objects into
                // DepositList and WithdrawalList, so marking a row EDIT here also changes it as
                // seen through those lists. The result tracks the last row call until the deletion
                // block below runs.
                foreach (TransactionDetails myrow in Acct.AllRecordList)
                {
                    if ((myrow.EditOption == EditOption.ADD)||(myrow.EditOption == EditOption.NEW))
                    {

                        //Serialize Object xml data
                        string xmlData = myrow.GetSerialization();

                        //Attempt to save
                        result = service.SaveTransactionDetials(xmlData, Acct.AccountID, AppConfig.SecureKey);

                        //Update Object
                        if (result == ReturnCodes.SUCCESS)
                            myrow.EditOption = EditOption.EDIT;

                    }
                }
                // Uses the same DeleteRecordIDs collection as SaveBudgets, but with kind 3.
                // Whichever of the two methods runs first with pending IDs sends them and, on
                // success, clears the list for the other.
                if (Acct.DeleteRecordIDs.Count > 0)
                {
                    ////Serialize Object xml data
                    string delRecordsXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteRecordIDs);

                    ////Attempt to delete
                    result = service.DeleteRecords(delRecordsXML,3, AppConfig.SecureKey,Acct.AccountID);

                    //Clear out that array
                    if (result == ReturnCodes.SUCCESS)
                        Acct.DeleteRecordIDs.Clear();
                }
                // Tax rows are saved last, inside the URL check, and their code is discarded. The
                // method's result reflects only the transaction and deletion calls.
                SaveTaxInformation(Acct.TaxInformations, Acct.AccountID);
            }

            return result;
        }
        /// <summary>
        /// Saves the update loan calculator.
        /// </summary>
        /// <param name="acct">The acct.</param>
        /// <returns></returns>
        public ReturnCodes SaveUpdateLoanCalculator(Account acct)
        {
           
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                // Every save below, including the extra-payment and income/expense lists, depends
                // on the calculator itself being ADD or NEW. With a calculator flagged EDIT, none
                // of these calls is made and NETWORK_FAILURE is returned.
                if ((acct.FinancialCalculator.EditOption== EditOption.ADD) ||
                   (acct.FinancialCalculator.EditOption == EditOption.NEW))
                {
                    //Serialize Object xml data
                    var xmlData = acct.FinancialCalculator.GetSerialization();

                    //Attempt to save
                    result = service.SaveUpdateLoanCalculator(xmlData, acct.AccountID, AppConfig.SecureKey);

                    //Update Object
                    if (result == ReturnCodes.SUCCESS)
                        acct.FinancialCalculator.EditOption = EditOption.EDIT;
                    // The child saves run whether or not the main save succeeded, and their codes
                    // are discarded. Extra payments are skipped for FINANCIALASSETS and
                    // LongTermGoals, the same two types GetLoanCalculator skips when loading them
                    // back.
                    if (acct.AccountType != AccountTypes.FINANCIALASSETS && acct.AccountType != AccountTypes.LongTermGoals)
                    {
                        SaveAndUpdateAdditionalPayment(acct.AccountID, acct.FinancialCalculator.AdditonalPaymentList);
                    }
                    // Income and expense lists are saved only for CASHFLOW and SPENDING accounts.
                    // The income list is sent with type 0 and the expense list with type 1.
                    if (acct.AccountType == AccountTypes.CASHFLOW || acct.AccountType == AccountTypes.SPENDING)
                    {
                        SaveFinancialAdditonalInformation(acct.AccountID, acct.FinancialCalculator.MonthlyIncomeList, 0);
                        SaveFinancialAdditonalInformation(acct.AccountID, acct.FinancialCalculator.MonthlyExpenseList, 1); 
                    }
                }

            }

            return result;
        }
        
        /// <summary>
        /// Saves the financial additonal information.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="HomeBudgetList">The home budget list.</param>
        /// <param name="Type">The type.</param>
        /// <returns></returns>
        public ReturnCodes SaveFinancialAdditonalInformation(Guid AccountID, NewHomeBudgetList HomeBudgetList, int Type)
        {
            
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // Serializes the whole list and sends it in one call, with no per-row edit
                // filtering. The integer Type is passed through unchanged; its callers here use 0
                // for the monthly income list and 1 for the monthly expense list.
                service.Url = AppConfig.AppConnectionURL;

                //Serialize Object xml data
                var xmlData = HomeBudgetList.GetSerialization();

                //Attempt to save
                result = service.SaveFinancialAdditonalInformation(xmlData, AccountID,AppConfig.SecureKey,Type);
           
            }

            return result;
        }
        public ReturnCodes SaveAndUpdateAdditionalPayment(Guid AccountID, AdditionalPayments addtionalPayments)
        {
            
            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;
            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // Serializes the entire AdditionalPayments collection and sends it in one call
                // against the account Guid. No edit flag is checked or changed, so every row goes
                // each time.
                service.Url = AppConfig.AppConnectionURL;

                //Serialize Object xml data
                var xmlData = addtionalPayments.GetSerialization();

                //Attempt to save
                result = service.SaveAndUpdateAdditionalPayment(xmlData, AccountID, AppConfig.SecureKey);
              
            }

            return result;
        }

        /// <summary>
        /// Gets the user info.
        /// </summary>
        /// <param name="Email">The email.</param>
        /// <param name="xml">The XML.</param>
        /// <returns></returns>
        public ReturnCodes GetUserInfo(string Email, ref string xml)
        {
            //Set initial Value
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                var service = new Service1();
                // The caller's xml variable is passed by reference, so after the call it holds
                // whatever the service left there. Nothing is parsed here; the caller reads the
                // string and checks the returned code.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to get
                result = service.GetUserInfor(Email, ref xml, AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Gets the web site.
        /// </summary>
        /// <param name="UserID">The user ID.</param>
        /// <returns></returns>
        public WebSites GetWebSite(int UserID)
        {
            //Initilize
            var result = new WebSites();
            // The status only decides whether to parse. A failed call and a user with no sites
            // both return an empty WebSites, so callers cannot tell them apart.
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetWebSite(ref xml, UserID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                    result.LoadSerialization(xml);

            }
            //Return
            return result;
        }
      
        /// <summary>
        /// Gets the account data.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="user">The user.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="Year">The year.</param>
        /// <returns></returns>
        public AccountList GetAccountData(AccountTypes type, UserInfo user, AccountMode mode, int Year)
        {
            //Init
            AccountList result = new AccountList();
            // Guest users get an empty list at once, before the URL check and without any service
            // call.
            if (user.UserType == UserType.GUEST)
            {
                return result;
            }

            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // The account type and mode travel as their integer values, alongside the user's
                // ID and the SecureKey.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetAccountData(ref xml, user.UserID, (int)mode, (int)type,AppConfig.SecureKey);
               

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // After the list is parsed, each account gets the caller's UserInfo and then
                    // its child data. The loader is chosen by the type argument, not by each
                    // account's own AccountType. Every loader makes its own service calls and its
                    // status is discarded, so a failed child load leaves that list as it was with
                    // no error reported. A type named in no branch loads the account records only.
                    result.LoadSerialization(xml);
                    foreach (Account Acct in result)
                    {

                        Acct.Users = user;
                        // These three types load transactions, statement history with its details,
                        // and tax rows, which is up to four service calls per account. For
                        // example, ten banking accounts cost up to 41 calls including the
                        // account-list call.
                        if (type == AccountTypes.BANKING || type == AccountTypes.OTHERASSETS || type == AccountTypes.OTHEROBLIGATIONS)
                        {
                            //Now Get Transacions
                            GetTransactions(Acct.AccountID, Acct.AllRecordList, Acct.DepositList, Acct.WithdrawalList);
                            //This just gets the History and Details for one year.
                            GetHistoryDetails(Acct.AccountID, Acct.MonthlyStatmentHistoryList, Acct.HistoryDetailList, Year);
                            GetTaxInformations(Acct.AccountID, Acct.TaxInformations);
                        }
                        else if (type == AccountTypes.BUDGETING)
                        {
                            //Get Budgets
                            GetBudgets(Acct.AccountID,Acct.Budgets);
                            //Get
                            Acct.BudgetsToAccount = GetBudgetToAccount(Acct.AccountID);
                        }
                        else if (type == AccountTypes.BILLREMINDER)
                        {
                            // Only the upcoming-bills list is filled from the service; the Bills
                            // object's deletion list is not loaded.
                            GetBills(Acct.AccountID,Acct.Bills);
                        }
                        else if (type == AccountTypes.APPOINTMENTS)
                        {
                            GetAppointments(Acct.AccountID,Acct.Appointments);
                        }
                        else if (type == AccountTypes.ADDRESSBOOK)
                        {
                            GetAddressBook(Acct.AccountID,Acct.AddressBooks);
                        }
                        else if (type == AccountTypes.HOUSE || type == AccountTypes.Car || type == AccountTypes.CASHFLOW || type == AccountTypes.SPENDING || type ==AccountTypes.FINANCIALASSETS || type == AccountTypes.HOMECOST || type == AccountTypes.LongTermGoals)
                        {
                           // All seven loan-style types share GetLoanCalculator. The type is
                           // passed on so that method can decide which extra lists to fetch.
                           GetLoanCalculator( Acct.AccountID,Acct.FinancialCalculator,type);
                            
                        }
                    }
                }
            }

            //Return
            return result;
        }
        /// <summary>
        /// Gets the address book.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="AddressBook">The address book.</param>
        /// <returns></returns>
        private ReturnCodes GetAddressBook(Guid AccountID, AddressBooks AddressBook)
        {
           
            //Initilize
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Fills the caller's AddressBooks in place on SUCCESS and returns the status,
                // which GetAccountData discards.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetAddressBook(ref xml, AccountID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    AddressBook.LoadSerialization(xml);
                }
            }
            return status;
        }
        /// <summary>
        /// Gets the loan calculator.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="financialData">The financial data.</param>
        /// <returns></returns>
        private ReturnCodes GetLoanCalculator(Guid AccountID, FinancialData financialData, AccountTypes type)
        {
            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetLoanCalculator(ref xml, AccountID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // Extra lists are fetched only after the main calculator parsed successfully,
                    // and the returned status is the main load's alone. Extra payments are fetched
                    // for every type except FINANCIALASSETS and LongTermGoals, and income and
                    // expense lists only for CASHFLOW and SPENDING. For example, a HOUSE account
                    // makes two calls, a CASHFLOW account three, and a LongTermGoals account one.
                    financialData.LoadSerialization(xml);
                    if (type != AccountTypes.FINANCIALASSETS && type != AccountTypes.LongTermGoals)
                    GetAdditionalPayment(AccountID,financialData);
                    if (type == AccountTypes.CASHFLOW || type == AccountTypes.SPENDING)
                    {
                        GetFinancialAdditionalInformation(AccountID, financialData);   
                    }
                }
            }
            return status;
        }
        /// <summary>
        /// Gets the financial additional information.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="financialData">The financial data.</param>
        /// <returns></returns>
        private ReturnCodes GetFinancialAdditionalInformation(Guid AccountID, FinancialData financialData)
        {

            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var incomeXml = string.Empty;
                // A single service call returns two strings through the ref arguments: the monthly
                // income list and the monthly expense list.
                var expenseXml = string.Empty;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetFinancialAdditionalInformation(ref incomeXml, ref expenseXml, AccountID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // Each string is checked separately. An empty reply leaves that list
                    // untouched, while the other can still load.
                    if (!string.IsNullOrEmpty(incomeXml))
                    {
                        financialData.MonthlyIncomeList.LoadSerialization(incomeXml);
                    }

                    if (!string.IsNullOrEmpty(expenseXml))
                    {
                        financialData.MonthlyExpenseList.LoadSerialization(expenseXml);
                    }
                }
            }
            return status;
        }
        /// <summary>
        /// Gets the additional payment.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="financialData">The financial data.</param>
        /// <returns></returns>
        private ReturnCodes GetAdditionalPayment(Guid AccountID, FinancialData financialData)
        {

            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetAdditionalPayment(ref xml, AccountID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // On SUCCESS the returned string is parsed into the calculator's
                    // AdditonalPaymentList. The status goes back to GetLoanCalculator, which
                    // ignores it.
                    financialData.AdditonalPaymentList.LoadSerialization(xml);
                }
            }
            return status;
        }

        /// <summary>
        /// Fills the MyCalendars object passed in. SaveAppointments later sends the same collection
        /// back, item by item.
        /// </summary>
        private ReturnCodes GetAppointments(Guid AccountID, MyCalendars Appointments)
        {
            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetAppointments(ref xml, AccountID, AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    Appointments.LoadSerialization(xml);
                }
            }
            return status;
        }
        private ReturnCodes GetBills(Guid AccountID, Bills Bills)
        {
            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetBills(ref xml, AccountID,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // Only UpComingBills is reloaded. BillsDeletion is not touched here, so
                    // deletions queued on the same Bills object survive a reload.
                    Bills.UpComingBills.LoadSerialization(xml);

                }
            }
            return status;
        }
        /// <summary>
        /// Gets the budgets.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="Budgets">The budgets.</param>
        /// <returns></returns>
        private ReturnCodes GetBudgets(Guid AccountID, BudgetList Budgets)
        {
            //Initilize
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetBudgets(ref xml, AccountID,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // Parses the reply into the account's BudgetList on SUCCESS. SaveBudgets sends
                    // back only rows whose EditOptions is ADD or NEW.
                    Budgets.LoadSerialization(xml);
                }
            }
            return status;
        }

        /// <summary>
        /// Gets the budget to account.
        /// </summary>
        /// <param name="BudgetID">The budget ID.</param>
        /// <returns></returns>
        private HashSet<Guid> GetBudgetToAccount(Guid BudgetID)
        {

            //Initilize
            var result = new HashSet<Guid>();
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // GetAccountData passes the account's ID into the parameter named BudgetID, and
                // that value is what the service call receives.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetBudgetToAccount(ref xml, BudgetID,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {

                    // The reply is parsed here rather than through a LoadSerialization method. An
                    // empty or malformed string makes LoadXml throw XmlException, and that
                    // exception propagates up through GetAccountData.
                    var doc = new XmlDocument();
                    doc.LoadXml(xml);
                    var parentNode = doc.DocumentElement;

                    foreach (XmlNode child in parentNode)
                    {
                        if (child != null)
                        {
                            // Each child of the root element must carry a Guid in its inner text;
                            // other text makes the Guid constructor throw FormatException. Because
                            // the result is a HashSet, a Guid repeated in the reply is kept once.
                            // For example, three children holding A, B, A give a set of two.
                            var id = new Guid(child.InnerText);
                            result.Add(id);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the transactions.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="AllList">All list.</param>
        /// <param name="Deposits">The deposits.</param>
        /// <param name="Withdrawals">The withdrawals.</param>
        /// <returns></returns>
        private ReturnCodes GetTransactions(Guid AccountID, TransactionDetailList AllList,
                                            TransactionDetailList Deposits,
                                            TransactionDetailList Withdrawals)
        {
            //Initialize         
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Loads the full transaction list and then splits it. The split lists receive the
                // same row objects as AllList, so a change made through one list shows in the
                // others.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                result = service.GetTansactions(ref xml, AccountID,AppConfig.SecureKey);

                //Check in 
                if (result == ReturnCodes.SUCCESS)
                {
                    //Now load the data into the object setting the start and ending balances
                    AllList.LoadSerialization(xml);

                    //Transfer it over to their corresping withdrawal deposit list
                    foreach (TransactionDetails row in AllList)
                    {
                        // A negative Amount goes to Withdrawals; zero and positive amounts go to
                        // Deposits. For example, amounts -20, 0 and 50 give one withdrawal and two
                        // deposits. Rows are appended; the split lists are not cleared first.
                        if(row.Amount < 0)
                            Withdrawals.Add(row);
                        else
                            Deposits.Add(row);

                    }
                }
            }

            //Back
            return result;
        }
        public ReturnCodes GetTaxInformations(Guid AccountID, TaxInfoList TaxList)
        {

            //Initilize
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                result = service.GetTaxInformations(ref xml, AccountID,AppConfig.SecureKey);

                //Check in 
                if (result == ReturnCodes.SUCCESS)
                {
                   
                    // Fills the caller's TaxInfoList on SUCCESS. The saving side,
                    // SaveTaxInformation, sends every row back each time.
                    TaxList.LoadSerialization(xml);
                }
            }
            return result;
        }
        /// <summary>
        /// Gets the history details.
        /// </summary>
        /// <param name="AccountID">The account ID.</param>
        /// <param name="statementHistories">The monthly statement history list.</param>
        /// <param name="StatementHistoryDetails">The monthly statement history details.</param>
        /// <param name="Year">The year.</param>
        /// <returns></returns>
        public ReturnCodes GetHistoryDetails(Guid AccountID, StatementHistoryList statementHistories, TransactionDetailList StatementHistoryDetails,
                                                  Int32 Year)
        {
            //Date ranges used to get the transactions for this time period.
            DateTime start = new DateTime(Year, 1, 1);
            DateTime end = new DateTime(Year, 12, 31);

            //Initilize         
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Two calls run in sequence on one proxy: statements first, then details, with the
                // xml variable reused for the second reply. The details call runs only if the
                // statement call succeeded. The method returns the details call's code when it
                // runs, otherwise the statement call's.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                result = service.GetHistoryStatement(ref xml, AccountID,AppConfig.SecureKey);

                //Check in 
                if (result == ReturnCodes.SUCCESS)
                {
                    //Now load the data into the object setting the start and ending balances
                    statementHistories.LoadSerialization(xml);
                    for (int i = statementHistories.Count - 1; i >= 0; i--)
                        if (statementHistories[i].Date < start || statementHistories[i].Date.Date > end) statementHistories.RemoveAt(i);

                    //Start Getting the details in
                    result = service.GetHistoryStatementDetails(ref xml, AccountID,AppConfig.SecureKey);

                    if (result == ReturnCodes.SUCCESS)
                    {
                        StatementHistoryDetails.LoadSerialization(xml);
                        for (int i = StatementHistoryDetails.Count - 1; i >= 0; i--)
                            if (StatementHistoryDetails[i].CreateDate < start || StatementHistoryDetails[i].CreateDate.Date > end) StatementHistoryDetails.RemoveAt(i);
                    }
                }
            }

            //Back
            return result;
        
        }
        /// <summary>
        /// Sends the whole deletion list in one call, with no account Guid and no per-bill flags.
        /// </summary>
        private ReturnCodes DeleteBills(Account Acct)
        {
           
            //Initize
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check if connection string exists
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Serialize Object xml data
                string xmlData = Acct.Bills.BillsDeletion.GetSerialization();

                //Data Iniialize
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save
                result = service.DeleteBills(xmlData, AppConfig.SecureKey);
                // On SUCCESS the list is replaced by a new BillList rather than cleared. Any other
                // reference to the old list still holds the bills that were sent.
                if(result == ReturnCodes.SUCCESS)
                    Acct.Bills.BillsDeletion = new BillList();
            }

            //Back
            return result;
        }
        /// <summary>
        /// Updates User has forgot password inforamation
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ReturnCodes UpdateUser(UpdateUserInputParams input)
        {
            //Inital Value
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check conneciton string
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Serialize
                string inParam = input.GetSerialization();

                //Data Iniialize
                var service = new Service1();
                // Calls NewUpdateUser with only the serialized parameters and no separate key
                // argument. The overload below takes a UserInfo and calls UpdateUser with the
                // SecureKey.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to Update
                result = service.NewUpdateUser(inParam);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Updates the User
        /// </summary>
        /// <param name="User"></param>
        /// <returns></returns>
        public ReturnCodes UpdateUser(UserInfo User)
        {
            //Inital Value
            var result = ReturnCodes.NETWORK_FAILURE;

            //Check conneciton string
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Serialize
                string inParam = User.GetSerialization();

                //Data Iniialize
                var service = new Service1();
                // The serialized UserInfo is sent together with the SecureKey, and the service's
                // code is returned; nothing is reloaded into User.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to Update
                result = service.UpdateUser(inParam,AppConfig.SecureKey);

            }

            //Return
            return result;
        }

        /// <summary>
        /// Searches for users.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        public UserList SearchForUsers(SearchUsersIntputParams input)
        {
            //Initilize
            var result = new UserList();

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Merges two searches: first by e-mail and names, then SearchAllUsers with the
                // same input. The second search runs even if the first failed, and then its users
                // alone make up the result. Note that SearchAllUsers writes the SecureKey into the
                // caller's input object.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                var status = service.SearchForUsers(ref xml, input.SearchEmail, input.SearchFirstName,
                                                    input.SearchLastName,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                    result.LoadSerialization(xml);

                //Get the users of all the software.
                UserList list = SearchAllUsers(input);

                //Loop through the records look for dupes
                foreach (UserInfo row in list)
                {
                    //Check to see if this user record is already in the result set
                    bool found = false;
                    // A linear scan by UserID, so n incoming users checked against m results take
                    // up to n×m comparisons.
                    foreach (UserInfo info in result)
                    {
                        if (row.UserID == info.UserID)
                        {
                            found = true;
                            break;
                        }
                    }
                    //Check if exists
                    if (!found)
                    {
                        // A user from the second search that is missing from the first is appended
                        // with UseApp set to false. For example, first-search IDs 4 and 7 plus
                        // second-search IDs 7 and 9 give 4, 7 and 9, with only 9 flagged false.
                        // Because appended rows are scanned too, an ID repeated within the second
                        // list is added once.
                        row.UseApp = false;
                        result.Add(row);
                    }
                }
            }

            return result;
        }

        public UserList SearchAllUsers(SearchUsersIntputParams input)
        {
            //Initilize
            var result = new UserList();

            // The key travels inside the serialized input, since this service call takes no
            // separate key argument. It is written into the caller's object even when the URL is
            // empty.
            input.SecureKey = AppConfig.SecureKey;
            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var outParams = string.Empty;

                //Seriaize
                string inParam = input.GetSerialization();

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                var status = service.SearchAllUsers(inParam, ref outParams);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    // The reply is a SearchUsersOutputParams document. Only its UserList is
                    // returned; the wrapper is discarded.
                    var outobj = new SearchUsersOutputParams();
                    outobj.LoadSerialization(outParams);
                    result = outobj.UserList;
                }
            }

            return result;
        
        
        }
        /// <summary>
        /// Adds the activation codes.
        /// </summary>
        /// <param name="software">The software.</param>
        /// <param name="Version">The version.</param>
        /// <param name="type">The type.</param>
        /// <param name="ActivationCodes">The activation codes.</param>
        /// <returns></returns>
        public bool AddActivationCodes(int software, int Version, int type, string ActivationCodes, bool IsActivate)
        {
            //Initilize
            bool result = false;
            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Connect to webservice
                var service = new Service1();
                // The service returns a bool directly. A false result covers both a refused
                // request and an empty URL.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.AddActivationCodes(software, Version, type, ActivationCodes,IsActivate, AppConfig.SecureKey);
            }
            //Return
            return result;
        }

        /// <summary>
        /// Gets the available activation codes.
        /// </summary>
        /// <returns></returns>
        public DataTable GetAvailableActivationCodes()
        {
            //Instint
            var result = new DataTable();

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Connect to webservice
                var service = new Service1();
                // The DataTable from the service replaces the empty one created above. With an
                // empty URL the caller gets that empty table, which has no columns.
                service.Url = AppConfig.AppConnectionURL;

                //Get
                result = service.GetAvailableActivationCodes(AppConfig.SecureKey);
            }

            //Back
            return result;
        }

        /// <summary>
        /// Searches the activation codes.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="software">The software.</param>
        /// <param name="version">The version.</param>
        /// <param name="activationCode">The activation code.</param>
        /// <returns></returns>
        public DataTable SearchActivationCodes(int type, int software, string version, string activationCode)
        {
            //Instint
            var result = new DataTable();

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Connect to webservice
                var service = new Service1();
                // Unlike ActivateSoftware and the other activation methods, version is passed here
                // as a string, not an int. All four filters are forwarded unchanged with the key.
                service.Url = AppConfig.AppConnectionURL;

                //Get
                result = service.SearchActivationCodes(type, software, version, activationCode,AppConfig.SecureKey);
            }

            //Back
            return result;
        }

        /// <summary>
        /// Gets the user activation code.
        /// </summary>
        /// <param name="UserID">The user ID.</param>
        /// <returns></returns>
        public DataTable GetUserActivationCode(int UserID)
        {
            //Instint
            var result = new DataTable();

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Connect to webservice
                var service = new Service1();
                // Returns whatever table the service builds for the user ID, or the empty table
                // when the URL is empty.
                service.Url = AppConfig.AppConnectionURL;

                //Get
                result = service.GetUserActivationCode(UserID, AppConfig.SecureKey);
            }

            //Back
            return result;
        }

        /// <summary>
        /// Activates the software.
        /// </summary>
        /// <param name="Type">The type.</param>
        /// <param name="Software">The software.</param>
        /// <param name="Version">The version.</param>
        /// <param name="ActivateCode">The activate code.</param>
        /// <param name="UserID">The user ID.</param>
        /// <param name="isAdminActivate">if set to <c>true</c> [is admin activate].</param>
        /// <returns></returns>
        public bool ActivateSoftware(int Type, int Software, int Version, string ActivateCode, int UserID, bool isAdminActivate)
        {
            //Initilize
            bool result = false;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // isAdminActivate and the other arguments go through unchanged, and the bool comes
                // straight from the service.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.ActivateSoftware(Type, Software, Version, ActivateCode, UserID, isAdminActivate,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Users the access to software.
        /// </summary>
        /// <param name="Software">The software.</param>
        /// <param name="Version">The version.</param>
        /// <param name="UserID">The user ID.</param>
        /// <returns></returns>
        public bool UserAccessToSoftware(int Software, int Version, int UserID)
        {
            //Initilize
            bool result = false;
            // The machine fingerprint is computed before the URL check, so it is evaluated even
            // when no call is made. It is sent with the software, version and user ID.
            string MachineID = CommonLibrary.MachineFingerPrint.Value();

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.UserAccessToSoftware(Software, Version, UserID, MachineID,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Determines whether [is software free] [the specified software].
        /// </summary>
        /// <param name="Software">The software.</param>
        /// <param name="Version">The version.</param>
        /// <returns>
        /// 	<c>true</c> if [is software free] [the specified software]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSoftwareFree(int Software, int Version)
        {
            // false is the answer both when the service says so and when the URL is empty.
            bool result = false;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to 
                result = service.IsSoftwareFree(Software, Version,AppConfig.SecureKey);
            }
            //Return
            return result;
        }

        /// <summary>
        /// Deletes the activaion code.
        /// </summary>
        /// <param name="ActivationCode">The activation code.</param>
        /// <returns></returns>
        public ReturnCodes DeleteActivaionCode(string ActivationCode)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // Forwards the code string with the key and returns the service's code unchanged.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.DeleteActivaionCode(ActivationCode,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Updates the user machine.
        /// </summary>
        /// <param name="Key">The key.</param>
        /// <param name="Software">The software.</param>
        /// <param name="Version">The version.</param>
        /// <returns></returns>
        public ReturnCodes UpdateUserMachine(string Key, int Software, int Version)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // Key is sent exactly as given. No fingerprint is computed here, unlike
                // UserAccessToSoftware and GetNumberCoutForUserMachine.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.UpdateUserMachine(Key, Software, Version,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        public int GetNumberCoutForUserMachine(int Software, int Version)
        {
            //Init
            int result = 0;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // The fingerprint is computed inside the URL check here, so nothing is evaluated
                // when the URL is empty. A zero result may come from the service or from the
                // empty-URL case.
                string MachineID2 = CommonLibrary.MachineFingerPrint.Value();
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.GetNumberCoutForUserMachine(Software, Version, MachineID2, AppConfig.SecureKey);
            }

            //Return
            return result;
        }
        public MyCategoires GetUserCategory(int userID)
        {

            //Initilize
            var result = new MyCategoires();
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Returns a new empty MyCategoires on any failure; the status only decides whether
                // to parse.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetUserCategory(ref xml, userID,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                    result.LoadSerialization(xml);

            }
            //Return
            return result;
        }

        /// <summary>
        /// Saves the and update user category.
        /// </summary>
        /// <param name="oCats">The o cats.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public ReturnCodes SaveAndUpdateUserCategory(MyCategoires oCats, int userID)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.SUCCESS;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Serialize
                string xmlOut = oCats.GetSerialization();

                //Access to webservice
                var service = new Service1();
                // The whole collection is sent in one call whatever each row's flag. On SUCCESS
                // every NEW or ADD category becomes EDIT; the service's code is returned.
                service.Url = AppConfig.AppConnectionURL;

                //Send
                result = service.SaveAndUpdateUserCategory(xmlOut, userID,AppConfig.SecureKey);

                //Update the edit options
                if (result == ReturnCodes.SUCCESS)
                foreach (MyCategory cat in oCats)
                {
                    if (cat.MyEditOption == EditOption.NEW || cat.MyEditOption == EditOption.ADD)
                        cat.MyEditOption = EditOption.EDIT;
                }
            }

            //Return
            return result;
        }

        public MyCategoires GetUserToDescription(int userID)
        {

            //Initilize
            var result = new MyCategoires();
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Init
                var xml = string.Empty;

                //Connect to webservice
                var service = new Service1();
                // Same shape as GetUserCategory, but it calls GetUserToDescription and reads the
                // reply into the same MyCategoires type.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetUserToDescription(ref xml, userID,AppConfig.SecureKey);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                    result.LoadSerialization(xml);

            }
            //Return
            return result;
        }

        /// <summary>
        /// Saves the and update user to description.
        /// </summary>
        /// <param name="oCats">The o cats.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public ReturnCodes SaveAndUpdateUserToDescription(MyCategoires oCats, int userID)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.SUCCESS;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                //Serialize
                string xmlOut = oCats.GetSerialization();

                //Access to webservice
                var service = new Service1();
                // Same pattern as SaveAndUpdateUserCategory. The whole collection is sent, NEW and
                // ADD rows become EDIT on SUCCESS, and the service's code is returned.
                service.Url = AppConfig.AppConnectionURL;

                //Send
                result = service.SaveAndUpdateUserToDescription(xmlOut, userID,AppConfig.SecureKey);

                //Update the edit options
                if (result == ReturnCodes.SUCCESS)
                foreach (MyCategory cat in oCats)
                {
                    if (cat.MyEditOption == EditOption.NEW || cat.MyEditOption == EditOption.ADD)
                        cat.MyEditOption = EditOption.EDIT;
                }
            }

            //Return
            return result;
        }

        /// <summary>
        /// Gets the software version.
        /// </summary>
        /// <param name="software">The software.</param>
        /// <returns></returns>
        public string GetSoftwareVersion(SoftwareTypes software)
        {
            //Initilize
            var result = string.Empty;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // The version comes back through the ref string. The caller gets whatever the
                // service wrote there, or an empty string when the URL is empty; the returned
                // status does not change the result.
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                var status = service.GetSoftwareVersion((int)software, ref result,AppConfig.SecureKey);

            }

            //Return
            return result;
        }

        /// <summary>
        /// Gets the update information.
        /// </summary>
        /// <param name="software">The software.</param>
        /// <returns></returns>
        public ReturnCodes GetUpdateInformation(ref UpdateInformation Update, SoftwareTypes software)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;
            UpdateInformation info = new UpdateInformation();
            string updateXml = string.Empty;
            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.GetUpdateInformation((int)software, ref updateXml, AppConfig.SecureKey);


                //Check result
                if (result == ReturnCodes.SUCCESS && !String.IsNullOrEmpty(updateXml))
                {
                    
                   
                   // Fills the caller's UpdateInformation in place, only when the call succeeded
                   // and the XML is not empty. Otherwise the object is left as it was passed in.
                   Update.LoadSerialization(updateXml);

                }

            }
            //Return
            return result;
        }

        public ReturnCodes UpdateSoftwareVersion(SoftwareTypes software, string Version)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // Sends the SoftwareTypes value as its integer with the version string;
                // GetSoftwareVersion reads the version by the same integer.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.UpdateSoftwareVersion((int)software, Version,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        /// <summary>
        /// Updates the updater information.
        /// </summary>
        /// <param name="software">The software.</param>
        /// <param name="inXmL">The XML.</param>
        /// <returns></returns>
        public ReturnCodes UpdateUpdaterInformation(SoftwareTypes software, string inXmL)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // inXmL is forwarded unchanged, with the product as its integer and the key.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to save/update
                result = service.UpdateUpdaterInformation((int)software, inXmL,AppConfig.SecureKey);
            }

            //Return
            return result;
        }

        #endregion
        /// <summary>
        /// Searches the receipt.
        /// </summary>
        /// <param name="inputParam">The input.</param>
        /// <param name="outputParam">The output.</param>
        /// <returns></returns>
        public ReturnCodes SearchReceipt(SearchReceiptIntputParams inputParam, SearchReceiptOutputParams outputParam)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;
            //Check
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
              //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                // Parameters travel as XML both ways. No SecureKey is added here, so whatever key
                // the service needs must already be in inputParam.
                string inParam = inputParam.GetSerialization();
                string outParams = string.Empty;
                result = service.SearchReceipt(inParam, ref outParams);

                // outputParam is filled in place only on SUCCESS with a non-empty reply; otherwise
                // the caller's object is unchanged.
                if (result == ReturnCodes.SUCCESS && ! string.IsNullOrEmpty(outParams))
                {
                    outputParam.LoadSerialization(outParams);
                }
            
            }
           

            return result;
        }
        /// <summary>
        /// Saves the tempate.
        /// </summary>
        /// <param name="emailTempate">The email tempate.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public ReturnCodes SaveTempate(Template emailTempate, UserInfo user)
        {
            //Initilize
            ReturnCodes result = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // The template is stamped with the user's ID and wrapped together with the
                // SecureKey before serialization.
                emailTempate.UserID = user.UserID;
                EmailTemplateInput inputParam = new EmailTemplateInput();
                inputParam.EmailTemplate = emailTempate;
                inputParam.SecureKey = AppConfig.SecureKey;
                string xmlOut = inputParam.GetSerialization();
                //Access to webservice
                string xmlOutParam = string.Empty;
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                result = service.SaveTempate(xmlOut, ref xmlOutParam);
                // On SUCCESS the reply's TempateID is written into the template's ID, so the
                // caller's object carries that ID afterwards.
                if (result == ReturnCodes.SUCCESS)
                {
                    var OutParam = new EmailTemplateOuput();
                    OutParam.LoadSerialization(xmlOutParam);
                    emailTempate.ID = OutParam.TempateID;
                }

            }

            //Return
            return result;
        }

        /// <summary>
        /// Gets all the tempates.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public TempateList GetUserTemplates(UserInfo user)
        {
            //Initilize
            var result = new TempateList();
            //Init
            var status = ReturnCodes.NETWORK_FAILURE;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {

                GetTemplateInput inputParam = new GetTemplateInput();
                // IsAdmin is the only filter sent: true for ADMIN users and false for all others.
                // The user's ID is not included.
                inputParam.IsAdmin = user.UserType == UserType.ADMIN ? true : false;
                inputParam.SecureKey = AppConfig.SecureKey;
                //Init
                var xmlInParam = inputParam.GetSerialization();
                string xmlOutParam = string.Empty;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetUserTemplates(xmlInParam, ref xmlOutParam);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    var OutParam = new GetTemplateOutput();
                    OutParam.LoadSerialization(xmlOutParam);
                    // The result is the Tempates list parsed from the reply, or a new empty
                    // TempateList on failure.
                    result = OutParam.Tempates;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the tempate.
        /// </summary>
        /// <param name="templateID">The template ID.</param>
        /// <returns></returns>
        public Template GetTempate(int templateID)
        {
            //Initilize
            Template result = new Template();

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // Uses the DeleteTemplateInput type, the same as DeleteTempate, to carry the ID
                // and key, but sends it to the GetTemplates service method.
                DeleteTemplateInput input = new DeleteTemplateInput();
                input.TempateID = templateID;
                input.SecureKey = AppConfig.SecureKey;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                string xmlOut = string.Empty;
                ReturnCodes status = service.GetTemplates(input.GetSerialization(), ref xmlOut);

                // Parsed only on SUCCESS with non-empty output. Otherwise a new blank Template is
                // returned.
                if (status == ReturnCodes.SUCCESS && !string.IsNullOrEmpty(xmlOut))
                {
                    result.LoadSerialization(xmlOut);
                }
            }

            //Return
            return result;
        }

        /// <summary>
        /// Deletes the tempate.
        /// </summary>
        /// <param name="templateID">The template ID.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public bool DeleteTempate(int templateID, UserInfo user)
        {
            //Initilize
            bool result = false;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                DeleteTemplateInput input = new DeleteTemplateInput();
                input.TempateID = templateID;
                input.SecureKey = AppConfig.SecureKey;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                string xmlOut = string.Empty;
                ReturnCodes status = service.DeleteTemplates(input.GetSerialization(), ref xmlOut);

                // Returns true only on SUCCESS; the reply string is not read.
                if (status == ReturnCodes.SUCCESS)
                {
                    result = true;
                }
            }

            //Return
            return result;
        }
        /// <summary>
        /// Users the login.
        /// </summary>
        /// <param name="VerifyUser">The verify user.</param>
        /// <param name="PassVerifyUser">The pass verify user.</param>
        /// <returns></returns>
        public ReturnCodes UserLogin(UserInfo VerifyUser, UserInfo PassVerifyUser)
        {
             //Inital Value
            var result = ReturnCodes.NETWORK_OPERATION_FAILED;

            //Check conneciton string
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Serialize
                string inParam = VerifyUser.GetSerialization();

                //Data Iniialize
                var service = new Service1();
                // VerifyUser is serialized and sent on its own, with no separate key argument. The
                // method starts from NETWORK_OPERATION_FAILED, which an empty URL leaves in place.
                service.Url = AppConfig.AppConnectionURL;
                string xmlOutParam = string.Empty;
                //Attempt to verify Update
                result = service.UserLogin(inParam, ref xmlOutParam);

                if (result == ReturnCodes.SUCCESS)
                {
                    // On SUCCESS the service's reply is loaded into PassVerifyUser, a separate
                    // object supplied by the caller. Callers read the verified user from that
                    // object, not from VerifyUser.
                    PassVerifyUser.LoadSerialization(xmlOutParam);
                }
            }
            

            //Return
            return result;
        }



        public ReturnCodes SaveEmailMessage(EmailMessage emailMessage)
        {
            //Inital Value
            var result = ReturnCodes.NETWORK_OPERATION_FAILED;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Data Iniialize
                SaveEmailMessageInputParam input = new SaveEmailMessageInputParam();
                // The message and the SecureKey are wrapped in one input object. The reply string
                // is requested but not read, so only the code comes back.
                input.MailMessage = emailMessage;
                input.SecureKey = AppConfig.SecureKey;
               
                //Serialize
                string inParam = input.GetSerialization();


                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                string xmlOutParam = string.Empty;
                //Attempt to save
                result = service.SaveEmailMessage(inParam, ref xmlOutParam);
            }
            return result;
        }

        public EmailMessages GetEmailMessage()
        {
            //Initilize
            var result = new EmailMessages();
            //Init
            var status = ReturnCodes.NETWORK_OPERATION_FAILED;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // The input carries only the SecureKey, so no user or filter is sent. On SUCCESS
                // the reply is loaded into a new EmailMessages; otherwise an empty one is
                // returned.
                GetEmailMessageInputParam inputParam = new GetEmailMessageInputParam();
                
                inputParam.SecureKey = AppConfig.SecureKey;
                //Init
                var xmlInParam = inputParam.GetSerialization();
                string xmlOutParam = string.Empty;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;

                //Get serialized
                status = service.GetEmailMessages(xmlInParam, ref xmlOutParam);

                //Check in 
                if (status == ReturnCodes.SUCCESS)
                {
                    result.LoadSerialization(xmlOutParam);
                }
            }

            return result;
        }

        public bool DeleteEmailMessage(int messageID)
        {
            //Initilize
            bool result = false;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                // The ID and key travel in one serialized input. True is returned only on SUCCESS,
                // and the reply string is not read.
                DeleteEmailMessageInputParam input = new DeleteEmailMessageInputParam();
                input.ID = messageID;
                input.SecureKey = AppConfig.SecureKey;
                //Connect to webservice
                var service = new Service1();
                service.Url = AppConfig.AppConnectionURL;
                string xmlOut = string.Empty;
                ReturnCodes status = service.DeleteEmailMessage(input.GetSerialization(), ref xmlOut);

                if (status == ReturnCodes.SUCCESS)
                {
                    result = true;
                }
            }

            //Return
            return result;
        }


        /// <summary>
        /// Gets the encrypt key.
        /// </summary>
        /// <returns></returns>
        public string GetEncryptKey()
        {
            //Initilize
            var result = string.Empty;

            //Check for connection
            if (!String.IsNullOrEmpty(AppConfig.AppConnectionURL))
            {
                //Connect to webservice
                var service = new Service1();
                // The key string comes back through the ref argument, and the status does not
                // change the result. An empty return can mean an empty URL or an empty reply.
                service.Url = AppConfig.AppConnectionURL;

                //Attempt to get
                ReturnCodes status = service.GetEncryptKey( AppConfig.SecureKey, ref result);
            }

            //Return
            return result;
        }
    }
}
