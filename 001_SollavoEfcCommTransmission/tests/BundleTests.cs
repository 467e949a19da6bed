/*
 * Round-trips return bundles through a built zip and back. Each test fills a package through
 * PackageTests.NewPackage and the Params helper, then turns it into zip bytes with
 * PackageTests.BuildAndLoad. It then checks the loaded copy, the raw zip entries or the manifest
 * read straight from the zip. Together the tests cover every kind of bundle and efile child, the
 * guids given to efiles, and codes that resolve to Unknown.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Sollavo.Efc.Comm.Transmission.PackageItems.Types;
using Sollavo.Efc.Comm.WebServiceComms;
using Xunit;

namespace Sollavo.Efc.Comm.Transmission.Tests
{
    public class BundleTests
    {
        private static string Text(PackageItem item)
        {
            return Encoding.UTF8.GetString(item.ItemData);
        }

        /// <summary>
        /// Gives one efile every child the tests use: two attachments, a bank app, an instant RAL
        /// app, one version item, a piggyback state and demographic information. The values are
        /// distinct, so a loaded copy can be checked field by field.
        /// </summary>
        private static EfileItem AddFullEfile(ReturnBundle bundle)
        {
            EfileItem efile = bundle.AddEfile(new Params
            {
                Jurisdiction = "US", IrsServiceCenterId = "5", EfcReturnTypeId = "1-1", PeriodId = 3,
                ItemData = Params.Data("efile data").ItemData
            });
            efile.AddAttachmentItem(new Params { Name = "w2.pdf", ItemData = Params.Data("w2 bytes").ItemData });
            efile.AddAttachmentItem(new Params { Name = "8453.pdf", ItemData = Params.Data("8453 bytes").ItemData });
            efile.AddBankAppItem(new Params { ClientBankAppId = "app-1", BankCharacter = "K", ItemData = Params.Data("bank app").ItemData });
            efile.AddInstantRalAppItem(Params.Data("iral app"));
            efile.AddVersionItem(new Params { Name = "Forms", Filename = "forms.dat", VersionTypeId = 2, Version = "7", Uprotected = true });
            efile.SetPiggybackState(new Params { ClientEfileId = "piggy-1", JurisdictionId = "37" });
            efile.SetDemographicInformation(new Params
            {
                TIN = "123456789", SpouseTIN = "987654321", TaxPayerName = "John Doe", SpouseName = "Jane Doe",
                LastTimeReturnEdited = new DateTime(2026, 3, 1, 8, 30, 0), PrepFees = 99.5f, DisbursementClass = "DirectDeposit",
                DCN = "dcn-1", DependentCount = 2, ExtensionType = "Individual", EICAmount = 300, FederalRefund = 1200, StateRefund = 80
            });
            return efile;
        }

        /// <summary>
        /// Reads manifest.xml straight from the zip bytes, bypassing LoadPackage, so a test can
        /// hand the raw manifest to CommUtil.
        /// </summary>
        private static TransmissionManifest ReadManifest(byte[] zip)
        {
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
            using (Stream manifest = archive.GetEntry("manifest.xml").Open())
                return (TransmissionManifest)new XmlSerializer(typeof(TransmissionManifest)).Deserialize(manifest);
        }

        [Fact]
        public void BundleWithEfileAndItsPartsBuildsAndLoadsBack()
        {
            TransmissionPackage package = PackageTests.NewPackage();
            ReturnBundle bundle = package.AddReturnBundle("123456789", "Doe", "r-1", "2026");
            bundle.AddTaxReturnItem(Params.Data("return export"));
            bundle.AddDBUpdateItem(Params.Data("db update"));
            bundle.AddJFileItem(Params.Data("j file"));
            bundle.SetDisclosures(new Params { BankAccepted = true, RegionalOfficeAccepted = true });
            EfileItem added = AddFullEfile(bundle);

            byte[] zip;
            ReturnBundle loaded = PackageTests.BuildAndLoad(package, out zip).ReturnBundles.Single();

            // BankAccepted and RegionalOfficeAccepted, set through SetDisclosures, come back as
            // the two matching flags combined.
            Assert.Equal(DisclosureFlags.Bank | DisclosureFlags.RegionalOffice, loaded.DisclosureFlags);
            Assert.Equal("return export", Text(loaded.PackageItems.GetFirstItemOfType<TaxReturnItem>()));
            Assert.Equal("db update", Text(loaded.PackageItems.GetFirstItemOfType<DBUpdateItem>()));
            Assert.Equal("j file", Text(loaded.PackageItems.GetFirstItemOfType<JFileItem>()));

            EfileItem efile = loaded.PackageItems.GetFirstItemOfType<EfileItem>();
            Assert.Equal(added.ClientEfileId, efile.ClientEfileId);
            // The codes given to AddEfile resolve to instances: jurisdiction US to Federal,
            // service center id 5 to IRSAustin and return type 1-1 to IndividualReturn.
            Assert.Same(Jurisdiction.Federal, efile.Jurisdiction);
            Assert.Same(ServiceCenter.IRSAustin, efile.ServiceCenter);
            Assert.Same(EfcReturnType.IndividualReturn, efile.ReturnType);
            Assert.Equal(3, efile.Period);
            Assert.Equal("efile data", Text(efile));
            // Attachments keep the order they were added in.
            Assert.Equal(new[] { "w2.pdf|w2 bytes", "8453.pdf|8453 bytes" },
                efile.PackageItems.GetAllItemsOfType<AttachmentItem>().Select(a => a.Name + "|" + Text(a)));
            BankAppItem bankApp = efile.PackageItems.GetFirstItemOfType<BankAppItem>();
            Assert.Equal(new[] { "app-1", "bank app" }, new[] { bankApp.ClientBankAppId, Text(bankApp) });
            Assert.Same(Bank.RiverCityBank, bankApp.Bank);
            Assert.Equal("iral app", Text(efile.PackageItems.GetFirstItemOfType<InstantRalAppItem>()));
            VersionItem version = efile.VersionItems.Single();
            Assert.Equal(new[] { "Forms", "forms.dat", "7" }, new[] { version.Name, version.Filename, version.Version });
            Assert.Same(VersionType.ExeOrDll, version.VersionType);
            Assert.True(version.Unprotected);
            Assert.Equal("piggy-1", efile.PiggybackState.ClientEfileId);
            // JurisdictionId 37 resolves to NewYork. The third test passes NY here and gets
            // Unknown, so this field takes the id string, not the EFC name.
            Assert.Same(Jurisdiction.NewYork, efile.PiggybackState.Jurisdiction);
            DemographicInformation info = efile.DemographicInformation;
            Assert.Equal(new[] { "123456789", "987654321", "John Doe", "Jane Doe", "dcn-1" },
                new[] { info.Tin, info.SpouseTin, info.TaxPayerName, info.SpouseName, info.DCN });
            Assert.Equal(new DateTime(2026, 3, 1, 8, 30, 0), info.LastTimeReturnEdited);
            Assert.Equal(99.5f, info.PrepFees);
            Assert.Same(DisbursementType.DirectDeposit, info.DisbursementClass);
            Assert.Same(ExtType.Individual, info.ExtensionType);
            Assert.Equal(new[] { 2, 300, 1200, 80 }, new[] { info.DependentCount, info.EICAmount, info.FederalRefund, info.StateRefund });

            // The zip holds the manifest first and then one entry per item that carries data. Each
            // entry is named by its kind plus a counter that runs across the bundle in the order
            // added, with an efile's children right after the efile. The version item, piggyback
            // state and demographics get no entry of their own.
            Assert.Equal(new[] { "manifest.xml", "TaxReturn0", "DBUpdate1", "JFile2", "Efile3", "Attachment4", "Attachment5", "BankApp6", "InstantRAL7" },
                new ZipArchive(new MemoryStream(zip)).Entries.Select(e => e.FullName));
        }

        /// <summary>
        /// Each AddEfile call gives its efile a new guid string as ClientEfileId, and CommUtil is
        /// expected to read both back from the manifest in bundle order.
        /// </summary>
        [Fact]
        public void EfilesGetNewGuidsThatCommUtilReadsBack()
        {
            TransmissionPackage package = PackageTests.NewPackage();
            ReturnBundle bundle = package.AddReturnBundle("123456789", "Doe", "r-1", "2026");
            EfileItem federal = AddFullEfile(bundle);
            EfileItem state = bundle.AddEfile(new Params { Jurisdiction = "NY", EfcReturnTypeId = "1-1", ItemData = Params.Data("ny").ItemData });

            byte[] zip;
            PackageTests.BuildAndLoad(package, out zip);
            TransmissionManifestReturnBundle manifest = ReadManifest(zip).ReturnBundle.Single();

            Assert.NotEqual(federal.ClientEfileId, state.ClientEfileId);
            // new Guid throws unless each ClientEfileId parses as a guid, so this also checks the
            // id format.
            Assert.Equal(new[] { new Guid(federal.ClientEfileId), new Guid(state.ClientEfileId) }, CommUtil.GetAllAckableGuids(manifest));
            bool specified;
            // The lookup is asked for forms in lower case and is expected to find the Forms
            // version item; its Version 7 comes back as Version(7, 0) with specified set.
            Assert.Equal(new Version(7, 0), CommUtil.GetFileVersion(manifest.EFile[0], "forms", out specified));
            Assert.True(specified);
        }

        /// <summary>
        /// Covers a bundle with no items and an efile whose every code has no match: jurisdiction
        /// XX, service center none, return type 9-9, version type 42 and piggyback jurisdiction NY.
        /// </summary>
        [Fact]
        public void BundleWithoutEfilesAndUnknownCodesLoadBack()
        {
            TransmissionPackage package = PackageTests.NewPackage();
            package.AddReturnBundle("111223333", "Empty", "r-0", "2026");
            ReturnBundle bundle = package.AddReturnBundle("123456789", "Doe", "r-1", "2026");
            EfileItem efile = bundle.AddEfile(new Params { Jurisdiction = "XX", IrsServiceCenterId = "none", EfcReturnTypeId = "9-9", ItemData = Params.Data("x").ItemData });
            efile.AddVersionItem(new Params { Name = "Engine", VersionTypeId = 42, Version = "1.0" });
            efile.SetPiggybackState(new Params { ClientEfileId = "p", JurisdictionId = "NY" });

            // The codes are already resolved to Unknown when AddEfile returns, before any build.
            Assert.Same(Jurisdiction.Unknown, efile.Jurisdiction);
            Assert.Same(EfcReturnType.Unknown, efile.ReturnType);
            byte[] zip;
            ReturnBundle[] loaded = PackageTests.BuildAndLoad(package, out zip).ReturnBundles.ToArray();

            // The empty first bundle still loads, with no items and no disclosure flags set.
            Assert.Empty(loaded[0].PackageItems);
            Assert.Equal(DisclosureFlags.NoDisclosureFlagsSet, loaded[0].DisclosureFlags);
            EfileItem unknown = loaded[1].PackageItems.GetFirstItemOfType<EfileItem>();
            Assert.Same(Jurisdiction.Unknown, unknown.Jurisdiction);
            Assert.Same(ServiceCenter.Unknown, unknown.ServiceCenter);
            Assert.Same(EfcReturnType.Unknown, unknown.ReturnType);
            Assert.Same(VersionType.Unknown, unknown.VersionItems.Single().VersionType);
            Assert.Same(Jurisdiction.Unknown, unknown.PiggybackState.Jurisdiction);
            // SetDemographicInformation was never called, so the loaded efile has null
            // demographics rather than an empty object.
            Assert.Null(unknown.DemographicInformation);
        }
    }
}
