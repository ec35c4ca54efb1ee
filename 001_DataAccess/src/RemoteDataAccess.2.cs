using System;
using System.Collections.Generic;
using CommonLibrary;
using System.Data;
using System.Xml;
using System.Windows.Forms.Calendar;
using NetworkConnection;

namespace DataAccess
{
    public class RemoteDataAccess
    {
        private string WEB_SERVICE_URL = "http://webservice.example/VALROVOService.asmx";

        public string SecureKey
        {
            set;
            get;
        }

        public RemoteDataAccess()
        { }

        public bool IsNetworkAvailable()
        {
            if (NetworkStatus.IsAvailable)
                return true;

            return false;
        }

        public ReturnCodes CreateAccount(string inputParam)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.CreateAccount(inputParam);
            }

            return retCode;
        }

        public ReturnCodes UpdateAccountMode(Guid gID, AccountMode mode)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.UpdateAccountMode(gID, (int)mode, SecureKey);
            }

            return retCode;
        }

        public ReturnCodes SaveAccountsData(Account Acct, int UserID)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                if (Acct.EditOption == EditOption.None)
                    return (retCode = ReturnCodes.UnSuccessful);

                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                if (Acct.EditOption == EditOption.Edit || Acct.EditOption == EditOption.Addition)
                {
                    string inputXML = Acct.GetSerialization();
                    retCode = VALROVOWebService.AddOrUpdateNewAccount(inputXML, SecureKey);

                    if (retCode == ReturnCodes.Successful)
                        Acct.EditOption = EditOption.NoEdit;
                }
                else if (Acct.EditOption == EditOption.Deletion)
                    retCode = VALROVOWebService.DeleteAccount((int)Acct.AccountType, Acct.AccountID, SecureKey);
            }

            return retCode;
        }

        public ReturnCodes SaveHistory(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                foreach (StatementHistory sHistory in Acct.MonthlyStatmentHistoryList)
                {
                    if (sHistory.EditOption == EditOption.Addition)
                    {
                        string inputXML = sHistory.GetSerialization();
                        retCode = VALROVOWebService.SaveStatement(inputXML, Acct.AccountID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                            sHistory.EditOption = EditOption.NoEdit;
                    }
                }

                foreach (TransactionDetails trans in Acct.HistoryDetailList)
                {
                    if (trans.EditOption == EditOption.Addition)
                    {
                        string inputXML = trans.GetSerialization();
                        retCode = VALROVOWebService.SaveStatementDetails(inputXML, Acct.AccountID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                            trans.EditOption = EditOption.NoEdit;
                    }
                }
            }

            return retCode;
        }

        public ReturnCodes SaveWebsite(WebSites WebSites, int UserID)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                foreach (WebSite webSite in WebSites)
                {
                    VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                    VALROVOWebService.Url = WEB_SERVICE_URL;
                    if (webSite.EditOption == EditOption.Addition || webSite.EditOption == EditOption.Edit || webSite.EditOption == EditOption.Deletion)
                    {
                        string inputXML = webSite.GetSerialization();
                        retCode = VALROVOWebService.SaveWebsites(inputXML, UserID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                        {
                            if (webSite.EditOption == EditOption.Edit || webSite.EditOption == EditOption.Addition)
                                webSite.EditOption = EditOption.NoEdit;
                        }
                    }
                }
            }


            return retCode;
        }

        public ReturnCodes SaveBudgetToAccount(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                retCode = VALROVOWebService.DeleteBudgetToAccount(Acct.AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    foreach (Guid budgetID in Acct.BudgetsToAccount)
                        retCode = VALROVOWebService.AddBudgetToAccount(Acct.AccountID, budgetID, SecureKey);
                }
            }

            return retCode;
        }

        public ReturnCodes SaveBudgets(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.Successful;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                foreach (Budget budget in Acct.Budgets)
                {
                    if (budget.EditOptions == EditOption.Addition || budget.EditOptions == EditOption.Edit)
                    {
                        string inputXML = budget.GetSerialization();
                        retCode = VALROVOWebService.SaveBudget(inputXML, Acct.AccountID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                            budget.EditOptions = EditOption.NoEdit;
                    }
                }

                if (Acct.DeleteRecordIDs.Count > 0)
                {
                    string inputXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteRecordIDs);
                    retCode = VALROVOWebService.DeleteRecords(inputXML, 1, SecureKey, Acct.AccountID);

                    if (retCode == ReturnCodes.Successful)
                        Acct.DeleteRecordIDs.Clear();
                }
            }

            return retCode;
        }

        public void SaveBills(Account Acct)
        {
            foreach (Bill bill in Acct.Bills.UpComingBills)
                SaveBillDetails(bill, Acct.AccountID);

            if (Acct.Bills.BillsDeletion.Count > 0)
                DeleteBills(Acct);

        }

        public void SaveAppointments(Account acct)
        {
            foreach (CalendarItem item in acct.Appointments)
                SaveAppointmentDetails(item, acct.AccountID);
        }

        private ReturnCodes SaveAppointmentDetails(CalendarItem item, Guid accountID)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                string inXML = item.GetSerialization();
                retCode = VALROVOWebService.SaveAppointmentDetails(inXML, accountID, SecureKey);
            }

            return retCode;
        }

        private ReturnCodes SaveTaxInformation(TaxInfoList TaxList, Guid accountID)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                foreach (TaxInfo taxInfo in TaxList)
                {
                    string inXML = taxInfo.GetSerialization();
                    retCode = VALROVOWebService.SaveTaxInformation(inXML, accountID, SecureKey);
                }
            }

            return retCode;
        }

        private ReturnCodes SaveBillDetails(Bill bill, Guid accountID)
        {
            if (bill.Description == null)
                bill.Description = string.Empty;
            if (bill.Payee == null)
                bill.Payee = string.Empty;

            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                if (bill.EditOption == EditOption.Edit || bill.EditOption == EditOption.Addition)
                {
                    string inXML = bill.GetSerialization();
                    retCode = VALROVOWebService.SaveBillDetails(inXML, accountID, SecureKey);

                    if (retCode == ReturnCodes.Successful)
                        bill.EditOption = EditOption.NoEdit;
                }
            }

            return retCode;
        }

        public ReturnCodes SaveAddressBookContacts(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                foreach (AddressBook addressBook in Acct.AddressBooks)
                {
                    if (addressBook.EditOption == EditOption.Edit || addressBook.EditOption == EditOption.Addition)
                    {
                        string inputXML = addressBook.GetSerialization();
                        retCode = VALROVOWebService.SaveAddressBookContacts(inputXML, Acct.AccountID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                            addressBook.EditOption = EditOption.NoEdit;
                    }
                }
                
                if (Acct.DeleteAddressBookContacts.Count > 0)
                {
                    string inputXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteAddressBookContacts);
                    retCode = VALROVOWebService.DeleteRecords(inputXML, 2, SecureKey, Acct.AccountID);
                    if (retCode == ReturnCodes.Successful)
                        Acct.DeleteAddressBookContacts.Clear();
                }
            }

            return retCode;
        }

        public ReturnCodes SaveTransactionDetials(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                foreach (TransactionDetails tranDetails in Acct.AllRecordList)
                {
                    if (tranDetails.EditOption == EditOption.Edit || tranDetails.EditOption == EditOption.Addition)
                    {
                        string inputXML = tranDetails.GetSerialization();
                        retCode = VALROVOWebService.SaveTransactionDetials(inputXML, Acct.AccountID, SecureKey);

                        if (retCode == ReturnCodes.Successful)
                            tranDetails.EditOption = EditOption.NoEdit;
                    }
                }
                
                if (Acct.DeleteRecordIDs.Count > 0)
                {
                    string inputXML = ObjectHelperClass.BuildDeleteXML(Acct.DeleteRecordIDs);
                    retCode = VALROVOWebService.DeleteRecords(inputXML, 3, SecureKey, Acct.AccountID);
                    if (retCode == ReturnCodes.Successful)
                        Acct.DeleteRecordIDs.Clear();
                }

                SaveTaxInformation(Acct.TaxInformations, Acct.AccountID);
            }

            return retCode;
        }

        public ReturnCodes SaveUpdateLoanCalculator(Account acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                if (acct.FinancialCalculator.EditOption == EditOption.Edit || acct.FinancialCalculator.EditOption == EditOption.Addition)
                {
                    string inputXML = acct.FinancialCalculator.GetSerialization();
                    retCode = VALROVOWebService.SaveUpdateLoanCalculator(inputXML, acct.AccountID, SecureKey);
                    if (retCode == ReturnCodes.Successful)
                        acct.FinancialCalculator.EditOption = EditOption.NoEdit;

                    if (acct.AccountType != AccountTypes.NetWorth && acct.AccountType != AccountTypes.BudgetPlan)
                        SaveAndUpdateAdditionalPayment(acct.AccountID, acct.FinancialCalculator.AdditonalPaymentList);

                    if (acct.AccountType == AccountTypes.HomeBudget || acct.AccountType == AccountTypes.FamilyBudget)
                    {
                        SaveFinancialAdditonalInformation(acct.AccountID, acct.FinancialCalculator.MonthlyIncomeList, 0);
                        SaveFinancialAdditonalInformation(acct.AccountID, acct.FinancialCalculator.MonthlyExpenseList, 1);
                    }
                }
            }

            return retCode;
        }

        public ReturnCodes SaveFinancialAdditonalInformation(Guid AccountID, NewHomeBudgetList HomeBudgetList, int Type)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;

                string inputXML = HomeBudgetList.GetSerialization();
                retCode = VALROVOWebService.SaveFinancialAdditonalInformation(inputXML, AccountID, SecureKey, Type);
            }

            return retCode;
        }

        public ReturnCodes SaveAndUpdateAdditionalPayment(Guid AccountID, AdditionalPayments addtionalPayments)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                string inputXML = addtionalPayments.GetSerialization();
                retCode = VALROVOWebService.SaveAndUpdateAdditionalPayment(inputXML, AccountID, SecureKey);
            }

            return retCode;
        }

        public ReturnCodes GetUserInfo(string Email, ref string xml)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetUserInfor(Email, ref xml, SecureKey);
            }

            return retCode;
        }

        public WebSites GetWebSite(int UserID)
        {
            WebSites webSites = new WebSites();
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetWebSite(ref xml, UserID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                    webSites.LoadSerialization(xml);
            }

            return webSites;
        }

        public AccountList GetAccountData(AccountTypes type, UserInfo user, AccountMode mode, int Year)
        {
            AccountList acctData = new AccountList();
            if (user.UserType == UserType.Reader)
                return acctData;

            int dtType = (int)type;
            int accountMode = (int)mode;
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetAccountData(ref xml, user.UserID, accountMode, dtType, SecureKey);
                
                if (retCode == ReturnCodes.Successful)
                {
                    acctData.LoadSerialization(xml);
                    foreach (Account acct in acctData)
                    {
                        acct.Users = user;
                        if (type == AccountTypes.Checking || type == AccountTypes.Saving || type == AccountTypes.Credit)
                        {
                            GetTransactions(acct.AccountID, acct.AllRecordList, acct.DepositList, acct.WithdrawalList);
                            GetHistoryDetails(acct.AccountID, acct.MonthlyStatmentHistoryList, acct.HistoryDetailList, Year);
                            GetTaxInformations(acct.AccountID, acct.TaxInformations);
                        }
                        else if (type == AccountTypes.Budget)
                        {
                            GetBudgets(acct.AccountID, acct.Budgets);
                            acct.BudgetsToAccount = GetBudgetToAccount(acct.AccountID);
                        }
                        else if (type == AccountTypes.Bill)
                        {
                            GetBills(acct.AccountID, acct.Bills);
                        }
                        else if (type == AccountTypes.Appointment)
                        {
                            GetAppointments(acct.AccountID, acct.Appointments);
                        }
                        else if (type == AccountTypes.AddressBook)
                        {
                            GetAddressBook(acct.AccountID, acct.AddressBooks);
                        }
                        else if (type == AccountTypes.AutoLoan || type == AccountTypes.FamilyBudget ||
                            type == AccountTypes.HomeBudget || type == AccountTypes.HouseLoan || type == AccountTypes.NetWorth ||
                            type == AccountTypes.PersonalLoan || type == AccountTypes.BudgetPlan)
                        {
                            GetLoanCalculator(acct.AccountID, acct.FinancialCalculator, type);
                        }
                    }
                }
            }

            return acctData;
        }

        private ReturnCodes GetAddressBook(Guid AccountID, AddressBooks AddressBook)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetAddressBook(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    AddressBook.LoadSerialization(xml);
                }
            }

            return retCode;
        }

        private ReturnCodes GetLoanCalculator(Guid AccountID, FinancialData financialData, AccountTypes type)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetLoanCalculator(ref xml, AccountID, SecureKey);
                if (retCode == ReturnCodes.Successful)
                {
                    financialData.LoadSerialization(xml);
                    if(type != AccountTypes.NetWorth && type != AccountTypes.BudgetPlan)
                        GetAdditionalPayment(AccountID, financialData);

                    if (type == AccountTypes.HomeBudget || type == AccountTypes.FamilyBudget)
                        GetFinancialAdditionalInformation(AccountID, financialData);
                }
            }

            return retCode;
        }

        private ReturnCodes GetFinancialAdditionalInformation(Guid AccountID, FinancialData financialData)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string incomeXML = string.Empty;
                string expenseXML = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetFinancialAdditionalInformation(ref incomeXML, ref expenseXML, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    if (!string.IsNullOrEmpty(incomeXML))
                        financialData.MonthlyIncomeList.LoadSerialization(incomeXML);
                    if (!string.IsNullOrEmpty(expenseXML))
                        financialData.MonthlyExpenseList.LoadSerialization(expenseXML);
                }
            }

            return retCode;
        }

        private ReturnCodes GetAdditionalPayment(Guid AccountID, FinancialData financialData)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetAdditionalPayment(ref xml, AccountID, SecureKey);
                if (retCode == ReturnCodes.Successful)
                {
                    financialData.AdditonalPaymentList.LoadSerialization(xml);
                }
            }

            return retCode;
        }

        private ReturnCodes GetAppointments(Guid AccountID, MyCalendars Appointments)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetAppointments(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                    Appointments.LoadSerialization(xml);
            }

            return retCode;
        }

        private ReturnCodes GetBills(Guid AccountID, Bills Bills)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetBills(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                    Bills.UpComingBills.LoadSerialization(xml);
            }

            return retCode;
        }

        private ReturnCodes GetBudgets(Guid AccountID, BudgetList Budgets)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetBudgets(ref xml, AccountID, SecureKey);
                if (retCode == ReturnCodes.Successful)
                    Budgets.LoadSerialization(xml);
            }

            return retCode;
        }

        private HashSet<Guid> GetBudgetToAccount(Guid BudgetID)
        {
            HashSet<Guid> budgetsToAccounts = new HashSet<Guid>();
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetBudgetToAccount(ref xml, BudgetID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xml);
                    XmlNode myNodeList = xmlDoc.DocumentElement;
                    foreach (XmlNode node in myNodeList)
                    {
                        if (node != null)
                            budgetsToAccounts.Add(new Guid(node.InnerText));
                    }
                }
            }

            return budgetsToAccounts;
        }

        private ReturnCodes GetTransactions(Guid AccountID, TransactionDetailList AllList, TransactionDetailList Deposits, TransactionDetailList Withdrawals)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetTansactions(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    AllList.LoadSerialization(xml);

                    foreach (TransactionDetails transDetails in AllList)
                    {
                        if (transDetails.Amount < 0)
                            Withdrawals.Add(transDetails);
                        else
                            Deposits.Add(transDetails);
                    }
                }
            }

            return retCode;
        }

        public ReturnCodes GetTaxInformations(Guid AccountID, TaxInfoList TaxList)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetTaxInformations(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    TaxList.LoadSerialization(xml);
                }
            }

            return retCode;
        }

        public ReturnCodes GetHistoryDetails(Guid AccountID, StatementHistoryList statementHistories, TransactionDetailList StatementHistoryDetails, int Year)
        {
            DateTime oFrom = new DateTime(Year, 1, 1);
            DateTime oTo = new DateTime(Year, 12, 31);

            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetHistoryStatement(ref xml, AccountID, SecureKey);

                if (retCode == ReturnCodes.Successful)
                {
                    statementHistories.LoadSerialization(xml);

                    retCode = VALROVOWebService.GetHistoryStatementDetails(ref xml, AccountID, SecureKey);

                    if (retCode == ReturnCodes.Successful)
                        StatementHistoryDetails.LoadSerialization(xml);
                }
            }

            return retCode;

        }

        private ReturnCodes DeleteBills(Account Acct)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = Acct.Bills.BillsDeletion.GetSerialization();
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.DeleteBills(xml, SecureKey);
                if (retCode == ReturnCodes.Successful)
                    Acct.Bills.BillsDeletion = new BillList();
            }

            return retCode;
        }

        public ReturnCodes UpdateUser(UserInfo User)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = User.GetSerialization();
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.UpdateUser(xml, SecureKey);
            }

            return retCode;
        }

        public UserList SearchForUsers(string email, string firstName, string lastName)
        {
            UserList Users = new UserList();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                ReturnCodes RetCodes = VALROVOWebService.SearchForUsers(ref xml, email, firstName, lastName, SecureKey);

                if (RetCodes == ReturnCodes.Successful)
                    Users.LoadSerialization(xml);
            }

            return Users;
        }

        public bool AddActivationCodes(int software,int Version, int type, string ActivationCodes, bool IsActivate)
        {
            bool retBool = false;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retBool = VALROVOWebService.AddActivationCodes(software, Version, type, ActivationCodes, IsActivate, SecureKey);
            }

            return retBool;
        }

        public DataTable GetAvailableActivationCodes()
        {
            DataTable dt = new DataTable();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                dt = VALROVOWebService.GetAvailableActivationCodes(SecureKey);
            }

            return dt;
        }

        public DataTable SearchActivationCodes(int type,int software, string version, string activationCode)
        {
            DataTable dt = new DataTable();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                dt = VALROVOWebService.SearchActivationCodes(type, software,version, activationCode, SecureKey);
            }

            return dt;
        }

        public DataTable GetUserActivationCode(int UserID)
        {
            DataTable dt = new DataTable();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                
                dt = VALROVOWebService.GetUserActivationCode(UserID, SecureKey);
            }

            return dt;
        }

        public bool ActivateSoftware(int Type, int Software, int Version, string ActivateCode, int UserID,bool isAdminActivate)
        {
            bool retBool = false;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retBool = VALROVOWebService.ActivateSoftware(Type, Software, Version, ActivateCode, UserID, isAdminActivate, SecureKey);
            }

            return retBool;
        }

        public bool UserAccessToSoftware(int Software,int Version, int UserID)
        {
            bool retBool = false;
            string value = MachineFingerPrint.Value();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retBool = VALROVOWebService.UserAccessToSoftware(Software, Version,UserID, value, SecureKey);
            }

            return retBool;
        }

        public bool IsSoftwareFree(int Software, int Version)
        {
            bool retBool = false;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retBool = VALROVOWebService.IsSoftwareFree(Software, Version, SecureKey);
            }

            return retBool;
        }

        public ReturnCodes DeleteActivaionCode(string ActivationCode)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.DeleteActivaionCode(ActivationCode, SecureKey);
            }

            return retCode;
        }

        public ReturnCodes UpdateUserMachine(string Key, int Software,int Version)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.UpdateUserMachine(Key, Software, Version, SecureKey);
            }

            return retCode;
        }

        public int GetNumberCoutForUserMachine(int Software, int Version)
        {
            int iTotal = 0;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string key = MachineFingerPrint.Value();

                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                iTotal = VALROVOWebService.GetNumberCoutForUserMachine(Software,Version, key, SecureKey);
            }

            return iTotal;
        }

        public MyCategoires GetUserCategory(int userID)
        {
            MyCategoires myCats = new MyCategoires();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                ReturnCodes RetCodes = VALROVOWebService.GetUserCategory(ref xml, userID, SecureKey);

                if (RetCodes == ReturnCodes.Successful)
                    myCats.LoadSerialization(xml);
            }

            return myCats;
        }

        public ReturnCodes SaveAndUpdateUserCategory(MyCategoires oCats, int userID)
        {
            ReturnCodes retCode = ReturnCodes.Successful;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = oCats.GetSerialization();
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                VALROVOWebService.SaveAndUpdateUserCategory(xml, userID, SecureKey);

                foreach (MyCategory myCat in oCats)
                {
                    if ((myCat.MyEditOption == EditOption.Addition) ||
                        (myCat.MyEditOption == EditOption.Edit))
                    {
                        myCat.MyEditOption = EditOption.NoEdit;
                    }
                }
            }

            return retCode;
        }

        public MyCategoires GetUserToDescription(int userID)
        {
            MyCategoires myCats = new MyCategoires();

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                ReturnCodes RetCodes = VALROVOWebService.GetUserToDescription(ref xml, userID, SecureKey);

                if (RetCodes == ReturnCodes.Successful)
                    myCats.LoadSerialization(xml);
            }

            return myCats;
        }

        public ReturnCodes SaveAndUpdateUserToDescription(MyCategoires oCats, int userID)
        {
            ReturnCodes retCode = ReturnCodes.Successful;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = oCats.GetSerialization();
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                VALROVOWebService.SaveAndUpdateUserToDescription(xml, userID, SecureKey);

                foreach (MyCategory myCat in oCats)
                {
                    if ((myCat.MyEditOption == EditOption.Addition) ||
                        (myCat.MyEditOption == EditOption.Edit))
                    {
                        myCat.MyEditOption = EditOption.NoEdit;
                    }
                }
            }

            return retCode;
        }

        public string GetSoftwareVersion(SoftwareTypes software)
        {
            string retMessage = string.Empty;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                VALROVOWebService.GetSoftwareVersion((int)software, ref retMessage, SecureKey);
            }

            return retMessage;
        }

        public ReturnCodes GetUpdateInformation(ref UpdateMe.UpdateInformation Update,SoftwareTypes software)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;
            UpdateMe.UpdateInformation updateInformation = new UpdateMe.UpdateInformation();
            string xml = string.Empty;
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.GetUpdateInformation((int)software, ref xml, SecureKey);
                if (retCode == ReturnCodes.Successful)
                    Update.LoadSerialization(xml);
            }

            return retCode;
        }

        public ReturnCodes UpdateSoftwareVersion(SoftwareTypes software,string Version)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.UpdateSoftwareVersion((int)software,Version,SecureKey);
            }

            return retCode;
        }

        public ReturnCodes UpdateUpdaterInformation(SoftwareTypes software, string inXmL)
        {
            ReturnCodes retCode = ReturnCodes.DatabaseError;

            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                retCode = VALROVOWebService.UpdateUpdaterInformation((int)software,inXmL, SecureKey);
            }

            return retCode;
        }
    }
}
