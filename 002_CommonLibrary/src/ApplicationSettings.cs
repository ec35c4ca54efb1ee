using System.Windows;
using Microsoft.Win32;


namespace CommonLibrary
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public class ApplicationSettings
    {

    }
}
