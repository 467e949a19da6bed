/*
 * The transmission manifest and acknowledgement types are checked against XmlSerializer, along
 * with two CommUtil helpers. A manifest with every part filled is written to XML and read back
 * field by field. CommUtil must collect the GUID of each e-file in a return bundle and find a file
 * version by name. A sample acks response must deserialize with its attributes, nested acks and
 * errors.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Sollavo.Efc.Comm.WebServiceComms;
using Xunit;

namespace WebServiceComms.Tests
{
    public class ManifestTests
    {
        /// <summary>
        /// Serializes into memory and reads the result back. The position is reset to 0 because
        /// after writing the stream stands at its end, where Deserialize would find no document.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.Serialize(stream, value);
            stream.Position = 0;
            return (T)serializer.Deserialize(stream);
        }

        /// <summary>
        /// Builds an e-file with just its id and version list, the two members the CommUtil tests
        /// read.
        /// </summary>
        private static TransmissionManifestReturnBundleEFile EFile(string guid, params TransmissionManifestReturnBundleEFileVersion[] versions)
        {
            return new TransmissionManifestReturnBundleEFile { ClientEfileId = guid, VersionData = versions };
        }

        private static TransmissionManifestReturnBundleEFileVersion Version(VersionDataType type, string name, string version)
        {
            return new TransmissionManifestReturnBundleEFileVersion { Type = type, Name = name, Version = version };
        }

        [Fact]
        public void ManifestWithEveryPartSerializesAndReadsBack()
        {
            // A fixed timestamp with whole seconds, compared for equality after the round trip.
            var edited = new DateTime(2026, 3, 14, 9, 26, 53);
            // Each optional value in the demographic info is paired with a Specified flag.
            // XmlSerializer writes the value only when its flag is true, so the flags are set here
            // and the read-back is checked for the same values.
            var manifest = new TransmissionManifest
            {
                XmitClientId = "client-1", Product = "TWD", ProductVersion = "3.2",
                ReturnBundle = new[]
                {
                    new TransmissionManifestReturnBundle
                    {
                        TIN = "123456789", Name = "Doe", ClientReturnId = "r-1", TaxYear = "2026",
                        EFile = new[]
                        {
                            new TransmissionManifestReturnBundleEFile
                            {
                                // The id is random, so the check below compares it with the value
                                // sent rather than with a literal.
                                ClientEfileId = Guid.NewGuid().ToString(), Jurisdiction = "US", ArchiveFilename = "EFile3",
                                VersionData = new[] { Version(VersionDataType.File, "forms", "1.2") },
                                Attachment = new[] { new TransmissionManifestReturnBundleEFileAttachment { Filename = "w2.pdf", ArchiveFilename = "Attachment4" } },
                                DemographicInfo = new TransmissionManifestReturnBundleEFileDemographicInfo
                                {
                                    TIN = "123456789", SpouseName = "Jane", LastTimeReturnEdited = edited,
                                    PrepFees = 12.5f, PrepFeesSpecified = true,
                                    DisbursementClass = DisbursementClassType.DirectDeposit, DisbursementClassSpecified = true,
                                    ExtensionType = ExtensionTypeType.Business, ExtensionTypeSpecified = true,
                                    DependentCount = 2, DependentCountSpecified = true,
                                    StateRefund = 40, StateRefundSpecified = true,
                                },
                            },
                        },
                        ReturnExport = new TransmissionManifestReturnBundleReturnExport { ArchiveFilename = "TaxReturn5" },
                        DBUpdate = new TransmissionManifestReturnBundleDBUpdate { ArchiveFilename = "DBUpdate6" },
                        JFile = new TransmissionManifestReturnBundleJFile { ArchiveFilename = "JFile7" },
                        DisclosureFlags = new TransmissionManifestReturnBundleDisclosureFlags { Bank = true, FeeCollect = true },
                    },
                },
                SystemSnapshot = new TransmissionManifestSystemSnapshot { ArchiveFilename = "SystemSnapshot0" },
                BankAppFix = new[] { new TransmissionManifestBankAppFix { ClientBankAppId = "fix", BankName = "ChaseBank", ArchiveFilename = "BankAppFix1" } },
                BankAppUpdate = new[] { new TransmissionManifestBankAppUpdate { ClientBankAppId = "upd", BankName = "SBBTBank", ArchiveFilename = "BankAppUpdate2" } },
                FeePaymentRecord = new[] { new TransmissionManifestFeePaymentRecord { ArchiveFilename = "FeePaymentRec8" } },
                CheckPrintRecord = new TransmissionManifestCheckPrintRecord { BankName = "RepublicBank", ArchiveFilename = "CheckPrintRec9" },
                Mail = new[] { new TransmissionManifestMail { ToEFIN = new[] { "111111", "222222" }, ArchiveFilename = "Mail10" } },
            };

            var read = RoundTrip(manifest);

            Assert.Equal(new[] { "client-1", "TWD", "3.2" }, new[] { read.XmitClientId, read.Product, read.ProductVersion });
            var bundle = Assert.Single(read.ReturnBundle);
            Assert.Equal(new[] { "123456789", "Doe", "r-1", "2026" }, new[] { bundle.TIN, bundle.Name, bundle.ClientReturnId, bundle.TaxYear });
            var efile = Assert.Single(bundle.EFile);
            Assert.Equal(manifest.ReturnBundle[0].EFile[0].ClientEfileId, efile.ClientEfileId);
            Assert.Equal("EFile3", efile.ArchiveFilename);
            Assert.Equal("1.2", Assert.Single(efile.VersionData).Version);
            Assert.Equal("Attachment4", Assert.Single(efile.Attachment).ArchiveFilename);
            var demo = efile.DemographicInfo;
            // These values come back because their flags were set; EICAmount was never flagged, so
            // its flag reads false after reading.
            Assert.Equal(edited, demo.LastTimeReturnEdited);
            Assert.Equal(12.5f, demo.PrepFees);
            Assert.Equal(DisbursementClassType.DirectDeposit, demo.DisbursementClass);
            Assert.Equal(ExtensionTypeType.Business, demo.ExtensionType);
            Assert.Equal(2, demo.DependentCount);
            Assert.Equal(40, demo.StateRefund);
            Assert.False(demo.EICAmountSpecified);
            Assert.Equal("Jane", demo.SpouseName);
            Assert.Equal("TaxReturn5", bundle.ReturnExport.ArchiveFilename);
            Assert.Equal("DBUpdate6", bundle.DBUpdate.ArchiveFilename);
            Assert.Equal("JFile7", bundle.JFile.ArchiveFilename);
            // Only the two flags set true come back true; the others keep their default false.
            Assert.True(bundle.DisclosureFlags.Bank && bundle.DisclosureFlags.FeeCollect);
            Assert.False(bundle.DisclosureFlags.AuditShield || bundle.DisclosureFlags.RegionalOffice);
            Assert.Equal("SystemSnapshot0", read.SystemSnapshot.ArchiveFilename);
            Assert.Equal("ChaseBank", Assert.Single(read.BankAppFix).BankName);
            Assert.Equal("upd", Assert.Single(read.BankAppUpdate).ClientBankAppId);
            Assert.Equal("FeePaymentRec8", Assert.Single(read.FeePaymentRecord).ArchiveFilename);
            Assert.Equal("RepublicBank", read.CheckPrintRecord.BankName);
            Assert.Equal(new[] { "111111", "222222" }, Assert.Single(read.Mail).ToEFIN);
        }

        [Fact]
        public void AckableGuidsComeFromEveryEFile()
        {
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            // The first GUID is written with dashes and the second as bare digits; both must parse
            // back to equal Guids, in e-file order.
            var bundle = new TransmissionManifestReturnBundle { EFile = new[] { EFile(first.ToString()), EFile(second.ToString("N")) } };

            Assert.Equal(new[] { first, second }, CommUtil.GetAllAckableGuids(bundle));
        }

        [Fact]
        public void FileVersionIsFoundByNameIgnoringCase()
        {
            // Three entries carry the name forms in some letter case: an Unknown one with 9, a
            // File one with 9f3a2c and an ExeOrDll one with 7. Looking up FORMS must return the
            // ExeOrDll one's 7, read as Version 7.0.
            var efile = EFile(null,
                Version(VersionDataType.Unknown, "forms", "9"),
                Version(VersionDataType.File, "forms", "9f3a2c"),
                Version(VersionDataType.ExeOrDll, "Forms", "7"),
                Version(VersionDataType.ExeOrDll, "engine", "1.2.3"));
            bool specified;

            Assert.Equal(new Version(7, 0), CommUtil.GetFileVersion(efile, "FORMS", out specified));
            Assert.True(specified);
            // The overload without the out flag returns the version just as well, here 1.2.3.
            Assert.Equal(new Version(1, 2, 3), CommUtil.GetFileVersion(efile, "engine"));
            // An unknown name yields Version 0.0 with specified false, rather than null or an
            // exception.
            Assert.Equal(new Version(0, 0), CommUtil.GetFileVersion(efile, "missing", out specified));
            Assert.False(specified);
        }

        [Fact]
        public void ProcessAcksResponseReadsAcksAndErrors()
        {
            // The attributes use single quotes, which XML allows; the second Error has no Severity
            // attribute.
            const string xml =
                "<EFileResponseProcessAcksResponse><HighWaterMark>2026-02-01T10:00:00</HighWaterMark>" +
                "<EFile EFileGUID='g-1' Status='R' ProcessingSite='B'>" +
                "<EFileAck AckGUID='a-1' Status='R'><EFileAckData>data</EFileAckData>" +
                "<Error fkErrorCode='F1040-001' Form='1040' Severity='2' /><Error fkErrorCode='R0000-504' /></EFileAck>" +
                "</EFile></EFileResponseProcessAcksResponse>";

            var response = (EFileResponseProcessAcksResponse)new XmlSerializer(typeof(EFileResponseProcessAcksResponse))
                .Deserialize(new StringReader(xml));

            Assert.Equal(new DateTime(2026, 2, 1, 10, 0, 0), response.HighWaterMark);
            var efile = Assert.Single(response.EFile);
            Assert.Equal("g-1", efile.EFileGUID);
            Assert.Equal("B", efile.ProcessingSite);
            var ack = Assert.Single(efile.EFileAck);
            Assert.Equal("a-1", ack.AckGUID);
            Assert.Equal("data", ack.EFileAckData);
            // Errors keep their document order.
            Assert.Equal(new[] { "F1040-001", "R0000-504" }, Array.ConvertAll(ack.Error, e => e.fkErrorCode));
            // SeveritySpecified is true only for the error whose Severity attribute was present,
            // so callers can tell an absent severity from 0.
            Assert.True(ack.Error[0].SeveritySpecified);
            Assert.Equal(2, ack.Error[0].Severity);
            Assert.False(ack.Error[1].SeveritySpecified);
        }
    }
}
