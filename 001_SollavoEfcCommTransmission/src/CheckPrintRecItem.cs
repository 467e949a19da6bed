/*
 * Wraps one check-print record as a package item tied to a Bank. It is built either from
 * caller-supplied data with a Bank, or from a manifest entry plus an opened archive.
 * ToReturnBundleItemManifest turns it back into a manifest entry that holds the bank name and the
 * archive filename.
 */
using System.Runtime.InteropServices;
using Sollavo.Efc.CommonUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// This class can be used by a Runtime (state/local/EP) to send a customized check to a State Rev.
    /// </summary>
    [ComVisible(true)]
    [Guid("E8BF488E-1FDF-40d8-8895-27D80DD8FBAA")]
    [ClassInterface( ClassInterfaceType.AutoDual )]
    public class CheckPrintRecItem : PackageItem
    {
        protected override string FilenamePrefix
        {
            get
            {
                return "CheckPrintRec";
            }
        }

        private Bank bank;
        /// <summary>
        /// Returns the same Bank object as the Bank property.
        /// </summary>
        [System.Obsolete("Use Bank instead of BankName, in both cases a Bank object in returned")]
        public Bank BankName
        {
            get
            {
                return bank;
            }
        }
        public Bank Bank
        {
            get
            {
                return bank;
            }
        }

        internal CheckPrintRecItem(IInAdaptor itemData, Bank bankName) : base(itemData) 
        {
            this.bank = bankName;
        }

        /// <summary>
        /// Reads the bank name and archive filename from the manifest entry. archiveFilename must
        /// be set before GetFileBytes, because that call looks the bytes up by this name.
        /// </summary>
        internal CheckPrintRecItem(WebServiceComms.TransmissionManifestCheckPrintRecord manifest, IArchiveExtractorWrapper archive) 
        {
            this.bank = Bank.ParseName(manifest.BankName);
            this.archiveFilename = manifest.ArchiveFilename;
            itemData = archive.GetFileBytes(archiveFilename);
        }

        /// <summary>
        /// Rebuilds the same two manifest fields that the manifest constructor reads.
        /// </summary>
        internal override object ToReturnBundleItemManifest()
        {
            return new WebServiceComms.TransmissionManifestCheckPrintRecord(){
                BankName = this.bank.Name,
                ArchiveFilename = archiveFilename
            };
        }
    }
}
