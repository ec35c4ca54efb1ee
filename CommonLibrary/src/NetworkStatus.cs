using System.Net.NetworkInformation;

namespace NetworkConnection
{
    /// <summary>
    /// The machine's network state.
    /// </summary>
    public static class NetworkStatus
    {
        /// <summary>
        /// True when any network interface other than loopback is up.
        /// </summary>
        public static bool IsAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
