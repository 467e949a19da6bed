/*
 * Builds one e-file either from caller parameters or from a received manifest and its archive, and
 * turns it back into a manifest entry. The caller path takes its bytes lazily from an adaptor and
 * parses string ids with fallbacks; the manifest path reads its bytes from the archive at once and
 * rebuilds its children. Only the items list becomes archive files: AssignFilename and
 * BuildArchive handle the e-file itself, then pass through that list.
 */
using System;
using System.Runtime.InteropServices;
using Sollavo.Efc.Comm.Transmission.PackageItems.Types;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// One jurisdiction's e-file within a return bundle, with its attachments, bank app, IRAL app,
    /// version entries, piggyback state and demographic information.
    /// </summary>
    [ComVisible(true)]
    [Guid("2F0D7C4E-58B6-4F3A-A1D9-6C0E3B8E2F51")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EfileItem : PackageItem
    {
        private string clientEfileId;
        private Jurisdiction jurisdiction;
        private ServiceCenter serviceCenter;
        private EfcReturnType returnType;
        private int period;
        /// <summary>
        /// The attachments, bank app and IRAL app, each a file of the archive.
        /// </summary>
        private PackageItemList items = new PackageItemList();
        /// <summary>
        /// Version entries are not package items, so they are never named or written to the
        /// archive, only listed in VersionData.
        /// </summary>
        private VersionItemList versionItems = new VersionItemList();
        /// <summary>
        /// Stays null until SetPiggybackState runs or a manifest supplies one, and while null the
        /// manifest gets a null PiggybackState.
        /// </summary>
        private PiggybackState piggybackState;
        /// <summary>
        /// Null in the same way until set, which gives a null DemographicInfo.
        /// </summary>
        private DemographicInformation demographicInformation;

        protected override string FilenamePrefix { get { return "Efile"; } }

        /// <summary>
        /// Each new e-file gets a new Guid as its ClientEfileId.
        /// </summary>
        internal EfileItem(IEfileParams efileParams) : base(efileParams.ItemData)
        {
            // A fresh Guid for every e-file built from parameters; a rebuilt one keeps the id its
            // manifest carries.
            clientEfileId = Guid.NewGuid().ToString();
            jurisdiction = Jurisdiction.ParseEfcName(efileParams.Jurisdiction);
            int serviceCenterId;
            // TryParse leaves 0 when the id is null, empty or not numeric, so ParseId then
            // receives 0 and nothing is thrown.
            int.TryParse(efileParams.IrsServiceCenterId, out serviceCenterId);
            serviceCenter = ServiceCenter.ParseId(serviceCenterId);
            returnType = EfcReturnType.ParseId(efileParams.EfcReturnTypeId);
            period = efileParams.PeriodId;
        }

        /// <summary>
        /// Uses the parameterless base constructor, so there is no adaptor and ItemData returns the
        /// bytes set below.
        /// </summary>
        internal EfileItem(WebServiceComms.TransmissionManifestReturnBundleEFile manifest, IArchiveExtractorWrapper archive)
        {
            clientEfileId = manifest.ClientEfileId;
            jurisdiction = Jurisdiction.ParseEfcName(manifest.Jurisdiction);
            serviceCenter = ServiceCenter.ParseEfcType(manifest.ServiceCenter);
            // Unlike the parameter path, int.Parse throws when ReturnType or ReturnSubType is null
            // or not numeric, and the e-file is not built.
            returnType = EfcReturnType.ParseEfcTypes(int.Parse(manifest.ReturnType), int.Parse(manifest.ReturnSubType));
            period = manifest.Period;
            // The filename must be set before the archive is asked for the bytes stored under it.
            archiveFilename = manifest.ArchiveFilename;
            itemData = archive.GetFileBytes(archiveFilename);

            // Each attachment entry builds an AttachmentItem through its internal manifest
            // constructor, and a null Attachment array adds none.
            items.CreatePackageItemsFromManifest<WebServiceComms.TransmissionManifestReturnBundleEFileAttachment, AttachmentItem>(manifest.Attachment, archive);
            if (manifest.BankApp != null)
                items.Add(new BankAppItem(manifest.BankApp, archive));
            // The IRAL app is given the manifest's filename directly, since nothing on this path
            // calls AssignFilename.
            if (manifest.IRALApp != null)
                items.Add(new InstantRalAppItem(archive.GetByteArrayIn(manifest.IRALApp.ArchiveFilename)) { ArchiveFilename = manifest.IRALApp.ArchiveFilename });
            if (manifest.VersionData != null)
                foreach (WebServiceComms.TransmissionManifestReturnBundleEFileVersion version in manifest.VersionData)
                    versionItems.Add(new VersionItem(version.Name, version.FileName, VersionType.ParseEfcType(version.Type), version.Version, version.Unprotected));
            if (manifest.PiggybackState != null)
                piggybackState = new PiggybackState(manifest.PiggybackState.ClientEfileId, Jurisdiction.ParseEfcName(manifest.PiggybackState.Jurisdiction));
            WebServiceComms.TransmissionManifestReturnBundleEFileDemographicInfo info = manifest.DemographicInfo;
            // Disbursement and extension types are matched by their manifest enums here and by
            // name in SetDemographicInformation; unmatched values become Unknown.
            if (info != null)
                demographicInformation = new DemographicInformation(info.TIN, info.SpouseTIN, info.TaxPayerName, info.SpouseName,
                    info.LastTimeReturnEdited, info.PrepFees, DisbursementType.ParseEfcType(info.DisbursementClass), info.DCN,
                    info.DependentCount, ExtType.ParseEfcType(info.ExtensionType), info.EICAmount, info.FederalRefund, info.StateRefund);
        }

        public string ClientEfileId { get { return clientEfileId; } }
        public Jurisdiction Jurisdiction { get { return jurisdiction; } }
        public ServiceCenter ServiceCenter { get { return serviceCenter; } }
        public EfcReturnType ReturnType { get { return returnType; } }
        public int Period { get { return period; } }
        public PiggybackState PiggybackState { get { return piggybackState; } }
        public DemographicInformation DemographicInformation { get { return demographicInformation; } }

        public ReadOnlyCollectionEx<PackageItem> PackageItems
        {
            get { return new ReadOnlyCollectionEx<PackageItem>(items); }
        }

        public ReadOnlyCollectionEx<VersionItem> VersionItems
        {
            get { return new ReadOnlyCollectionEx<VersionItem>(versionItems); }
        }

        public AttachmentItem AddAttachmentItem(IAttachmentItemParams itemParams)
        {
            // Attachments, bank apps and IRAL apps share one list, so the order of these Add calls
            // decides their filename numbers.
            AttachmentItem item = new AttachmentItem(itemParams.Name, itemParams.ItemData);
            items.Add(item);
            return item;
        }

        public BankAppItem AddBankAppItem(IBankAppItemParams itemParams)
        {
            // The bank is looked up by Id, and a character that matches no bank gives Bank.Null,
            // the Unknown instance.
            BankAppItem item = new BankAppItem(itemParams.ClientBankAppId, Bank.ParseId(itemParams.BankCharacter), itemParams.ItemData);
            items.Add(item);
            return item;
        }

        public InstantRalAppItem AddInstantRalAppItem(IPackageItemParams itemParams)
        {
            InstantRalAppItem item = new InstantRalAppItem(itemParams.ItemData);
            items.Add(item);
            return item;
        }

        public VersionItem AddVersionItem(IVersionItemParams itemParams)
        {
            VersionItem item = new VersionItem(itemParams.Name, itemParams.Filename, VersionType.ParseId(itemParams.VersionTypeId),
                itemParams.Version, itemParams.Uprotected);
            versionItems.Add(item);
            return item;
        }

        public PiggybackState SetPiggybackState(IPiggybackStateParams stateParams)
        {
            int jurisdictionId;
            // A non-numeric JurisdictionId leaves 0 for Jurisdiction.ParseId, and a second call
            // replaces the earlier state.
            int.TryParse(stateParams.JurisdictionId, out jurisdictionId);
            piggybackState = new PiggybackState(stateParams.ClientEfileId, Jurisdiction.ParseId(jurisdictionId));
            return piggybackState;
        }

        public DemographicInformation SetDemographicInformation(IDemographicInfomration info)
        {
            // Replaces any earlier information; an unmatched DisbursementClass or ExtensionType
            // name becomes that type's Unknown.
            demographicInformation = new DemographicInformation(info.TIN, info.SpouseTIN, info.TaxPayerName, info.SpouseName,
                info.LastTimeReturnEdited, info.PrepFees, DisbursementType.ParseName(info.DisbursementClass), info.DCN,
                info.DependentCount, ExtType.ParseName(info.ExtensionType), info.EICAmount, info.FederalRefund, info.StateRefund);
            return demographicInformation;
        }

        /// <summary>
        /// The e-file takes its number first, then its attachments, bank app and IRAL app.
        /// </summary>
        internal override void AssignFilename(ref int filenameCount)
        {
            // The counter is shared by reference: starting at 4, the e-file becomes Efile4, its
            // first child is numbered 5, and the caller is left at the next free number.
            base.AssignFilename(ref filenameCount);
            items.AssignFilenames(ref filenameCount);
        }

        internal override void BuildArchive(IArchiveBuilderWrapper archive)
        {
            // The e-file's own bytes go in before those of its children, the same order in which
            // they were named.
            base.BuildArchive(archive);
            items.BuildArchive(archive);
        }

        /// <summary>
        /// Only the first bank app and the first IRAL app reach the manifest.
        /// </summary>
        internal override object ToReturnBundleItemManifest()
        {
            // Period is narrowed to a byte, which in the default unchecked context turns 300 into
            // 44. ReturnType and ReturnSubType go out as strings, the form the manifest
            // constructor parses back with int.Parse.
            return new WebServiceComms.TransmissionManifestReturnBundleEFile()
            {
                ClientEfileId = ClientEfileId,
                Jurisdiction = Jurisdiction.EfcType,
                ServiceCenter = ServiceCenter.EfcType,
                ReturnType = ReturnType.ReturnType.ToString(),
                ReturnSubType = ReturnType.ReturnSubType.ToString(),
                Period = (byte)Period,
                ArchiveFilename = ArchiveFilename,
                VersionData = versionItems.ToVersionDataArray(),
                Attachment = items.GetAllBundleItemManifests<WebServiceComms.TransmissionManifestReturnBundleEFileAttachment, AttachmentItem>(),
                BankApp = items.GetFirstBundleItemManifest<WebServiceComms.TransmissionManifestReturnBundleEFileBankApp, BankAppItem>(),
                IRALApp = items.GetFirstBundleItemManifest<WebServiceComms.TransmissionManifestReturnBundleEFileIRALApp, InstantRalAppItem>(),
                PiggybackState = PiggybackState == null ? null : PiggybackState.ToPiggybackManifest(),
                DemographicInfo = DemographicInformation == null ? null : DemographicInformation.ToDemographicInformationManifest()
            };
        }
    }
}
