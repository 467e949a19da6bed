/*
 * A package item for system-snapshot data, built only from caller-supplied data. Its manifest
 * entry carries just the archive filename.
 */
using System.Runtime.InteropServices;
using Sollavo.Efc.CommonUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    [ComVisible(true)]
    [Guid("3b0d0e68-9272-40e7-8b0c-45087c215956")]
    [ClassInterface( ClassInterfaceType.AutoDual )]
    public class SystemSnapshotItem : PackageItem
    {
        protected override string FilenamePrefix
        {
            get
            {
                return "SystemSnapshot";
            }
        }

        internal SystemSnapshotItem(IInAdaptor itemData) : base(itemData){}

        /// <summary>
        /// Unlike the check-print record, no other field is written to this manifest entry.
        /// </summary>
        internal override object ToReturnBundleItemManifest()
        {
            return new WebServiceComms.TransmissionManifestSystemSnapshot()
            {
                ArchiveFilename = archiveFilename
            };
        }
    }
}
