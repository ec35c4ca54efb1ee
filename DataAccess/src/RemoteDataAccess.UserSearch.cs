/*
 * Searches for users through a remote web service at the address held in application settings,
 * passing the caller-set SecureKey, and loads a successful XML reply into a UserList.
 */
using System;
using CommonLibrary;

namespace DataAccess
{
    public partial class RemoteDataAccess
    {
        private string WEB_SERVICE_URL = Properties.Settings.Default.DataAccess_VALROVOWebServices_Service1;

        public string SecureKey
        {
            set;
            get;
        }

        public RemoteDataAccess()
        { }

        public UserList SearchForUsers(string email, string firstName, string lastName)
        {
            UserList Users = new UserList();

            // Without a configured URL no call is made and an empty list is returned.
            if (!String.IsNullOrEmpty(WEB_SERVICE_URL))
            {
                string xml = string.Empty;
                VALROVOWebServices.Service1 VALROVOWebService = new DataAccess.VALROVOWebServices.Service1();
                VALROVOWebService.Url = WEB_SERVICE_URL;
                ReturnCodes RetCodes = VALROVOWebService.SearchForUsers(ref xml, email, firstName, lastName, SecureKey);

                // Any other return code leaves the list empty, same as finding no matches.
                if (RetCodes == ReturnCodes.SUCCESS)
                    Users.LoadSerialization(xml);
            }

            return Users;
        }
    }
}
