/*
 * Wraps a tax-return export payload as a package item: the constructor hands the input adaptor to
 * PackageItem, and the manifest step reports its archive filename in a return-export bundle entry.
 */
using System;
using System.Runtime.InteropServices;
using Sollavo.Efc.Comm.Transmission;
using Sollavo.Efc.Comm.Transmission.PackageItems;

namespace Sollavo.Efc.Comm.Transmission
{
    [Guid("dee43130-ede1-462a-821e-ffe917bb488a")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TaxReturnItem : PackageItem
    {
        protected override String FilenamePrefix                    { get { return "TaxReturn"; } }

        internal TaxReturnItem(IInAdaptor itemData)
            : base(itemData)
        {
        }

        /// <summary>
        /// Only the archive filename is set on the returned entry.
        /// </summary>
        internal override Object ToReturnBundleItemManifest()
        {
            return new WebServiceComms.TransmissionManifestReturnBundleReturnExport()
            {
                ArchiveFilename = this.archiveFilename
            };
        }
    }
}
