/*
 * Carries a release's version, download address and notes, and round-trips them through an
 * UpdateInformation XML element with ObjectHelperClass. Fields start empty, and null values are
 * written as empty elements. Loading passes each field's current value as ReadText's fallback.
 */
using CommonLibrary;
using System.Xml;

namespace UpdateMe
{
    /// <summary>
    /// What the updater needs to know of a software release.
    /// </summary>
    public class UpdateInformation
    {
        public UpdateInformation()
        {
            Version = string.Empty;
            DownloadURL = string.Empty;
            Notes = string.Empty;
        }

        public string Version { get; set; }
        public string DownloadURL { get; set; }
        public string Notes { get; set; }

        public string GetSerialization()
        {
            return ObjectHelperClass.WriteXml("UpdateInformation", w =>
            {
                w.WriteElementString("Version", Version ?? string.Empty);
                w.WriteElementString("DownloadURL", DownloadURL ?? string.Empty);
                w.WriteElementString("Notes", Notes ?? string.Empty);
            });
        }

        public void LoadSerialization(string sXML)
        {
            XmlNode node = ObjectHelperClass.LoadXml(sXML);
            // The elements are read by name, so their order in the string does not matter.
            Version = ObjectHelperClass.ReadText(node, "Version", Version);
            DownloadURL = ObjectHelperClass.ReadText(node, "DownloadURL", DownloadURL);
            Notes = ObjectHelperClass.ReadText(node, "Notes", Notes);
        }
    }
}
