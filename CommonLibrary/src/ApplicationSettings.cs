using System.Windows;
using Microsoft.Win32;


namespace CommonLibrary
{
    /// <summary>
    /// Settings that RemoteDataAccess reads: the web service address and the key sent with each
    /// call.
    /// </summary>
    public class ApplicationSettings
    {
        public string AppConnectionURL { get; set; }
        public string SecureKey { get; set; }
    }
}
