/*
 * Holds and moves one transmission package, a zip made of manifest.xml plus files for return
 * bundles and package items, in both directions. To build one, a caller creates it with a client
 * id, product and version, then adds bundles and items and calls BuildPackage. BuildPackage
 * numbers the files, rebuilds the manifest from the two lists and writes the zip to an output
 * adaptor. To read one, LoadPackage wraps a stream in a zip extractor. It then deserializes
 * manifest.xml and rebuilds the fields, bundles and items from the manifest's entries. The two
 * lists and the manifest are the shared state on both paths.
 */
namespace Sollavo.Efc.Comm.Transmission
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using WebServiceComms;

    /// <summary>
    /// Instances of Efc.Comm.Transmission are created, manipulated and sent by the DC.
    /// Efc.Comm.Transmission facilitates packaging EA (and, in the future, other Electronic Filing Products) data so
    /// submitters send electronic files organized by jurisdiction and so DC employees
    /// can then manipulate the information differently for each jurisdiction.
    /// </summary>
    [Guid("54DB730B-4DC9-40f4-A300-F31C1278044E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TransmissionPackage
    {
        private string _xmitClientId;
        private Product _product;
        private string _productVersion;

        private const string ManifestName = "manifest.xml";
        // Serializer MUST be static to improve performance
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(TransmissionManifest));
        /// <summary>
        /// On the read path this is set by LoadDataFromManifest. On the build path
        /// CreateTransmissionManifest replaces it on every BuildPackage, and AddManifestToArchive
        /// serializes whatever it holds.
        /// </summary>
        private TransmissionManifest _transmissionManifest;

        /// <summary>
        /// Return bundles and package items are appended in the order they are added or loaded. The
        /// same order is used when numbering files and building the manifest.
        /// </summary>
        private ReturnBundleList _returnBundles = new ReturnBundleList();
        private PackageItemList _packageItems = new PackageItemList();

        /// <summary>
        /// The product comes from an id through Product.ParseId. On the read path it is parsed from
        /// its name instead.
        /// </summary>
        internal TransmissionPackage(IPackageParams packageParam) :
            this(packageParam.XmitClientId, Product.ParseId(packageParam.ProductId), packageParam.ProductVersion)
        {
        }
        internal TransmissionPackage(string xmitClientId, Product product, string productVersion)
        {
            _xmitClientId = xmitClientId;
            _product = product;
            _productVersion = productVersion;
        }

        /// <summary>
        /// On this path every field and collection comes from the archive's manifest.xml. No caller
        /// values are used.
        /// </summary>
        internal TransmissionPackage(IArchiveExtractorWrapper archive)
        {
            LoadDataFromManifest(archive);
        }

        private void LoadDataFromManifest(IArchiveExtractorWrapper archive)
        {
            // The archive must contain an entry named manifest.xml. It is read with the shared
            // static serializer.
            Stream streamManifest = archive.GetFileStream(ManifestName);

            _transmissionManifest = (TransmissionManifest)Serializer.Deserialize(streamManifest);
            LoadPrivateFieldsFromManifest(_transmissionManifest);

            // Return bundles are rebuilt before package items. Both read their file contents from
            // the same archive.
            _returnBundles.CreateBundlesFromManifest(_transmissionManifest.ReturnBundle, archive);
            LoadPackageItemsFromManifest(_transmissionManifest, archive);
        }

        private void LoadPrivateFieldsFromManifest(TransmissionManifest manifest)
        {
            // Product.ParseName reverses the Product.Name value that CreateTransmissionManifest
            // writes into the manifest.
            _product = Product.ParseName(manifest.Product);
            _productVersion = manifest.ProductVersion;
            _xmitClientId = manifest.XmitClientId;
        }

        /// <summary>
        /// Method adds one auto generated return bundle.
        /// </summary>
        /// <param name="taxpayerTin"></param>
        /// <param name="taxpayerName"></param>
        /// <param name="clientReturnId"></param>
        /// <param name="taxYear"></param>
        public ReturnBundle AddReturnBundle(string taxpayerTin, string taxpayerName, string clientReturnId, string taxYear)
        {
            // The bundle is appended to the list and returned, so the caller can fill it in
            // afterward.
            ReturnBundle bundle = new ReturnBundle(taxpayerTin, taxpayerName, clientReturnId, taxYear);

            _returnBundles.Add(bundle);

            return bundle;
        }

        /// <summary>
        /// Adds a tax return to a transmission package.
        /// </summary>
        /// <param name="returnBundleParams"></param>
        /// <returns></returns>
        public ReturnBundle AddReturnBundle(IReturnBundleParams returnBundleParams)
        {
            return AddReturnBundle(returnBundleParams.TaxpayerTin, returnBundleParams.TaxpayerName,
                                   returnBundleParams.ClientReturnId, returnBundleParams.TaxYear);
        }

        /// <summary>
        /// Kept for older callers; both overloads forward to AddReturnBundle with the same four
        /// values.
        /// </summary>
        [Obsolete("Use AddReturnBundle instead")]
        public ReturnBundle AddEfileBundle(string taxpayerTin, string taxpayerName, string clientReturnId, string taxYear)
        {
            return AddReturnBundle(taxpayerTin, taxpayerName, clientReturnId, taxYear);
        }

        [Obsolete("Use AddReturnBundle instead")]
        public ReturnBundle AddEfileBundle(IReturnBundleParams returnBundleParams)
        {
            return AddReturnBundle(returnBundleParams.TaxpayerTin, returnBundleParams.TaxpayerName,
                                   returnBundleParams.ClientReturnId, returnBundleParams.TaxYear);
        }

        private void LoadPackageItemsFromManifest(TransmissionManifest transmissionManifest, IArchiveExtractorWrapper archive)
        {
            // The snapshot and fee records go through the public Add methods using bytes from
            // GetByteArrayIn. Each item's ArchiveFilename is then overwritten with the name found
            // in the manifest.
            if (transmissionManifest.SystemSnapshot != null)
            {
                AddSystemSnapshotItem(archive.GetByteArrayIn(transmissionManifest.SystemSnapshot.ArchiveFilename)).ArchiveFilename = transmissionManifest.SystemSnapshot.ArchiveFilename;
            }
            if (transmissionManifest.FeePaymentRecord != null)
            {
                // One FeePaymentRecItem is created for each manifest entry, in manifest order.
                foreach (TransmissionManifestFeePaymentRecord transmissionManifestFeePaymentRecordEntry in transmissionManifest.FeePaymentRecord)
                {
                    FeePaymentRecItem item = AddFeePaymentRecItem(archive.GetByteArrayIn(transmissionManifestFeePaymentRecordEntry.ArchiveFilename));
                    item.ArchiveFilename = transmissionManifestFeePaymentRecordEntry.ArchiveFilename;
                }
            }
            if (transmissionManifest.CheckPrintRecord != null)
            {
                // The manifest holds at most one check print record. It is wrapped in a
                // one-element array so the generic factory, which takes an array of entries, can
                // create the item.
                _packageItems.CreatePackageItemsFromManifest<TransmissionManifestCheckPrintRecord, CheckPrintRecItem>(
                      new TransmissionManifestCheckPrintRecord[] { transmissionManifest.CheckPrintRecord }, archive);
            }

            // Each call pairs a manifest entry type with the item type the item list's generic
            // factory should create for it.
            _packageItems.CreatePackageItemsFromManifest<TransmissionManifestBankAppUpdate, BankAppUpdateItem>(transmissionManifest.BankAppUpdate, archive);
            _packageItems.CreatePackageItemsFromManifest<TransmissionManifestBankAppFix, BankAppFixItem>(transmissionManifest.BankAppFix, archive);
            _packageItems.CreatePackageItemsFromManifest<TransmissionManifestMail, MailItem>(transmissionManifest.Mail, archive);
        }

        public SystemSnapshotItem AddSystemSnapshotItem(IPackageItemParams itemParams)
        {
            return AddSystemSnapshotItem(itemParams.ItemData);
        }

        public SystemSnapshotItem AddSystemSnapshotItem(IInAdaptor data)
        {
            SystemSnapshotItem item = new SystemSnapshotItem(data);
            _packageItems.Add(item);

            return item;
        }

        public BankAppFixItem AddBankAppFixItem(IBankAppItemParams itemParams)
        {
            // BankCharacter is parsed with Bank.ParseId here and in AddBankAppUpdateItem, but with
            // Bank.ParseEfcName in AddCheckPrintRecItem.
            return AddBankAppFixItem(itemParams.ClientBankAppId,
                Bank.ParseId(itemParams.BankCharacter),
                itemParams.ItemData);
        }

        public BankAppFixItem AddBankAppFixItem(string clientBankAppId, Bank bank, IInAdaptor data)
        {
            BankAppFixItem item = new BankAppFixItem(clientBankAppId, bank, data);
            _packageItems.Add(item);

            return item;
        }

        public BankAppUpdateItem AddBankAppUpdateItem(IBankAppItemParams itemParams)
        {
            return AddBankAppUpdateItem(itemParams.ClientBankAppId,
                Bank.ParseId(itemParams.BankCharacter),
                itemParams.ItemData);
        }

        public BankAppUpdateItem AddBankAppUpdateItem(string clientBankAppId, Bank bank, IInAdaptor data)
        {

            BankAppUpdateItem item = new BankAppUpdateItem(clientBankAppId, bank, data);
            _packageItems.Add(item);

            return item;
        }

        public FeePaymentRecItem AddFeePaymentRecItem(IPackageItemParams itemParams)
        {
            return AddFeePaymentRecItem(itemParams.ItemData);
        }

        public FeePaymentRecItem AddFeePaymentRecItem(IInAdaptor data)
        {
            FeePaymentRecItem item = new FeePaymentRecItem(data);
            _packageItems.Add(item);

            return item;
        }

        public CheckPrintRecItem AddCheckPrintRecItem(ICheckPrintItemParams itemParams)
        {
            // Unlike the bank app overloads, this one parses BankCharacter as a name through
            // Bank.ParseEfcName.
            return AddCheckPrintRecItem(itemParams.ItemData, Bank.ParseEfcName(itemParams.BankCharacter));
        }

        public CheckPrintRecItem AddCheckPrintRecItem(IInAdaptor data, Bank bankName)
        {
            CheckPrintRecItem item = new CheckPrintRecItem(data, bankName);
            _packageItems.Add(item);

            return item;
        }

        /// <summary>
        /// Adds a new mail item to the transmission package.
        /// </summary>
        /// <param name="itemParams">Mail item params</param>
        /// <returns>Mail Item</returns>
        public MailItem AddMailItem(IMailItemParams itemParams)
        {
            // No destinations are taken from the params. Callers must add EFINs to the returned
            // item, or manifest creation throws.
            return AddMailItem(new string[0], itemParams.ItemData);
        }

        /// <summary>
        /// Adds a new mail item to the transmission package.
        /// </summary>
        /// <param name="toEFINS"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public MailItem AddMailItem(string[] toEFINS, IInAdaptor data)
        {
            MailItem item = new MailItem(toEFINS, data);
            _packageItems.Add(item);

            return item;
        }

        /// <summary>
        /// Loads A transmission package from an archive stream.
        /// </summary>
        /// <param name="packageData">Stream containing the contants of a
        /// Transmission Package zip file.</param>
        /// <returns>TransmissionPackage</returns>
        /// <exception cref="ArgumentException">packageData == null</exception>
        /// <exception cref="ArgumentException">packageData.Length == 0</exception>
        public static TransmissionPackage LoadPackage(Stream packageData)
        {
            // Reading Length throws NotSupportedException on a stream that cannot seek, so the
            // stream must support seeking. A zero-length stream is rejected here before any zip
            // parsing starts.
            if (packageData == null || packageData.Length == 0)
            {
                throw new ArgumentException("Cannot pass in null or empty stream", "packageData");
            }
            ZipArchiveExtractorWrapper archive = new ZipArchiveExtractorWrapper(packageData);

            return new TransmissionPackage(archive);
        }

        /// <summary>
        /// Builds a package of all data that was added to TransmissionPackage
        /// </summary>
        /// <param name="adaptor">Adaptor where the package will be wrote to</param> 
        public void BuildPackage(IOutAdaptor adaptor)
        {
            // The order matters. The item manifests copy archiveFilename, so names are assigned
            // first, and CreateZip serializes the manifest, so the manifest must exist before it
            // runs.
            AssignFilenames();
            CreateTransmissionManifest();
            CreateZip(adaptor);
        }

        /// <summary>
        /// Client customized ID.
        /// Contains the unique ID that is set per package
        /// </summary>
        public string XmitClientId
        {
            get { return _xmitClientId; }
        }

        public Product Product
        {
            get { return _product; }
        }
        
        public string ProductVersion
        {
            get { return _productVersion; }
        }

        [Obsolete("Use ReturnBundles instead")]
        public ReadOnlyCollectionEx<ReturnBundle> EfileBundles
        {
            // Same as ReturnBundles; each access builds a new ReadOnlyCollectionEx around the
            // bundle list.
            get { return new ReadOnlyCollectionEx<ReturnBundle>(_returnBundles); }
        }

        public ReadOnlyCollectionEx<ReturnBundle> ReturnBundles
        {
            get { return new ReadOnlyCollectionEx<ReturnBundle>(_returnBundles); }
        }

        /// <summary>
        /// Collection of all package items in the TraN
        /// </summary>
        public ReadOnlyCollectionEx<PackageItem> PackageItems
        {
            // Each access builds a new ReadOnlyCollectionEx around the item list. Items are added
            // through the Add methods, not through this collection.
            get { return new ReadOnlyCollectionEx<PackageItem>(_packageItems); }
        }

        private void AssignFilenames()
        {
            // One counter is passed by reference to both lists, items first. Any numbers the item
            // list uses carry over into the return bundles' numbering.
            int seqNum = 0;
            _packageItems.AssignFilenames(ref seqNum);
            _returnBundles.AssignFilenames(ref seqNum);
        }



        private void CreateZip(IOutAdaptor adaptor)
        {
            // The zip is assembled in memory: manifest first, then bundle files, then item files.
            // The finished stream is then handed to the adaptor in a single call.
            ZipArchiveBuilderWrapper archive = new ZipArchiveBuilderWrapper();
            AddManifestToArchive(archive);
            _returnBundles.AddFilesToArchive(archive);
            _packageItems.BuildArchive(archive);            
            adaptor.WriteToAdaptor(archive.ToStream());
        }


        private void AddManifestToArchive(IArchiveBuilderWrapper archive)
        {
            MemoryStream manifestStream = new MemoryStream();
      
            // UTF8Encoding(false) writes the manifest XML as UTF-8 without a byte order mark.
            XmlSerializer ser = new XmlSerializer(_transmissionManifest.GetType());
            XmlTextWriter writer = new XmlTextWriter(manifestStream, new UTF8Encoding(false));
            ser.Serialize(writer, _transmissionManifest);

            archive.Add(ManifestName, manifestStream);
        }

        private void CreateTransmissionManifest()
        {
            _transmissionManifest = null;

            // A fresh manifest is built on every call, so a second BuildPackage reflects bundles
            // and items added since the first.
            _transmissionManifest = new TransmissionManifest();
            _transmissionManifest.Product = Product.Name;
            _transmissionManifest.XmitClientId = XmitClientId;
            _transmissionManifest.ProductVersion = ProductVersion;
            _transmissionManifest.BankAppFix = _packageItems.GetAllBundleItemManifests<TransmissionManifestBankAppFix, BankAppFixItem>();
            _transmissionManifest.BankAppUpdate = _packageItems.GetAllBundleItemManifests<TransmissionManifestBankAppUpdate, BankAppUpdateItem>();
            // CheckPrintRecord and SystemSnapshot take only the first matching item, while the
            // other kinds take arrays of every matching item in list order.
            _transmissionManifest.CheckPrintRecord = _packageItems.GetFirstBundleItemManifest<TransmissionManifestCheckPrintRecord, CheckPrintRecItem>();
            _transmissionManifest.FeePaymentRecord = _packageItems.GetAllBundleItemManifests<TransmissionManifestFeePaymentRecord, FeePaymentRecItem>();
            _transmissionManifest.SystemSnapshot = _packageItems.GetFirstBundleItemManifest<TransmissionManifestSystemSnapshot, SystemSnapshotItem>();
            _transmissionManifest.ReturnBundle = _returnBundles.ToReturnBundleArray();
            _transmissionManifest.Mail = _packageItems.GetAllBundleItemManifests<TransmissionManifestMail, MailItem>();
       }
     }
 }
