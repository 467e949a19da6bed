/*
 * Package item that uses the file prefix "JFile" and appears in the manifest as a
 * TransmissionManifestReturnBundleJFile entry holding only its archive filename.
 */
namespace Sollavo.Efc.Comm.Transmission
{
    using System;
    using System.Runtime.InteropServices;
    using WebServiceComms;

    [Guid("c888d0ae-cc61-4415-8b1c-428f8974b025")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class JFileItem : PackageItem
    {
        internal JFileItem(IInAdaptor itemData) : base(itemData) {}

        protected override string FilenamePrefix
        {
            get { return "JFile"; }
        }

        /// <summary>
        /// The entry copies archiveFilename, so the name must already be set when this runs.
        /// </summary>
        internal override object ToReturnBundleItemManifest()
        {
            return new TransmissionManifestReturnBundleJFile
                       {
                           ArchiveFilename = archiveFilename
                       };
        }
    }
}
