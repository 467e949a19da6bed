/*
 * Wraps a database-update payload as a package item: the constructor hands the input adaptor to
 * PackageItem, and the manifest step reports the item's archive filename in a DB update bundle
 * entry.
 */
using System;
using System.Runtime.InteropServices;
using Sollavo.Efc.Comm.Transmission;
using Sollavo.Efc.Comm.Transmission.PackageItems;

namespace Sollavo.Efc.Comm.Transmission
{
    [Guid("674b865d-36f2-4cc1-b863-68193d1e7144")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DBUpdateItem : PackageItem
    {
        protected override String FilenamePrefix                    { get { return "DBUpdate"; } }

        internal DBUpdateItem(IInAdaptor itemData)
            : base(itemData)
        {
        }

        /// <summary>
        /// Only the archive filename is set on the returned entry.
        /// </summary>
        internal override Object ToReturnBundleItemManifest()
        {
            return new WebServiceComms.TransmissionManifestReturnBundleDBUpdate()
            {
                ArchiveFilename = this.archiveFilename
            };
        }
    }
}
