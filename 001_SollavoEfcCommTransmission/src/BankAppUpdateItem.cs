/*
 * A bank app update has the same three values as an e-file's bank app. Read from a manifest, its
 * BankAppUpdate entry is copied field by field into the bank-app manifest type the base
 * constructor accepts, and it is written back out as a BankAppUpdate entry.
 */
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// A bank app update, sent at package level.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("8880BE40-265C-4CCF-A231-03DA4EED9F14")]
    public class BankAppUpdateItem : BankAppItem
    {
        /// <summary>
        /// PackageItem.AssignFilename adds the shared counter after this prefix, so a count of 2
        /// gives BankAppUpdate2.
        /// </summary>
        protected override string FilenamePrefix { get { return "BankAppUpdate"; } }

        internal BankAppUpdateItem(string clientBankAppId, Bank bank, IInAdaptor itemData) : base(clientBankAppId, bank, itemData)
        {
        }

        internal BankAppUpdateItem(WebServiceComms.TransmissionManifestBankAppUpdate manifest, IArchiveExtractorWrapper archive)
            : base(new WebServiceComms.TransmissionManifestReturnBundleEFileBankApp
                {
                    ClientBankAppId = manifest.ClientBankAppId,
                    BankName = manifest.BankName,
                    ArchiveFilename = manifest.ArchiveFilename
                }, archive)
        {
        }

        internal override object ToReturnBundleItemManifest()
        {
            // The manifest gets the bank's Name, not its single-character Id.
            return new WebServiceComms.TransmissionManifestBankAppUpdate()
                {
                    ClientBankAppId = this.ClientBankAppId,
                    BankName = this.Bank.Name,
                    ArchiveFilename = this.ArchiveFilename
                };
        }
    }
}
