/*
 * Checks that a TransmissionPackage survives BuildPackage and LoadPackage with every package-level
 * item. It also checks that loading and building refuse bad input, that each enumeration-style
 * class parses all its keys, that the in and out adaptors hand back their bytes, and how items are
 * picked by class. NewPackage and BuildAndLoad are shared with the bundle tests. The first makes a
 * package through the interop factory; the second writes it to a byte array, exposes the bytes and
 * loads them back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace Sollavo.Efc.Comm.Transmission.Tests
{
    public class PackageTests
    {
        /// <summary>
        /// ProductId 1 is expected to load back as Product.TWD in the first test.
        /// </summary>
        internal static TransmissionPackage NewPackage()
        {
            return new TransmissionPackageInteropFactory().CreateTransmissionPackage(
                new Params { XmitClientId = "client-7", ProductId = 1, ProductVersion = "3.2" });
        }

        /// <summary>
        /// Builds into a ByteArrayOut and loads from a fresh MemoryStream over its bytes, so the
        /// loaded package shares nothing with the built one. The bytes are handed out for tests
        /// that inspect the zip itself.
        /// </summary>
        internal static TransmissionPackage BuildAndLoad(TransmissionPackage package, out byte[] zip)
        {
            ByteArrayOut output = new InOutAdaptorInteropFactory().CreateByteArrayOut();
            package.BuildPackage(output);
            zip = output.ByteArray;
            return TransmissionPackage.LoadPackage(new MemoryStream(zip));
        }

        private static string Text(PackageItem item)
        {
            return Encoding.UTF8.GetString(item.ItemData);
        }

        private static string[] EntryNames(byte[] zip)
        {
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
                return archive.Entries.Select(e => e.FullName).ToArray();
        }

        [Fact]
        public void PackageBuildsToAZipAndLoadsBackWithEveryValue()
        {
            // Both AddReturnBundle overloads are used, positional strings and a params object.
            // Mail EFINs are given both as an array and through AddDestEFIN on the returned item.
            TransmissionPackage package = NewPackage();
            package.AddReturnBundle("123456789", "Doe", "r-1", "2026");
            package.AddReturnBundle(new Params { TaxpayerTin = "987654321", TaxpayerName = "Roe", ClientReturnId = "r-2", TaxYear = "2025" });
            package.AddSystemSnapshotItem(Params.Data("snapshot"));
            package.AddBankAppFixItem(new Params { ClientBankAppId = "fix-1", BankCharacter = "B", ItemData = Params.Data("fix").ItemData });
            package.AddBankAppUpdateItem(new Params { ClientBankAppId = "upd-1", BankCharacter = "N", ItemData = Params.Data("update").ItemData });
            package.AddFeePaymentRecItem(Params.Data("fee one"));
            package.AddFeePaymentRecItem(Params.Data("fee two"));
            package.AddCheckPrintRecItem(new Params { BankCharacter = "O", ItemData = Params.Data("check").ItemData });
            package.AddMailItem(new[] { "111111" }, Params.Data("mail one").ItemData);
            package.AddMailItem(Params.Data("mail two")).AddDestEFIN("222222");

            byte[] zip;
            TransmissionPackage loaded = BuildAndLoad(package, out zip);

            Assert.Equal("client-7", loaded.XmitClientId);
            Assert.Same(Product.TWD, loaded.Product);
            Assert.Equal("3.2", loaded.ProductVersion);
            // Return bundles load back in the order they were added.
            Assert.Equal(new[] { "123456789|Doe|r-1|2026", "987654321|Roe|r-2|2025" },
                loaded.ReturnBundles.Select(b => string.Join("|", b.TaxpayerTin, b.TaxpayerName, b.ClientReturnId, b.TaxYear)));

            Assert.Equal("snapshot", Text(loaded.PackageItems.GetFirstItemOfType<SystemSnapshotItem>()));
            BankAppFixItem fix = loaded.PackageItems.GetFirstItemOfType<BankAppFixItem>();
            Assert.Equal(new[] { "fix-1", "fix" }, new[] { fix.ClientBankAppId, Text(fix) });
            // Each bank character loads back as the Bank instance asserted: B, N and O here, K in
            // the other tests.
            Assert.Same(Bank.ChaseBank, fix.Bank);
            BankAppUpdateItem update = loaded.PackageItems.GetFirstItemOfType<BankAppUpdateItem>();
            Assert.Equal(new[] { "upd-1", "update" }, new[] { update.ClientBankAppId, Text(update) });
            Assert.Same(Bank.SBBTBank, update.Bank);
            Assert.Equal(new[] { "fee one", "fee two" }, loaded.PackageItems.GetAllItemsOfType<FeePaymentRecItem>().Select(Text));
            CheckPrintRecItem check = loaded.PackageItems.GetFirstItemOfType<CheckPrintRecItem>();
            Assert.Same(Bank.RepublicBank, check.Bank);
            Assert.Equal("check", Text(check));
            Assert.Equal(new[] { "111111|mail one", "222222|mail two" },
                loaded.PackageItems.GetAllItemsOfType<MailItem>().Select(m => string.Join(",", m.DestEFINs) + "|" + Text(m)));

            // Only package-level items get entries, numbered 0 to 7 in the order added; the two
            // return bundles, holding no items, add no entry.
            Assert.Equal(new[] { "manifest.xml", "SystemSnapshot0", "BankAppFix1", "BankAppUpdate2", "FeePaymentRec3", "FeePaymentRec4", "CheckPrintRec5", "Mail6", "Mail7" },
                EntryNames(zip));
            // Sorting both name lists makes this compare the sets of archive names, whatever order
            // loading gives.
            Assert.Equal(package.PackageItems.Select(i => i.ArchiveFilename).OrderBy(n => n), loaded.PackageItems.Select(i => i.ArchiveFilename).OrderBy(n => n));
        }

        [Fact]
        public void LoadingRefusesAnEmptyStreamAndAMissingEntry()
        {
            // A null stream and an empty one both throw ArgumentException.
            Assert.Throws<ArgumentException>(() => TransmissionPackage.LoadPackage(null));
            Assert.Throws<ArgumentException>(() => TransmissionPackage.LoadPackage(new MemoryStream()));

            TransmissionPackage package = NewPackage();
            package.AddCheckPrintRecItem(new Params { BankCharacter = "K", ItemData = Params.Data("check").ItemData });
            byte[] zip;
            BuildAndLoad(package, out zip);
            // The zip is copied into a growable MemoryStream because Update mode needs a stream it
            // can read, write and seek. leaveOpen keeps the stream usable after the archive is
            // disposed.
            MemoryStream stream = new MemoryStream();
            stream.Write(zip, 0, zip.Length);
            using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Update, true))
                archive.GetEntry("CheckPrintRec0").Delete();

            // Rewound after the copy and update so LoadPackage starts at the zip's beginning.
            stream.Position = 0;
            // The manifest still lists CheckPrintRec0, so loading expects that entry and reports
            // its name in FileNotFoundException.
            FileNotFoundException missing = Assert.Throws<FileNotFoundException>(() => TransmissionPackage.LoadPackage(stream));
            Assert.Contains("CheckPrintRec0", missing.Message);
        }

        [Fact]
        public void MailWithoutAValidEfinStopsTheBuild()
        {
            TransmissionPackage noEfin = NewPackage();
            noEfin.AddMailItem(Params.Data("mail"));
            // xUnit's Assert.Throws matches the exact type, so the build must throw
            // System.Exception itself. Adding the mail item without an EFIN raises nothing until
            // BuildPackage.
            Exception empty = Assert.Throws<Exception>(() => noEfin.BuildPackage(new ByteArrayOut()));
            Assert.Contains("at least one EFIN", empty.Message);

            TransmissionPackage badEfin = NewPackage();
            badEfin.AddMailItem(new[] { "111111", "12a" }, Params.Data("mail").ItemData);
            Exception nonNumeric = Assert.Throws<Exception>(() => badEfin.BuildPackage(new ByteArrayOut()));
            // With one valid and one non-numeric EFIN, the message names only the bad one, 12a.
            Assert.Equal("Non numeric EFIN found in send to list: 12a", nonNumeric.Message);
        }

        [Fact]
        public void EnumerationsParseEveryKeyAndFallBackToUnknown()
        {
            // Each class is parsed by every key it offers. The failing cases show that unmatched
            // keys, including a wrong letter case such as twd or ny, fall back to Unknown.
            Assert.Same(Product.IPO, Product.ParseId(4));
            Assert.Same(Product.TWO, Product.ParseName("TWO"));
            Assert.Same(Product.TWD, Product.ParseEfcName("18"));
            Assert.Same(Product.Unknown, Product.ParseName("twd"));

            Assert.Same(ServiceCenter.IRSOgden, ServiceCenter.ParseIrsProcessingSite("B"));
            Assert.Same(ServiceCenter.IRSOgden, ServiceCenter.ParseAbbreviation("OGD"));
            Assert.Same(ServiceCenter.MN, ServiceCenter.ParseName("MN"));
            // ParseName MN and ParseId 14 give two distinct instances, MN and MN_1833.
            Assert.Same(ServiceCenter.MN_1833, ServiceCenter.ParseId(14));
            Assert.Same(ServiceCenter.IRSFresno, ServiceCenter.ParseUtsProcessingSite("F"));
            Assert.Same(ServiceCenter.NonIRS, ServiceCenter.ParseEfcType("etNonIRS"));
            Assert.Same(ServiceCenter.Unknown, ServiceCenter.ParseId(42));

            Assert.Same(ReturnType.Fiduciary, ReturnType.ParseId(12));
            Assert.Same(ReturnType.InformationReturns, ReturnType.ParseEfcName("Information Returns"));
            Assert.Same(ReturnType.BusinessExtension, ReturnType.ParseName("Business Extension"));
            Assert.Same(ReturnType.Unknown, ReturnType.ParseName("Nothing"));

            Assert.Same(Jurisdiction.NewYork, Jurisdiction.ParseEfcName("NY"));
            Assert.Same(Jurisdiction.Federal, Jurisdiction.ParseId(52));
            Assert.Same(Jurisdiction.ChaseBank, Jurisdiction.ParseName("ChaseBank"));
            Assert.Same(Jurisdiction.Unknown, Jurisdiction.ParseEfcName("ny"));
            // As in VersionType, Null is the same instance as Unknown.
            Assert.Same(Jurisdiction.Unknown, Jurisdiction.Null);

            // EfcReturnType is keyed by a pair of numbers, and the pair 2, 3 has no entry.
            Assert.Same(EfcReturnType.CorporateSBT, EfcReturnType.ParseEfcTypes(2, 14));
            Assert.Same(EfcReturnType.IndividualExtension, EfcReturnType.ParseId("1-2"));
            Assert.Same(EfcReturnType.PayrollPin, EfcReturnType.ParseName("PayrollPin"));
            Assert.Same(EfcReturnType.Unknown, EfcReturnType.ParseEfcTypes(2, 3));

            Assert.Same(Bank.RiverCityBank, Bank.ParseId("K"));
            Assert.Same(Bank.SBBTBank, Bank.ParseEfcName("N"));
            Assert.Same(Bank.ChaseBank, Bank.ParseName("ChaseBank"));
            Assert.Same(Bank.Unknown, Bank.ParseId("Z"));
        }

        [Fact]
        public void AdaptorsGiveBackWhatTheyWereGiven()
        {
            InOutAdaptorInteropFactory factory = new InOutAdaptorInteropFactory();
            byte[] bytes = { 1, 2, 3 };
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);

            // Each in adaptor returns the bytes it was given or the bytes the file holds.
            Assert.Equal(bytes, factory.CreateByteArrayIn(bytes).ReadFromAdaptor());
            Assert.Equal(bytes, factory.CreateFileIn(path).ReadFromAdaptor());
            MemoryStream written = new MemoryStream();
            written.Write(bytes, 0, bytes.Length);
            StreamIn streamIn = factory.CreateStreamIn(written);
            // The stream's position is at its end after Write, yet both reads return all three
            // bytes, so a StreamIn is expected to read from the start each time.
            Assert.Equal(bytes, streamIn.ReadFromAdaptor());
            Assert.Equal(bytes, streamIn.ReadFromAdaptor());

            TransmissionPackage package = NewPackage();
            package.AddSystemSnapshotItem(Params.Data("snapshot"));
            package.BuildPackage(factory.CreateFileOut(path));
            StreamOut streamOut = factory.CreateStreamOut();
            package.BuildPackage(streamOut);

            Assert.Equal("snapshot", Text(TransmissionPackage.LoadPackage(new MemoryStream(factory.CreateFileIn(path).ReadFromAdaptor())).PackageItems[0]));
            Assert.Equal("snapshot", Text(TransmissionPackage.LoadPackage(streamOut.Stream).PackageItems[0]));
            File.Delete(path);
        }

        [Fact]
        public void ItemsArePickedByClass()
        {
            TransmissionPackage package = NewPackage();
            FeePaymentRecItem first = package.AddFeePaymentRecItem(Params.Data("one"));
            SystemSnapshotItem snapshot = package.AddSystemSnapshotItem(Params.Data("snapshot"));
            FeePaymentRecItem second = package.AddFeePaymentRecItem(Params.Data("two"));

            // Lookups go by class and keep the order added. The base class PackageItem matches
            // every item, and a class with no items gives null from GetFirstItemOfType and an
            // empty result from GetAllItemsOfType.
            Assert.Same(first, package.PackageItems.GetFirstItemOfType<FeePaymentRecItem>());
            Assert.Equal(new[] { first, second }, package.PackageItems.GetAllItemsOfType<FeePaymentRecItem>());
            Assert.Equal(new PackageItem[] { first, snapshot, second }, package.PackageItems.GetAllItemsOfType<PackageItem>());
            Assert.Null(package.PackageItems.GetFirstItemOfType<MailItem>());
            Assert.Empty(package.PackageItems.GetAllItemsOfType<CheckPrintRecItem>());
        }
    }
}
