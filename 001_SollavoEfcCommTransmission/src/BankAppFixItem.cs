/*
 * A bank app fix carries the same three values as an e-file's bank app. The manifest constructor
 * therefore repackages its BankAppFix entry into the bank-app manifest type the base constructor
 * takes, and on output it goes back out as a BankAppFix entry.
 */
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// A solution to a bank app fix request, sent at package level.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("86072C33-0492-4F8E-9787-35966A036AB1")]
    public class BankAppFixItem : BankAppItem
    {
        /// <summary>
        /// PackageItem.AssignFilename appends the package counter, so a count of 7 names this item
        /// BankAppFix7.
        /// </summary>
        protected override string FilenamePrefix { get { return "BankAppFix"; } }

        internal BankAppFixItem(string clientBankAppId, Bank bank, IInAdaptor itemData) : base(clientBankAppId, bank, itemData)
        {
        }

        internal BankAppFixItem(WebServiceComms.TransmissionManifestBankAppFix manifest, IArchiveExtractorWrapper archive)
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
            // BankName is filled from the bank's Name, not its Id or EfcName.
            return new WebServiceComms.TransmissionManifestBankAppFix()
                {
                    ClientBankAppId = this.ClientBankAppId,
                    BankName = this.Bank.Name,
                    ArchiveFilename = this.ArchiveFilename
                };
        }
    }
}
