/*
 * Package item that uses the file prefix "InstantRAL" and appears in the manifest as a
 * TransmissionManifestReturnBundleEFileIRALApp entry holding only its archive filename.
 */
namespace Sollavo.Efc.Comm.Transmission
{
    using System;
    using System.Runtime.InteropServices;
    using WebServiceComms;

    [Guid("e9173c7c-bd71-4430-aec0-3a88a5e7b7b8")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InstantRalAppItem : PackageItem
    {
        internal InstantRalAppItem(IInAdaptor itemData) : base(itemData){}

        protected override string FilenamePrefix
        {
            get { return "InstantRAL"; }
        }

        /// <summary>
        /// The entry copies archiveFilename, so the name must already be set when this runs.
        /// </summary>
        internal override object ToReturnBundleItemManifest()
        {
            return new TransmissionManifestReturnBundleEFileIRALApp
            {
                ArchiveFilename = archiveFilename
            };
        }
    }
}
