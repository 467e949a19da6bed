/*
 * Holds one return bundle's taxpayer details, its disclosure flags and a single ordered list of
 * package items, filled either by the Add methods or from a received manifest and its archive. On
 * sending, AssignFileNames numbers each item with the package-wide counter, BuildArchive writes
 * their bytes and ToBundleManifest lists them, so names are assigned first for the other two to
 * see them. The disclosures are kept as one DisclosureFlags value and split back into four
 * booleans for the manifest.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// A return bundle related to a single person or married couple: its e-files, disclosure
    /// flags, return export, DB update and J-File.
    /// </summary>
    [ComVisible(true)]
    [Guid("6A3F6E0B-7C51-4E0D-9B57-2E8C54B1D7A4")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ReturnBundle
    {
        private string taxpayerTin;
        private string taxpayerName;
        private string clientReturnId;
        private string taxYear;
        private DisclosureFlags disclosureFlags;
        /// <summary>
        /// The e-files, return export, DB update and J-File, in the order they were added.
        /// </summary>
        private PackageItemList items = new PackageItemList();

        /// <summary>
        /// Used when a caller starts a new bundle; the disclosure flags start at none until
        /// SetDisclosures runs.
        /// </summary>
        internal ReturnBundle(string taxpayerTin, string taxpayerName, string clientReturnId, string taxYear)
        {
            this.taxpayerTin = taxpayerTin;
            this.taxpayerName = taxpayerName;
            this.clientReturnId = clientReturnId;
            this.taxYear = taxYear;
        }

        /// <summary>
        /// Used by ReturnBundleList before SetDataManifest fills the bundle.
        /// </summary>
        internal ReturnBundle()
        {
        }

        public string TaxpayerTin { get { return taxpayerTin; } }
        public string TaxpayerName { get { return taxpayerName; } }
        public string ClientReturnId { get { return clientReturnId; } }
        public string TaxYear { get { return taxYear; } }
        public DisclosureFlags DisclosureFlags { get { return disclosureFlags; } }

        public ReadOnlyCollectionEx<PackageItem> PackageItems
        {
            get { return new ReadOnlyCollectionEx<PackageItem>(items); }
        }

        public EfileItem AddEfile(IEfileParams efileParams)
        {
            // Each Add method appends to the shared list and returns the new item for the caller
            // to keep. A second TaxReturnItem, DBUpdateItem or JFileItem is also kept in the list
            // and written to the archive.
            return Add(new EfileItem(efileParams));
        }

        public TaxReturnItem AddTaxReturnItem(IPackageItemParams itemParams)
        {
            return Add(new TaxReturnItem(itemParams.ItemData));
        }

        public DBUpdateItem AddDBUpdateItem(IPackageItemParams itemParams)
        {
            return Add(new DBUpdateItem(itemParams.ItemData));
        }

        public JFileItem AddJFileItem(IPackageItemParams itemParams)
        {
            return Add(new JFileItem(itemParams.ItemData));
        }

        public void SetDisclosures(IDisclosures disclosures)
        {
            // Replaces the whole set on each call, so a flag that is not true this time is
            // cleared.
            disclosureFlags = ToFlags(disclosures.BankAccepted, disclosures.AuditShieldAccepted,
                disclosures.FeeCollectAccepted, disclosures.RegionalOfficeAccepted);
        }

        private static DisclosureFlags ToFlags(bool bank, bool auditShield, bool feeCollect, bool regionalOffice)
        {
            // Each true argument adds its bit: bank and feeCollect true with the others false
            // gives Bank | FeeCollect, and all false gives 0.
            return (bank ? DisclosureFlags.Bank : 0)
                | (auditShield ? DisclosureFlags.AuditShield : 0)
                | (feeCollect ? DisclosureFlags.FeeCollect : 0)
                | (regionalOffice ? DisclosureFlags.RegionalOffice : 0);
        }

        /// <summary>
        /// Generic so each caller gets its own item type back without a cast.
        /// </summary>
        private T Add<T>(T item) where T : PackageItem
        {
            items.Add(item);
            return item;
        }

        /// <summary>
        /// Fills the bundle from its manifest, taking each item's bytes from the archive.
        /// </summary>
        internal ReturnBundle SetDataManifest(WebServiceComms.TransmissionManifestReturnBundle manifest, IArchiveExtractorWrapper archive)
        {
            // Overwrites the taxpayer details, but items are appended, so a bundle that already
            // has items keeps them.
            taxpayerTin = manifest.TIN;
            taxpayerName = manifest.Name;
            clientReturnId = manifest.ClientReturnId;
            taxYear = manifest.TaxYear;

            WebServiceComms.TransmissionManifestReturnBundleDisclosureFlags flags = manifest.DisclosureFlags;
            // Without DisclosureFlags in the manifest the current flags stay, which is none on a
            // bundle from the parameterless constructor.
            if (flags != null)
            {
                disclosureFlags = ToFlags(flags.Bank, flags.AuditShield, flags.FeeCollect, flags.RegionalOffice);
            }

            // E-files come first, each built by EfileItem's manifest constructor, which also reads
            // its children from the archive; its exceptions reach the caller unwrapped.
            items.CreatePackageItemsFromManifest<WebServiceComms.TransmissionManifestReturnBundleEFile, EfileItem>(manifest.EFile, archive);
            // Each optional item is built over its archive bytes and keeps the manifest's filename
            // through Loaded.
            if (manifest.ReturnExport != null)
                Loaded(new TaxReturnItem(archive.GetByteArrayIn(manifest.ReturnExport.ArchiveFilename)), manifest.ReturnExport.ArchiveFilename);
            if (manifest.DBUpdate != null)
                Loaded(new DBUpdateItem(archive.GetByteArrayIn(manifest.DBUpdate.ArchiveFilename)), manifest.DBUpdate.ArchiveFilename);
            if (manifest.JFile != null)
                Loaded(new JFileItem(archive.GetByteArrayIn(manifest.JFile.ArchiveFilename)), manifest.JFile.ArchiveFilename);

            return this;
        }

        private void Loaded(PackageItem item, string archiveFilename)
        {
            // The adaptor carries only bytes, so the manifest's filename is copied onto the item
            // here before it joins the list.
            item.ArchiveFilename = archiveFilename;
            items.Add(item);
        }

        internal void AssignFileNames(ref int filenameCount)
        {
            // Numbers follow list order, so e-files added before a return export get the lower
            // numbers.
            items.AssignFilenames(ref filenameCount);
        }

        internal void BuildArchive(IArchiveBuilderWrapper archive)
        {
            // Writes items in list order, with each e-file adding its own children after itself.
            items.BuildArchive(archive);
        }

        /// <summary>
        /// Only the first return export, DB update and J-File reach the manifest.
        /// </summary>
        internal WebServiceComms.TransmissionManifestReturnBundle ToBundleManifest()
        {
            // E-files are all listed, in list order. Each disclosure bit becomes its own boolean:
            // Bank | FeeCollect gives Bank and FeeCollect true, and AuditShield and RegionalOffice
            // false.
            return new WebServiceComms.TransmissionManifestReturnBundle()
            {
                TIN = TaxpayerTin,
                Name = TaxpayerName,
                ClientReturnId = ClientReturnId,
                TaxYear = TaxYear,
                EFile = items.GetAllBundleItemManifests<WebServiceComms.TransmissionManifestReturnBundleEFile, EfileItem>(),
                ReturnExport = items.GetFirstBundleItemManifest<WebServiceComms.TransmissionManifestReturnBundleReturnExport, TaxReturnItem>(),
                DBUpdate = items.GetFirstBundleItemManifest<WebServiceComms.TransmissionManifestReturnBundleDBUpdate, DBUpdateItem>(),
                JFile = items.GetFirstBundleItemManifest<WebServiceComms.TransmissionManifestReturnBundleJFile, JFileItem>(),
                DisclosureFlags = new WebServiceComms.TransmissionManifestReturnBundleDisclosureFlags()
                {
                    Bank = (disclosureFlags & DisclosureFlags.Bank) != 0,
                    AuditShield = (disclosureFlags & DisclosureFlags.AuditShield) != 0,
                    FeeCollect = (disclosureFlags & DisclosureFlags.FeeCollect) != 0,
                    RegionalOffice = (disclosureFlags & DisclosureFlags.RegionalOffice) != 0
                }
            };
        }
    }
}
