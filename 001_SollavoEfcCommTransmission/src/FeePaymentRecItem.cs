/*
 * Carries a fee payment record whose bytes come from an input adaptor; its manifest entry holds
 * nothing but the archive filename, which is FeePaymentRec plus the package counter.
 */
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// A fee payment record to record in the online archive.
    /// </summary>
    [ComVisible(true)]
    [Guid("0C278C92-7646-4BC2-A8ED-EAC3110F14DA")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FeePaymentRecItem : PackageItem
    {
        protected override string FilenamePrefix
        {
            get
            {
                return "FeePaymentRec";
            }
        }

        internal FeePaymentRecItem(IInAdaptor itemData) : base(itemData) { }

        internal override object ToReturnBundleItemManifest()
        {
            // archiveFilename is null here unless a filename was assigned first.
            return new WebServiceComms.TransmissionManifestFeePaymentRecord()
            {
                ArchiveFilename = archiveFilename
            };
        }
    }
}
