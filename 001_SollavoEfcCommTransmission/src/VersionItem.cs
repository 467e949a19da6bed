/*
 * Holds the version details of one artifact. They are set only through the internal constructor
 * and read through get-only properties. ToVersionDataManifest maps them onto the web service's
 * version manifest element.
 */
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// This class holds info about the version of a single artifact that was used to create an efile.  An efile contains a list of these.
    /// </summary>
    [ComVisible(true)]
    [Guid("607ff88d-6011-42c3-994d-e444edf4af51")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class VersionItem
    {
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
        }

        private string filename;
        public string Filename
        {
            get
            {
                return filename;
            }
        }

        /// <summary>
        /// Mapped to the manifest through its EfcType value.
        /// </summary>
        private VersionType versionType;
        public VersionType VersionType
        {
            get
            {
                return versionType;
            }
       }

        private string version;
        public string Version
        {
            get
            {
                return version;
            }
        }

        /// <summary>
        /// Written to the manifest with its Specified flag set, so both true and false are sent.
        /// </summary>
        private bool unprotected;
        public bool Unprotected
        {
            get
            {
                return unprotected;
            }
        }

        /// <summary>
        /// Stores the arguments as given, with no checks, so null strings are kept.
        /// </summary>
        internal VersionItem(
            string name, 
            string filename, 
            VersionType versionType, 
            string version,
            bool unprotected)
        {
            this.name = name;
            this.filename = filename;
            this.versionType = versionType;
            this.version = version;
            this.unprotected = unprotected;
        }

        /// <summary>
        /// Under the XmlSerializer Specified convention, setting UnprotectedSpecified to true makes
        /// the serialized element include Unprotected even when it is false. Filename goes to the
        /// FileName field.
        /// </summary>
        internal WebServiceComms.TransmissionManifestReturnBundleEFileVersion ToVersionDataManifest()
        {
            return new WebServiceComms.TransmissionManifestReturnBundleEFileVersion()
            {
                FileName=Filename, 
                Name=Name, 
                Type=VersionType.EfcType,
                UnprotectedSpecified = true,
                Unprotected = Unprotected,
                Version = Version
            };
        }
    }
}
