/*
 * Request and response objects for updating a user, searching users and searching receipts, each
 * written with ObjectHelperClass.WriteXml and read with LoadXml and ReadText. Nested objects are
 * handled two ways. UpdateUserInputParams lets UserInfo write into the same writer. Both search
 * outputs embed another serializer's complete string with WriteRaw and, on loading, hand the first
 * child's OuterXml back to that serializer's string loader. Dates pass through the USA long
 * date-time converters in both directions.
 */
using System;
using System.Xml;

namespace CommonLibrary
{
    /// <summary>
    /// Input of the user update that carries its own key.
    /// </summary>
    public class UpdateUserInputParams
    {
        public UpdateUserInputParams()
        {
            // The user is created up front so both serializers have an object to work on.
            User = new UserInfo();
        }

        public UserInfo User { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("UpdateUserInput", w =>
            {
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
                // Loading looks for a child named User, so UserInfo's writer must produce that
                // element for the data to come back.
                User.GetSerialization(w);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
            XmlNode user = node.SelectSingleNode("User");
            // The user element is turned back into a string for UserInfo's string loader, which
            // parses it again. If no User child exists, the existing User is left as it was.
            if (user != null) User.LoadSerialization(user.OuterXml);
        }
    }

    /// <summary>
    /// What a user search looks for: e-mail, first and last name.
    /// </summary>
    public class SearchUsersIntputParams
    {
        public SearchUsersIntputParams()
        {
            SearchEmail = string.Empty;
            SearchFirstName = string.Empty;
            SearchLastName = string.Empty;
        }

        public string SearchEmail { get; set; }
        public string SearchFirstName { get; set; }
        public string SearchLastName { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("SearchUsersInput", w =>
            {
                w.WriteElementString("SearchEmail", SearchEmail ?? string.Empty);
                w.WriteElementString("SearchFirstName", SearchFirstName ?? string.Empty);
                w.WriteElementString("SearchLastName", SearchLastName ?? string.Empty);
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            SearchEmail = ObjectHelperClass.ReadText(node, "SearchEmail", SearchEmail);
            SearchFirstName = ObjectHelperClass.ReadText(node, "SearchFirstName", SearchFirstName);
            SearchLastName = ObjectHelperClass.ReadText(node, "SearchLastName", SearchLastName);
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
        }
    }

    /// <summary>
    /// The users that a search of all users found.
    /// </summary>
    public class SearchUsersOutputParams
    {
        public SearchUsersOutputParams()
        {
            UserList = new UserList();
        }

        public UserList UserList { get; set; }

        public string GetSerialization()
        {
            // WriteRaw inserts the list's string without escaping, so it must already be
            // well-formed XML for the outer document to stay valid.
            return ObjectHelperClass.WriteXml("SearchUsersOutput", w => w.WriteRaw(UserList.GetSerialization()));
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // Only the root's first child is read, and with no child the list is left untouched.
            if (node.FirstChild != null) UserList.LoadSerialization(node.FirstChild.OuterXml);
        }
    }

    /// <summary>
    /// A receipt search: the transactions of a user whose description holds the text, between
    /// two dates.
    /// </summary>
    public class SearchReceiptIntputParams
    {
        public SearchReceiptIntputParams()
        {
            SearchText = string.Empty;
            // MinValue and MaxValue make the default range as wide as DateTime allows.
            FromDate = DateTime.MinValue;
            ToDate = DateTime.MaxValue;
        }

        public int UserID { get; set; }
        public string SearchText { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string SecureKey { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("SearchReceiptInput", w =>
            {
                w.WriteElementString("UserID", UserID.ToString());
                w.WriteElementString("SearchText", SearchText ?? string.Empty);
                w.WriteElementString("FromDate", ObjectHelperClass.ConvertToUSALongDateTime(FromDate));
                w.WriteElementString("ToDate", ObjectHelperClass.ConvertToUSALongDateTime(ToDate));
                w.WriteElementString("SecureKey", SecureKey ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // The current UserID is the fallback, and non-numeric text throws FormatException.
            UserID = int.Parse(ObjectHelperClass.ReadText(node, "UserID", UserID.ToString()));
            SearchText = ObjectHelperClass.ReadText(node, "SearchText", SearchText);
            XmlNode xn = node.SelectSingleNode("FromDate");
            // Each date is replaced only when its element exists, so a missing bound keeps its
            // current value.
            if (xn != null) FromDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(xn.InnerText);
            xn = node.SelectSingleNode("ToDate");
            if (xn != null) ToDate = ObjectHelperClass.ConvertFromUSAToLocalTimeLongDatetime(xn.InnerText);
            SecureKey = ObjectHelperClass.ReadText(node, "SecureKey", SecureKey);
        }
    }

    /// <summary>
    /// The transactions that a receipt search found.
    /// </summary>
    public class SearchReceiptOutputParams
    {
        public SearchReceiptOutputParams()
        {
            Receipts = new TransactionDetailList();
        }

        public TransactionDetailList Receipts { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("SearchReceiptOutput", w => w.WriteRaw(Receipts.GetSerialization()));
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // As with the user search, only the first child is passed on; with no child, Receipts
            // keeps its contents.
            if (node.FirstChild != null) Receipts.LoadSerialization(node.FirstChild.OuterXml);
        }
    }
}
