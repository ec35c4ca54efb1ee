// Stand-in for the product's web service (which can't be had): an ASMX service with one web method
// for every operation of the client's proxy Service1. It keeps what is saved in memory for as long
// as it runs, returns it and searches it. The licence checks always refuse.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Xml;
using CommonLibrary;

namespace StubService
{
    /// <summary>
    /// Keeps every saved record in static in-memory collections that all requests share under one
    /// lock, so all data is lost when the host stops. User, template and e-mail message IDs all
    /// come from one counter that starts at 1. Most records are stored as raw XML strings per kind
    /// and owner, each keyed by its ID, WebsiteID or AccountID child, and are read back wrapped in
    /// a List element in the order first saved. No method reads its key argument, and the three
    /// licence checks return a fixed false.
    /// </summary>
    [WebService(Namespace = "http://finance-service.example/")]
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://finance-service.example/")]
    public class Service1 : WebService
    {
        static readonly object Lock = new object();
        static readonly List<UserInfo> Users = new List<UserInfo>();
        // Records by "kind|owner", each kept under its ID in the order first saved.
        static readonly Dictionary<string, List<KeyValuePair<string, string>>> Records = new Dictionary<string, List<KeyValuePair<string, string>>>();
        static readonly Dictionary<string, string> Singles = new Dictionary<string, string>();
        static readonly DataTable Codes = NewCodeTable();
        static readonly List<string> Machines = new List<string>();
        static readonly TempateList Templates = new TempateList();
        static readonly EmailMessages Messages = new EmailMessages();
        static readonly string EncryptKey = Guid.NewGuid().ToString("N");
        static int nextId = 1;

        static DataTable NewCodeTable()
        {
            DataTable table = new DataTable("ActivationCodes");
            table.Columns.Add("ActivationCode", typeof(string));
            table.Columns.Add("Software", typeof(int));
            table.Columns.Add("Version", typeof(int));
            table.Columns.Add("Type", typeof(int));
            table.Columns.Add("IsActivate", typeof(bool));
            table.Columns.Add("UserID", typeof(int));
            return table;
        }

        static List<KeyValuePair<string, string>> List(string kind, object owner)
        {
            string key = kind + "|" + owner;
            List<KeyValuePair<string, string>> list;
            if (!Records.TryGetValue(key, out list)) Records[key] = list = new List<KeyValuePair<string, string>>();
            return list;
        }

        static XmlNode Root(string xml)
        {
            return ObjectHelperClass.LoadXml(xml);
        }

        static string IdOf(XmlNode node)
        {
            // A record with no ID, WebsiteID or AccountID child is keyed by its whole XML, so
            // saving it again unchanged replaces it, but saving it with any change adds a second
            // copy.
            XmlNode id = node.SelectSingleNode("ID") ?? node.SelectSingleNode("WebsiteID") ?? node.SelectSingleNode("AccountID");
            return id != null ? id.InnerText : node.OuterXml;
        }

        static bool IsDelete(XmlNode node)
        {
            XmlNode option = node.SelectSingleNode("EditOption");
            if (option == null) return false;
            return (EditOption)Enum.Parse(typeof(EditOption), option.InnerText) == EditOption.Delete;
        }

        /// <summary>
        /// Replaces the record with the same ID or adds it; a record marked Delete is removed.
        /// </summary>
        static ReturnCodes Save(string kind, object owner, XmlNode node)
        {
            lock (Lock)
            {
                List<KeyValuePair<string, string>> list = List(kind, owner);
                string id = IdOf(node);
                int index = list.FindIndex(r => r.Key == id);
                if (IsDelete(node))
                {
                    if (index >= 0) list.RemoveAt(index);
                }
                else if (index >= 0) list[index] = new KeyValuePair<string, string>(id, node.OuterXml);
                else list.Add(new KeyValuePair<string, string>(id, node.OuterXml));
            }
            return ReturnCodes.SUCCESS;
        }

        static ReturnCodes Save(string kind, object owner, string xml)
        {
            return Save(kind, owner, Root(xml));
        }

        static ReturnCodes SaveAll(string kind, object owner, string xml)
        {
            foreach (XmlNode node in Root(xml).ChildNodes) Save(kind, owner, node);
            return ReturnCodes.SUCCESS;
        }

        /// <summary>
        /// Saves a user's categories or descriptions; an unknown user is refused, as the database's
        /// key on the user would.
        /// </summary>
        static ReturnCodes SaveForUser(string kind, int userID, string xml)
        {
            lock (Lock)
            {
                if (!Users.Any(u => u.UserID == userID)) return ReturnCodes.DatabaseError;
            }
            return SaveAll(kind, userID, xml);
        }

        static string Read(string kind, object owner)
        {
            lock (Lock)
            {
                // An owner with nothing saved gives "<List></List>", and the call also leaves an
                // empty list under that key.
                return "<List>" + string.Concat(List(kind, owner).Select(r => r.Value)) + "</List>";
            }
        }

        static ReturnCodes Delete(string kind, object owner, string xml)
        {
            lock (Lock)
            {
                List<KeyValuePair<string, string>> list = List(kind, owner);
                foreach (XmlNode id in Root(xml).ChildNodes)
                {
                    XmlNode idNode = id.Name == "ID" ? id : id.SelectSingleNode("ID");
                    if (idNode != null) list.RemoveAll(r => r.Key == idNode.InnerText);
                }
            }
            return ReturnCodes.SUCCESS;
        }

        static ReturnCodes SaveSingle(string key, string xml)
        {
            lock (Lock) Singles[key] = xml;
            return ReturnCodes.SUCCESS;
        }

        static ReturnCodes ReadSingle(string key, ref string xml)
        {
            lock (Lock)
            {
                string value;
                if (!Singles.TryGetValue(key, out value)) return ReturnCodes.DatabaseError;
                xml = value;
                return ReturnCodes.SUCCESS;
            }
        }

        static bool Matches(string value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || (value ?? string.Empty).IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static UserList FindUsers(string email, string firstName, string lastName)
        {
            UserList found = new UserList();
            lock (Lock)
            {
                foreach (UserInfo user in Users)
                    if (Matches(user.Email, email) && Matches(user.FirstName, firstName) && Matches(user.LastName, lastName))
                        found.Add(Copy(user));
            }
            return found;
        }

        static UserInfo Copy(UserInfo user)
        {
            UserInfo copy = new UserInfo();
            copy.LoadSerialization(user.GetSerialization());
            return copy;
        }

        static ReturnCodes ReplaceUser(UserInfo user)
        {
            lock (Lock)
            {
                int index = Users.FindIndex(u => u.UserID == user.UserID);
                if (index < 0) return ReturnCodes.DatabaseError;
                Users[index] = user;
            }
            return ReturnCodes.SUCCESS;
        }

        #region Users

        [WebMethod]
        public ReturnCodes CreateAccount(string inputParam)
        {
            UserInfo user = new UserInfo();
            user.LoadSerialization(inputParam);
            lock (Lock)
            {
                if (string.IsNullOrEmpty(user.Email) || Users.Any(u => string.Equals(u.Email, user.Email, StringComparison.OrdinalIgnoreCase)))
                    return ReturnCodes.DatabaseError;
                user.UserID = nextId++;
                Users.Add(user);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes UserLogin(string inputParam, ref string outputParam)
        {
            UserInfo login = new UserInfo();
            login.LoadSerialization(inputParam);
            lock (Lock)
            {
                UserInfo user = Users.FirstOrDefault(u => string.Equals(u.Email, login.Email, StringComparison.OrdinalIgnoreCase) && u.Password == login.Password);
                if (user == null) return ReturnCodes.UnSuccessful;
                outputParam = user.GetSerialization();
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes GetUserInfor(string email, ref string xml, string key)
        {
            lock (Lock)
            {
                UserInfo user = Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
                if (user == null) return ReturnCodes.DatabaseError;
                xml = user.GetSerialization();
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes UpdateUser(string xml, string key)
        {
            UserInfo user = new UserInfo();
            user.LoadSerialization(xml);
            return ReplaceUser(user);
        }

        [WebMethod]
        public ReturnCodes NewUpdateUser(string inputParam)
        {
            UpdateUserInputParams input = new UpdateUserInputParams();
            input.LoadSerialization(inputParam);
            return ReplaceUser(input.User);
        }

        [WebMethod]
        public ReturnCodes SearchForUsers(ref string xml, string email, string firstName, string lastName, string key)
        {
            xml = FindUsers(email, firstName, lastName).GetSerialization();
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes SearchAllUsers(string inputParam, ref string outputParam)
        {
            SearchUsersIntputParams input = new SearchUsersIntputParams();
            input.LoadSerialization(inputParam);
            SearchUsersOutputParams output = new SearchUsersOutputParams();
            output.UserList = FindUsers(input.SearchEmail, input.SearchFirstName, input.SearchLastName);
            outputParam = output.GetSerialization();
            return ReturnCodes.SUCCESS;
        }

        #endregion

        #region Accounts

        [WebMethod]
        public ReturnCodes AddOrUpdateNewAccount(string xml, string Key)
        {
            XmlNode node = Root(xml);
            Save("account", "all", node);
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes UpdateAccountMode(Guid gID, int mode, string key)
        {
            return EditAccount(gID, node => node.SelectSingleNode("Mode").InnerText = mode.ToString());
        }

        [WebMethod]
        public ReturnCodes DeleteAccount(int AccountType, Guid AccountID, string key)
        {
            lock (Lock)
            {
                // Only the account record goes; statements, transactions, bills and other records
                // saved under this account ID stay in Records.
                int removed = List("account", "all").RemoveAll(r => r.Key == AccountID.ToString());
                return removed > 0 ? ReturnCodes.SUCCESS : ReturnCodes.DatabaseError;
            }
        }

        static ReturnCodes EditAccount(Guid id, Action<XmlNode> edit)
        {
            lock (Lock)
            {
                List<KeyValuePair<string, string>> list = List("account", "all");
                int index = list.FindIndex(r => r.Key == id.ToString());
                if (index < 0) return ReturnCodes.DatabaseError;
                XmlNode node = Root(list[index].Value);
                edit(node);
                list[index] = new KeyValuePair<string, string>(list[index].Key, node.OuterXml);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes GetAccountData(ref string xml, int UserID, int mode, int accountType, string key)
        {
            StringBuilder sb = new StringBuilder("<AccountList>");
            lock (Lock)
            {
                foreach (KeyValuePair<string, string> record in List("account", "all"))
                {
                    XmlNode node = Root(record.Value);
                    if (ObjectHelperClass.ReadText(node, "UserID", "") == UserID.ToString()
                        && ObjectHelperClass.ReadText(node, "Mode", "0") == mode.ToString()
                        && ObjectHelperClass.ReadText(node, "AccountType", "0") == accountType.ToString())
                        sb.Append(record.Value);
                }
            }
            xml = sb.Append("</AccountList>").ToString();
            return ReturnCodes.SUCCESS;
        }

        #endregion

        #region Records of an account

        [WebMethod]
        public ReturnCodes SaveStatement(string xml, Guid AccountID, string key) { return Save("statement", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetHistoryStatement(ref string xml, Guid AccountID, string key) { xml = Read("statement", AccountID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveStatementDetails(string xml, Guid AccountID, string key) { return Save("statementdetail", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetHistoryStatementDetails(ref string xml, Guid AccountID, string key) { xml = Read("statementdetail", AccountID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveTransactionDetials(string xml, Guid AccountID, string key) { return Save("transaction", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetTansactions(ref string xml, Guid AccountID, string key) { xml = Read("transaction", AccountID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveTaxInformation(string xml, Guid AccountID, string key) { return Save("tax", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetTaxInformations(ref string xml, Guid AccountID, string key) { xml = Read("tax", AccountID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveBudget(string xml, Guid AccountID, string key) { return Save("budget", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetBudgets(ref string xml, Guid BudgetID, string key) { xml = Read("budget", BudgetID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveBillDetails(string xml, Guid AccountID, string key) { return Save("bill", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetBills(ref string xml, Guid AccountID, string key) { xml = Read("bill", AccountID); return ReturnCodes.SUCCESS; }

        /// <summary>
        /// Removes the listed bills from whichever account holds them.
        /// </summary>
        [WebMethod]
        public ReturnCodes DeleteBills(string xml, string key)
        {
            lock (Lock)
            {
                // Each "bill|" key is cut back to its owner text after the five-character prefix,
                // and Delete rebuilds the same key from it. The same lock can be taken again on
                // this thread, and ToList copies the keys before any deletes run.
                foreach (string kind in Records.Keys.Where(k => k.StartsWith("bill|")).ToList())
                    Delete("bill", kind.Substring(5), xml);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes SaveAppointmentDetails(string xml, Guid AccountID, string key) { return Save("appointment", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetAppointments(ref string xml, Guid AccountID, string key) { xml = Read("appointment", AccountID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveAddressBookContacts(string xml, Guid AccountID, string key) { return Save("contact", AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetAddressBook(ref string xml, Guid AccountID, string key) { xml = Read("contact", AccountID); return ReturnCodes.SUCCESS; }

        /// <summary>
        /// Type 1 deletes budgets, 2 address-book contacts, 3 transactions.
        /// </summary>
        [WebMethod]
        public ReturnCodes DeleteRecords(string xml, int type, string key, Guid AccountID)
        {
            string[] kinds = { null, "budget", "contact", "transaction" };
            if (type < 1 || type > 3) return ReturnCodes.DatabaseError;
            return Delete(kinds[type], AccountID, xml);
        }

        [WebMethod]
        public ReturnCodes DeleteBudgetToAccount(Guid BudgetID, string key)
        {
            lock (Lock) List("budgetlink", BudgetID).Clear();
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes AddBudgetToAccount(Guid BudgetID, Guid AccountID, string key)
        {
            return Save("budgetlink", BudgetID, "<ID>" + AccountID + "</ID>");
        }

        [WebMethod]
        public ReturnCodes GetBudgetToAccount(ref string xml, Guid BudgetID, string key) { xml = Read("budgetlink", BudgetID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveUpdateLoanCalculator(string xml, Guid AccountID, string key) { return SaveSingle("loan|" + AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetLoanCalculator(ref string xml, Guid AccountID, string key) { return ReadSingle("loan|" + AccountID, ref xml); }

        [WebMethod]
        public ReturnCodes SaveAndUpdateAdditionalPayment(string xml, Guid AccountID, string key) { return SaveSingle("payment|" + AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetAdditionalPayment(ref string xml, Guid AccountID, string key) { return ReadSingle("payment|" + AccountID, ref xml); }

        [WebMethod]
        public ReturnCodes SaveFinancialAdditonalInformation(string xml, Guid AccountID, string key, int Type) { return SaveSingle("plan" + Type + "|" + AccountID, xml); }

        [WebMethod]
        public ReturnCodes GetFinancialAdditionalInformation(ref string xmlIncome, ref string xmlExpense, Guid AccountID, string key)
        {
            ReturnCodes income = ReadSingle("plan0|" + AccountID, ref xmlIncome);
            ReturnCodes expense = ReadSingle("plan1|" + AccountID, ref xmlExpense);
            // Gives SUCCESS when either plan was saved; a plan that was never saved leaves its ref
            // argument as the caller passed it.
            return income == ReturnCodes.SUCCESS || expense == ReturnCodes.SUCCESS ? ReturnCodes.SUCCESS : ReturnCodes.DatabaseError;
        }

        [WebMethod]
        public ReturnCodes SearchReceipt(string inputParam, ref string outputParam)
        {
            SearchReceiptIntputParams input = new SearchReceiptIntputParams();
            input.LoadSerialization(inputParam);
            SearchReceiptOutputParams output = new SearchReceiptOutputParams();
            foreach (string id in AccountIDs(input.UserID))
            {
                TransactionDetailList list = new TransactionDetailList();
                list.LoadSerialization(Read("transaction", id));
                foreach (TransactionDetails row in list)
                    if (Matches(row.Description, input.SearchText) && row.CreateDate >= input.FromDate && row.CreateDate <= input.ToDate)
                        output.Receipts.Add(row);
            }
            outputParam = output.GetSerialization();
            return ReturnCodes.SUCCESS;
        }

        static List<string> AccountIDs(int userID)
        {
            lock (Lock)
            {
                return List("account", "all")
                    .Where(r => ObjectHelperClass.ReadText(Root(r.Value), "UserID", "") == userID.ToString())
                    .Select(r => r.Key).ToList();
            }
        }

        #endregion

        #region Web sites, categories and descriptions of a user

        [WebMethod]
        public ReturnCodes SaveWebsites(string xml, int UserID, string key) { return Save("website", UserID, xml); }

        [WebMethod]
        public ReturnCodes GetWebSite(ref string xml, int UserID, string key) { xml = Read("website", UserID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveAndUpdateUserCategory(string xml, int userID, string key) { return SaveForUser("category", userID, xml); }

        [WebMethod]
        public ReturnCodes GetUserCategory(ref string xml, int userID, string key) { xml = Read("category", userID); return ReturnCodes.SUCCESS; }

        [WebMethod]
        public ReturnCodes SaveAndUpdateUserToDescription(string xml, int userID, string key) { return SaveForUser("description", userID, xml); }

        [WebMethod]
        public ReturnCodes GetUserToDescription(ref string xml, int userID, string key) { xml = Read("description", userID); return ReturnCodes.SUCCESS; }

        #endregion

        #region Software versions and updates

        [WebMethod]
        public ReturnCodes UpdateSoftwareVersion(int softwareType, string version, string key) { return SaveSingle("version|" + softwareType, version); }

        [WebMethod]
        public ReturnCodes GetSoftwareVersion(int softwareType, ref string version, string key) { return ReadSingle("version|" + softwareType, ref version); }

        [WebMethod]
        public ReturnCodes UpdateUpdaterInformation(int softwareType, string inXML, string key) { return SaveSingle("update|" + softwareType, inXML); }

        [WebMethod]
        public ReturnCodes GetUpdateInformation(int software, ref string outXml, string key) { return ReadSingle("update|" + software, ref outXml); }

        [WebMethod]
        public ReturnCodes GetEncryptKey(string key, ref string encryptKey)
        {
            // The key is a new GUID made once when the class loads, so it changes every time the
            // host restarts.
            encryptKey = EncryptKey;
            return ReturnCodes.SUCCESS;
        }

        #endregion

        #region Activation and licence

        [WebMethod]
        public bool AddActivationCodes(int software, int Version, int type, string ActivationCodes, bool IsActivate, string key)
        {
            string[] codes = (ActivationCodes ?? string.Empty).Split(new[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            lock (Lock)
            {
                foreach (string code in codes)
                    if (Codes.Select().All(r => (string)r["ActivationCode"] != code))
                        Codes.Rows.Add(code, software, Version, type, IsActivate, 0);
            }
            // Returns true whenever at least one code was parsed, even if every one of them was
            // already in the table and none was added.
            return codes.Length > 0;
        }

        static DataTable Filter(Func<DataRow, bool> wanted)
        {
            DataTable result = NewCodeTable();
            lock (Lock)
            {
                foreach (DataRow row in Codes.Rows)
                    if (wanted(row)) result.ImportRow(row);
            }
            return result;
        }

        [WebMethod]
        public DataTable GetAvailableActivationCodes(string key) { return Filter(r => (int)r["UserID"] == 0); }

        [WebMethod]
        public DataTable SearchActivationCodes(int type, int software, string version, string activationCode, string key)
        {
            return Filter(r => (int)r["Type"] == type && (int)r["Software"] == software
                && (string.IsNullOrEmpty(version) || r["Version"].ToString() == version)
                && Matches((string)r["ActivationCode"], activationCode));
        }

        [WebMethod]
        public DataTable GetUserActivationCode(int userID, string key) { return Filter(r => (int)r["UserID"] == userID); }

        [WebMethod]
        public ReturnCodes DeleteActivaionCode(string ActivationCode, string key)
        {
            lock (Lock)
            {
                DataRow row = Codes.Select().FirstOrDefault(r => (string)r["ActivationCode"] == ActivationCode);
                if (row == null) return ReturnCodes.DatabaseError;
                Codes.Rows.Remove(row);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes UpdateUserMachine(string MachineKey, int Software, int Version, string key)
        {
            string machine = MachineKey + "|" + Software + "|" + Version;
            lock (Lock)
            {
                if (!Machines.Contains(machine)) Machines.Add(machine);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public int GetNumberCoutForUserMachine(int Software, int Version, string MachineKey, string key)
        {
            lock (Lock) return Machines.Count(m => m == MachineKey + "|" + Software + "|" + Version);
        }

        /// <summary>
        /// The stand-in grants no licence.
        /// </summary>
        [WebMethod]
        public bool ActivateSoftware(int Type, int Software, int Version, string ActivateCode, int UserID, bool isAdminActivate, string key) { return false; }

        /// <summary>
        /// A fixed false: no user or machine is ever granted access.
        /// </summary>
        [WebMethod]
        public bool UserAccessToSoftware(int Software, int Version, int UserID, string MachineKey, string key) { return false; }

        [WebMethod]
        public bool IsSoftwareFree(int Software, int Version, string key) { return false; }

        #endregion

        #region Templates and e-mail messages

        [WebMethod]
        public ReturnCodes SaveTempate(string inputParam, ref string outputParam)
        {
            EmailTemplateInput input = new EmailTemplateInput();
            input.LoadSerialization(inputParam);
            lock (Lock)
            {
                Template template = input.EmailTemplate;
                int index = Templates.FindIndex(t => t.ID == template.ID);
                if (index >= 0) Templates[index] = template;
                else
                {
                    template.ID = nextId++;
                    Templates.Add(template);
                }
                outputParam = new EmailTemplateOuput { TempateID = template.ID }.GetSerialization();
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes GetUserTemplates(string inputParam, ref string outputParam)
        {
            lock (Lock) outputParam = Templates.GetSerialization();
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes GetTemplates(string inputParam, ref string outputParam)
        {
            DeleteTemplateInput input = new DeleteTemplateInput();
            input.LoadSerialization(inputParam);
            lock (Lock)
            {
                Template template = Templates.FirstOrDefault(t => t.ID == input.TempateID);
                if (template == null) return ReturnCodes.DatabaseError;
                outputParam = template.GetSerialization();
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes DeleteTemplates(string inputParam, ref string outputParam)
        {
            DeleteTemplateInput input = new DeleteTemplateInput();
            input.LoadSerialization(inputParam);
            lock (Lock) return Templates.RemoveAll(t => t.ID == input.TempateID) > 0 ? ReturnCodes.SUCCESS : ReturnCodes.DatabaseError;
        }

        [WebMethod]
        public ReturnCodes SaveEmailMessage(string inputParam, ref string outputParam)
        {
            SaveEmailMessageInputParam input = new SaveEmailMessageInputParam();
            input.LoadSerialization(inputParam);
            lock (Lock)
            {
                input.MailMessage.ID = nextId++;
                Messages.Add(input.MailMessage);
            }
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes GetEmailMessages(string inputParam, ref string outputParam)
        {
            lock (Lock) outputParam = Messages.GetSerialization();
            return ReturnCodes.SUCCESS;
        }

        [WebMethod]
        public ReturnCodes DeleteEmailMessage(string inputParam, ref string outputParam)
        {
            DeleteEmailMessageInputParam input = new DeleteEmailMessageInputParam();
            input.LoadSerialization(inputParam);
            lock (Lock) return Messages.RemoveAll(m => m.ID == input.ID) > 0 ? ReturnCodes.SUCCESS : ReturnCodes.DatabaseError;
        }

        #endregion
    }
}
