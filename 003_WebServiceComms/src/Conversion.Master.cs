namespace Sollavo.Efc.Comm.WebServiceComms
{
    #region Namespaces

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    #endregion Namespaces

    /// <summary>
    /// Common utilities for the new web service communications.
    /// </summary>
    public class CommUtil
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="CommUtil"/> class from being created.
        /// </summary>
        private CommUtil()
        {
        }

        /// <summary>
        /// Gets all the Ackable GUIDs as a list.
        /// </summary>
        /// <param name="oReturn">The o return.</param>
        /// <returns>All a Bundle's Ackable GUIDs.</returns>
        public static List<Guid> GetAllAckableGuids(
            TransmissionManifestReturnBundle oReturn)
        {
            var oAckableGuids = new List<Guid>();
            foreach (TransmissionManifestReturnBundleEFile oEFile
                in oReturn.EFile)
            {
                oAckableGuids.Add(oEFile.EFileGUIDasGUID);
            }

            return oAckableGuids;
        }

        /// <summary>
        /// Gets the version of one of the EFile's items.
        /// </summary>
        /// <param name="oEFile">The Efile element.</param>
        /// <param name="sItem">The item/file we are looking for.</param>
        /// <returns>
        /// A <see cref="Version"/> object.
        /// </returns>
        public static Version GetFileVersion(
            TransmissionManifestReturnBundleEFile oEFile, string sItem)
        {
            bool bUseless;
            return GetFileVersion(oEFile, sItem, out bUseless);
        }

        /// <summary>
        /// Gets the version of one of the EFile's items.
        /// </summary>
        /// <param name="oEFile">The Efile element.</param>
        /// <param name="sItem">The item/file we are looking for.</param>
        /// <param name="bSpecified">if set to <c>true</c> [b specified].</param>
        /// <returns>
        /// A <see cref="Version"/> object, or 0.0 if the item is not specified.
        /// </returns>
        public static Version GetFileVersion(
            TransmissionManifestReturnBundleEFile oEFile, string sItem,
            out bool bSpecified)
        {
            bSpecified = false;
            var oVersion = new Version("0.0");
            foreach (TransmissionManifestReturnBundleEFileVersion oVD in
                oEFile.VersionData)
            {
                if ((oVD.Version.Length > 0) &&
                    (oVD.Type == VersionDataType.ExeOrDll) &&
                    (oVD.Name.Equals(sItem, StringComparison.OrdinalIgnoreCase)))
                {
                    if (oVD.Version.Contains("."))
                    {
                        oVersion = new Version(oVD.Version);
                    }
                    else
                    {
                        oVersion = new Version(oVD.Version + ".0");
                    }

                    bSpecified = true;
                    break;
                }
            }

            return oVersion;
        }
    }

    /// <summary>
    /// This is the wrapper class that contains all the actual objects
    /// involved in the XML.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class TransmissionManifest
    {
        /// <summary>
        /// A collection of return bundles.
        /// </summary>
        private TransmissionManifestReturnBundle[] returnBundleField;

        /// <summary>
        /// Details on the system and user environment this occurred in.
        /// </summary>
        private TransmissionManifestSystemSnapshot systemSnapshotField;

        /// <summary>
        /// A collection of bank apps to update, and update status changes.
        /// </summary>
        private TransmissionManifestBankAppUpdate[] bankAppUpdateField;

        /// <summary>
        /// A list of solutions to bank app fix requests.
        /// </summary>
        private TransmissionManifestBankAppFix[] bankAppFixField;

        /// <summary>
        /// A list of fee payment records to record in online archive.
        /// </summary>
        private TransmissionManifestFeePaymentRecord[] feePaymentRecordField;

        /// <summary>
        /// A check print record to record in the online archive.
        /// </summary>
        private TransmissionManifestCheckPrintRecord checkPrintRecordField;

        /// <summary>
        /// Mail messages to save or update in the online archive.
        /// </summary>
        private TransmissionManifestMail[] mailField;

        /// <summary>
        /// Any initial connection-related requests.
        /// </summary>
        private TransmissionManifestClientConnectRequest clientConnectRequestField;

        /// <summary>
        /// Any acknowledge processed codes requests.
        /// </summary>
        private TransmissionManifestProcessAckRequest processAckRequestField;

        /// <summary>
        /// Any error English resource file requests.
        /// </summary>
        private TransmissionManifestErrorEnglishRequest errorEnglishRequestField;

        /// <summary>
        /// Any message requests.
        /// </summary>
        private TransmissionManifestGetMessagesRequest getMessagesRequestField;

        /// <summary>
        /// GUID/UUID of the client product.
        /// </summary>
        private string xmitClientIdField;

        /// <summary>
        /// Name such as DT, SDT, UTS, UFTP.
        /// </summary>
        private string productField;

        /// <summary>
        /// Version of the product.
        /// </summary>
        private string productVersionField;

        /// <summary>
        /// Gets or sets a collection of return bundles.
        /// </summary>
        /// <value>The return bundle.</value>
        [XmlElement("ReturnBundle")]
        public TransmissionManifestReturnBundle[] ReturnBundle
        {
            get
            {
                return this.returnBundleField;
            }

            set
            {
                this.returnBundleField = value;
            }
        }

        /// <summary>
        /// Gets or sets the system snapshot.
        /// </summary>
        /// <value>The system snapshot.</value>
        public TransmissionManifestSystemSnapshot SystemSnapshot
        {
            get
            {
                return this.systemSnapshotField;
            }

            set
            {
                this.systemSnapshotField = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank apps to update.
        /// </summary>
        /// <value>The update bank app.</value>
        [XmlElement("BankAppUpdate")]
        public TransmissionManifestBankAppUpdate[] BankAppUpdate
        {
            get
            {
                return this.bankAppUpdateField;
            }

            set
            {
                this.bankAppUpdateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank apps to fix.
        /// </summary>
        /// <value>The fix bank app.</value>
        [XmlElement("BankAppFix")]
        public TransmissionManifestBankAppFix[] BankAppFix
        {
            get
            {
                return this.bankAppFixField;
            }

            set
            {
                this.bankAppFixField = value;
            }
        }

        /// <summary>
        /// Gets or sets the fee payment records.
        /// </summary>
        /// <value>The fee payment record.</value>
        [XmlElement("FeePaymentRecord")]
        public TransmissionManifestFeePaymentRecord[] FeePaymentRecord
        {
            get
            {
                return this.feePaymentRecordField;
            }

            set
            {
                this.feePaymentRecordField = value;
            }
        }

        /// <summary>
        /// Gets or sets the check print record.
        /// </summary>
        /// <value>The check print record.</value>
        public TransmissionManifestCheckPrintRecord CheckPrintRecord
        {
            get
            {
                return this.checkPrintRecordField;
            }

            set
            {
                this.checkPrintRecordField = value;
            }
        }

        /// <summary>
        /// Gets or sets the mail messages.
        /// </summary>
        /// <value>The mail.</value>
        [XmlElement("Mail")]
        public TransmissionManifestMail[] Mail
        {
            get
            {
                return this.mailField;
            }

            set
            {
                this.mailField = value;
            }
        }

        /// <summary>
        /// Gets or sets the client connect request.
        /// </summary>
        /// <value>The client connect request.</value>
        public TransmissionManifestClientConnectRequest ClientConnectRequest
        {
            get
            {
                return this.clientConnectRequestField;
            }

            set
            {
                this.clientConnectRequestField = value;
            }
        }

        /// <summary>
        /// Gets or sets the process ack request.
        /// </summary>
        /// <value>The process ack.</value>
        public TransmissionManifestProcessAckRequest ProcessAckRequest
        {
            get
            {
                return this.processAckRequestField;
            }

            set
            {
                this.processAckRequestField = value;
            }
        }

        /// <summary>
        /// Gets or sets the error english request.
        /// </summary>
        /// <value>The error english request.</value>
        public TransmissionManifestErrorEnglishRequest ErrorEnglishRequest
        {
            get
            {
                return this.errorEnglishRequestField;
            }

            set
            {
                this.errorEnglishRequestField = value;
            }
        }

        /// <summary>
        /// Gets or sets the get messages request.
        /// </summary>
        /// <value>The get messages request.</value>
        public TransmissionManifestGetMessagesRequest GetMessagesRequest
        {
            get
            {
                return this.getMessagesRequestField;
            }

            set
            {
                this.getMessagesRequestField = value;
            }
        }

        /// <summary>
        /// Gets or sets the GUID/UUID of the client product.
        /// </summary>
        /// <value>The xmit client id.</value>
        [XmlAttribute]
        public string XmitClientId
        {
            get
            {
                return this.xmitClientIdField;
            }

            set
            {
                this.xmitClientIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the client product.
        /// </summary>
        /// <value>The product.</value>
        [XmlAttribute]
        public string Product
        {
            get
            {
                return this.productField;
            }

            set
            {
                this.productField = value;
            }
        }

        /// <summary>
        /// Gets or sets the version of the client product.
        /// </summary>
        /// <value>The product version.</value>
        [XmlAttribute]
        public string ProductVersion
        {
            get
            {
                return this.productVersionField;
            }

            set
            {
                this.productVersionField = value;
            }
        }
    }

    /// <summary>
    /// A return bundle related to a single person or married couple.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundle
    {
        /// <summary>
        /// A collection of e-file elements, one per jurisdiction.
        /// </summary>
        private TransmissionManifestReturnBundleEFile[] eFileField;

        /// <summary>
        /// Changes made to the Taxpayer's return after signing.
        /// </summary>
        private TransmissionManifestReturnBundleDisclosureFlags disclosureFlagsField;

        /// <summary>
        /// Returns forms for the client to write back to its user file.
        /// </summary>
        private TransmissionManifestReturnBundleReturnExport returnExportField;

        /// <summary>
        /// Rows added to a table in the client product.
        /// </summary>
        private TransmissionManifestReturnBundleDBUpdate dBUpdateField;

        /// <summary>
        /// A J-File to be saved to the client file system.
        /// </summary>
        private TransmissionManifestReturnBundleJFile jFileField;

        /// <summary>
        /// SSN/SSIN/EIN identifying the Taxpayer (or married couple).
        /// </summary>
        private string tINField;

        /// <summary>
        /// Name of the Taxpayer (or married couple).
        /// </summary>
        private string nameField;

        /// <summary>
        /// That number used locally. SdT sends a ULID Guid.
        /// </summary>
        private string clientReturnIdField;

        /// <summary>
        /// Client's code that is about to be obsolete.
        /// </summary>
        private string clientReturnNameField;

        /// <summary>
        /// How the Server should treat this particular return.
        /// </summary>
        private ProcessingDirectiveType processingDirectiveField;

        /// <summary>
        /// Indicates whether the <see cref="ProcessingDirective"/> property is specified.
        /// </summary>
        private bool processingDirectiveFieldSpecified;

        /// <summary>
        /// 4-digit tax year the return applies to.
        /// </summary>
        private string taxYearField;

        /// <summary>
        /// 0-9.
        /// </summary>
        private string filingStatusField;

        /// <summary>
        /// Gets or sets a collection of e-file elements, one per jurisdiction.
        /// </summary>
        /// <value>The E file.</value>
        [XmlElement("EFile")]
        public TransmissionManifestReturnBundleEFile[] EFile
        {
            get
            {
                return this.eFileField;
            }

            set
            {
                this.eFileField = value;
            }
        }

        /// <summary>
        /// Gets or sets the disclosure flags.
        /// </summary>
        /// <value>The disclosure flags.</value>
        public TransmissionManifestReturnBundleDisclosureFlags DisclosureFlags
        {
            get
            {
                return this.disclosureFlagsField;
            }

            set
            {
                this.disclosureFlagsField = value;
            }
        }

        /// <summary>
        /// Gets or sets the return export.
        /// </summary>
        /// <value>The return export.</value>
        public TransmissionManifestReturnBundleReturnExport ReturnExport
        {
            get
            {
                return this.returnExportField;
            }

            set
            {
                this.returnExportField = value;
            }
        }

        /// <summary>
        /// Gets or sets the DB update.
        /// </summary>
        /// <value>The DB update.</value>
        public TransmissionManifestReturnBundleDBUpdate DBUpdate
        {
            get
            {
                return this.dBUpdateField;
            }

            set
            {
                this.dBUpdateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the J file.
        /// </summary>
        /// <value>The J file.</value>
        public TransmissionManifestReturnBundleJFile JFile
        {
            get
            {
                return this.jFileField;
            }

            set
            {
                this.jFileField = value;
            }
        }

        /// <summary>
        /// Gets or sets the TIN.
        /// </summary>
        /// <value>The TIN.</value>
        [XmlAttribute]
        public string TIN
        {
            get
            {
                return this.tINField;
            }

            set
            {
                this.tINField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute]
        public string Name
        {
            get
            {
                return this.nameField;
            }

            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the client return id.
        /// </summary>
        /// <value>The client return id.</value>
        [XmlAttribute]
        public string ClientReturnId
        {
            get
            {
                return this.clientReturnIdField;
            }

            set
            {
                this.clientReturnIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the client return.
        /// </summary>
        /// <value>The name of the client return.</value>
        [XmlAttribute]
        public string ClientReturnName
        {
            get
            {
                return this.clientReturnNameField;
            }

            set
            {
                this.clientReturnNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the processing directive.
        /// </summary>
        /// <value>The processing directive.</value>
        [XmlAttribute]
        public ProcessingDirectiveType ProcessingDirective
        {
            get
            {
                return this.processingDirectiveField;
            }

            set
            {
                this.processingDirectiveField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="ProcessingDirective"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool ProcessingDirectiveSpecified
        {
            get
            {
                return this.processingDirectiveFieldSpecified;
            }

            set
            {
                this.processingDirectiveFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the tax year.
        /// </summary>
        /// <value>The tax year.</value>
        [XmlAttribute]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }

            set
            {
                this.taxYearField = value;
            }
        }

        /// <summary>
        /// Gets or sets the filing status.
        /// </summary>
        /// <value>The filing status.</value>
        [XmlAttribute]
        public string FilingStatus
        {
            get
            {
                return this.filingStatusField;
            }

            set
            {
                this.filingStatusField = value;
            }
        }
    }

    /// <summary>
    /// E-File information for a jurisdiction's return.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFile
    {
        /// <summary>
        /// Collection of one version data element per item taken into account.
        /// </summary>
        private TransmissionManifestReturnBundleEFileVersion[] versionDataField;

        /// <summary>
        /// Collection of one Attachment element per attachment.
        /// </summary>
        private TransmissionManifestReturnBundleEFileAttachment[] attachmentField;

        /// <summary>
        /// Element that describes the bank app to be added.
        /// </summary>
        private TransmissionManifestReturnBundleEFileBankApp bankAppField;

        /// <summary>
        /// Element that describes the IRAL app to be added.
        /// </summary>
        private TransmissionManifestReturnBundleEFileIRALApp iRALAppField;

        /// <summary>
        /// Metadata on the return that the first e-filed including this one.
        /// </summary>
        private TransmissionManifestReturnBundleEFilePiggybackState piggybackStateField;

        /// <summary>
        /// Element describing the Taxpayer.
        /// </summary>
        private TransmissionManifestReturnBundleEFilePersons personsField;

        /// <summary>
        /// Container element for demographic data.
        /// </summary>
        private TransmissionManifestReturnBundleEFileDemographicInfo demographicInfoField;

        /// <summary>
        /// Unique ID per EFile element.
        /// </summary>
        private string clientEfileIdField;

        /// <summary>
        /// Unique ID per return; multiple efile atts may have same one of these jurisIdent.
        /// </summary>
        private string jurisdictionReturnIdField;

        /// <summary>
        /// What jurisdiction does this return apply to?
        /// </summary>
        private string jurisdictionField;

        /// <summary>
        /// 1040 is for TP, etc.
        /// </summary>
        private string returnTypeField;

        /// <summary>
        /// E, EZ, A, etc.
        /// </summary>
        private string returnSubTypeField;

        /// <summary>
        /// How file appears in the .PKG.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Clearwater, Cordova, etc.
        /// </summary>
        private string serviceCenterField;

        /// <summary>
        /// As a number 1-8 or 0. Represents 'EstPay1', etc.
        /// </summary>
        private byte periodField;

        /// <summary>
        /// Treasury direct deposit, paper check, MTS, etc.
        /// </summary>
        private string refundTypeField;

        /// <summary>
        /// U.S. dollars, 2 decimal places.
        /// </summary>
        private decimal refundAmountField;

        /// <summary>
        /// Indicates whether the <see cref="RefundAmount"/> property is specified.
        /// </summary>
        private bool refundAmountFieldSpecified;

        /// <summary>
        /// Generally, "107S", what the return process'd as when accepted.
        /// </summary>
        private string mainFormField;

        /// <summary>
        /// EFIN to submit the return under.
        /// </summary>
        private string eFINField;

        /// <summary>
        /// The transmitter's site code, not the client's. All our codes are 6 letters / digits.
        /// </summary>
        private string processingSiteCodeField;

        /// <summary>
        /// For returns that always include 1099-Rs, etc.
        /// </summary>
        private uint infoReturnCountField;

        /// <summary>
        /// Indicates whether the <see cref="InfoReturnCount"/> property is specified.
        /// </summary>
        private bool infoReturnCountFieldSpecified;

        /// <summary>
        /// A TP's Vol. 1, Sch/F's worksheet, etc. Security for client products.
        /// </summary>
        private bool unprotectedField;

        /// <summary>
        /// Indicates whether the <see cref="Unprotected"/> property is specified.
        /// </summary>
        private bool unprotectedFieldSpecified;

        /// <summary>
        /// Whether to create and register an Audit Shield container.
        /// </summary>
        private bool auditShieldField;

        /// <summary>
        /// Indicates whether the <see cref="AuditShield"/> property is specified.
        /// </summary>
        private bool auditShieldFieldSpecified;

        /// <summary>
        /// Gets or sets a collection of one version data element per item taken into account.
        /// </summary>
        /// <value>The version data.</value>
        [XmlArrayItem("Version", IsNullable = false)]
        public TransmissionManifestReturnBundleEFileVersion[] VersionData
        {
            get
            {
                return this.versionDataField;
            }

            set
            {
                this.versionDataField = value;
            }
        }

        /// <summary>
        /// Gets or sets a collection of one Attachment element per attachment.
        /// </summary>
        /// <value>The attachment.</value>
        [XmlElement("Attachment")]
        public TransmissionManifestReturnBundleEFileAttachment[] Attachment
        {
            get
            {
                return this.attachmentField;
            }

            set
            {
                this.attachmentField = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank app.
        /// </summary>
        /// <value>The bank app.</value>
        public TransmissionManifestReturnBundleEFileBankApp BankApp
        {
            get
            {
                return this.bankAppField;
            }

            set
            {
                this.bankAppField = value;
            }
        }

        /// <summary>
        /// Gets or sets the IRAL app.
        /// </summary>
        /// <value>The IRAL app.</value>
        public TransmissionManifestReturnBundleEFileIRALApp IRALApp
        {
            get
            {
                return this.iRALAppField;
            }

            set
            {
                this.iRALAppField = value;
            }
        }

        /// <summary>
        /// Gets or sets the piggyback state.
        /// </summary>
        /// <value>The piggyback state.</value>
        public TransmissionManifestReturnBundleEFilePiggybackState PiggybackState
        {
            get
            {
                return this.piggybackStateField;
            }

            set
            {
                this.piggybackStateField = value;
            }
        }

        /// <summary>
        /// Gets or sets the persons.
        /// </summary>
        /// <value>The persons.</value>
        public TransmissionManifestReturnBundleEFilePersons Persons
        {
            get
            {
                return this.personsField;
            }

            set
            {
                this.personsField = value;
            }
        }

        /// <summary>
        /// Gets or sets the demo data.
        /// </summary>
        /// <value>The demographic info.</value>
        public TransmissionManifestReturnBundleEFileDemographicInfo DemographicInfo
        {
            get
            {
                return this.demographicInfoField;
            }

            set
            {
                this.demographicInfoField = value;
            }
        }

        /// <summary>
        /// Gets or sets the efile guid.
        /// </summary>
        /// <value>The client efile id.</value>
        [XmlAttribute]
        public string ClientEfileId
        {
            get
            {
                return this.clientEfileIdField;
            }

            set
            {
                this.clientEfileIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the id/ref number from the other participant.
        /// </summary>
        /// <value>The jurisdiction return id.</value>
        [XmlAttribute]
        public string JurisdictionReturnId
        {
            get
            {
                return this.jurisdictionReturnIdField;
            }

            set
            {
                this.jurisdictionReturnIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the jurisdiction.
        /// </summary>
        /// <value>The jurisdiction.</value>
        [XmlAttribute]
        public string Jurisdiction
        {
            get
            {
                return this.jurisdictionField;
            }

            set
            {
                this.jurisdictionField = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the return.
        /// </summary>
        /// <value>The type of the return.</value>
        [XmlAttribute]
        public string ReturnType
        {
            get
            {
                return this.returnTypeField;
            }

            set
            {
                this.returnTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the return sub.
        /// </summary>
        /// <value>The type of the return sub.</value>
        [XmlAttribute]
        public string ReturnSubType
        {
            get
            {
                return this.returnSubTypeField;
            }

            set
            {
                this.returnSubTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the archive filename.
        /// </summary>
        /// <value>The archive filename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the service center.
        /// </summary>
        /// <value>The service center.</value>
        [XmlAttribute]
        public string ServiceCenter
        {
            get
            {
                return this.serviceCenterField;
            }

            set
            {
                this.serviceCenterField = value;
            }
        }

        /// <summary>
        /// Gets or sets the est pay period.
        /// </summary>
        /// <value>The period.</value>
        [XmlAttribute]
        public byte Period
        {
            get
            {
                return this.periodField;
            }

            set
            {
                this.periodField = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund type.
        /// </summary>
        /// <value>The type of the refund.</value>
        [XmlAttribute]
        public string RefundType
        {
            get
            {
                return this.refundTypeField;
            }

            set
            {
                this.refundTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount of the refund.</value>
        [XmlAttribute]
        public decimal RefundAmount
        {
            get
            {
                return this.refundAmountField;
            }

            set
            {
                this.refundAmountField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="RefundAmount"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool RefundAmountSpecified
        {
            get
            {
                return this.refundAmountFieldSpecified;
            }

            set
            {
                this.refundAmountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the main form.
        /// </summary>
        /// <value>The main form.</value>
        [XmlAttribute]
        public string MainForm
        {
            get
            {
                return this.mainFormField;
            }

            set
            {
                this.mainFormField = value;
            }
        }

        /// <summary>
        /// Gets or sets the electronic filer identification number.
        /// </summary>
        /// <value>The EFIN.</value>
        [XmlAttribute]
        public string EFIN
        {
            get
            {
                return this.eFINField;
            }

            set
            {
                this.eFINField = value;
            }
        }

        /// <summary>
        /// Gets or sets the processing site code.
        /// </summary>
        /// <value>The processing site code.</value>
        [XmlAttribute]
        public string ProcessingSiteCode
        {
            get
            {
                return this.processingSiteCodeField;
            }

            set
            {
                this.processingSiteCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the info return count.
        /// </summary>
        /// <value>The info return count.</value>
        [XmlAttribute]
        public uint InfoReturnCount
        {
            get
            {
                return this.infoReturnCountField;
            }

            set
            {
                this.infoReturnCountField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="InfoReturnCount"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool InfoReturnCountSpecified
        {
            get
            {
                return this.infoReturnCountFieldSpecified;
            }

            set
            {
                this.infoReturnCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Unprotected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if unprotected; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute]
        public bool Unprotected
        {
            get
            {
                return this.unprotectedField;
            }

            set
            {
                this.unprotectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="Unprotected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool UnprotectedSpecified
        {
            get
            {
                return this.unprotectedFieldSpecified;
            }

            set
            {
                this.unprotectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [audit shield].
        /// </summary>
        /// <value><c>true</c> if [audit shield]; otherwise, <c>false</c>.</value>
        [XmlAttribute]
        public bool AuditShield
        {
            get
            {
                return this.auditShieldField;
            }

            set
            {
                this.auditShieldField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="AuditShield"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool AuditShieldSpecified
        {
            get
            {
                return this.auditShieldFieldSpecified;
            }

            set
            {
                this.auditShieldFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets the efile guid as a <see cref="Guid"/> class.
        /// </summary>
        /// <value>A <see cref="Guid"/> object.</value>
        [XmlIgnore]
        public Guid EFileGUIDasGUID
        {
            get
            {
                return new Guid(this.ClientEfileId);
            }
        }

        /// <summary>
        /// Gets the efile guid as a UTS formatted GUID.
        /// </summary>
        /// <value>A <see cref="string"/> object.</value>
        [XmlIgnore]
        public string EFileGUIDasUTSGUID
        {
            get
            {
                var g = new Guid(this.ClientEfileId);
                return g.ToString("N");
            }
        }
    }

    /// <summary>
    /// Version information for either a file's hash, or the version of an exe or dll.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFileVersion
    {
        /// <summary>
        /// Usually File or ExeOrDll.
        /// </summary>
        private VersionDataType typeField;

        /// <summary>
        /// What this element describes, such as temppipgenieapp.dll or Cordova.
        /// </summary>
        private string nameField;

        /// <summary>
        /// Hex if a File, 4-part version number if ExeOrDll.
        /// </summary>
        private string versionField;

        /// <summary>
        /// If given, when this file appears in the .PKG, this is its new name.
        /// </summary>
        private string fileNameField;

        /// <summary>
        /// Whether this File element should remain unprotected in later piggybacks.
        /// </summary>
        private bool unprotectedField;

        /// <summary>
        /// Indicates whether the <see cref="Unprotected"/> property is specified.
        /// </summary>
        private bool unprotectedFieldSpecified;

        /// <summary>
        /// Gets or sets the type of item to be described.
        /// </summary>
        /// <value>The type.</value>
        [XmlAttribute]
        public VersionDataType Type
        {
            get
            {
                return this.typeField;
            }

            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the item's name.
        /// </summary>
        /// <value>The name.</value>
        [XmlAttribute]
        public string Name
        {
            get
            {
                return this.nameField;
            }

            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the hash value or version number.
        /// </summary>
        /// <value>The version.</value>
        [XmlAttribute]
        public string Version
        {
            get
            {
                return this.versionField;
            }

            set
            {
                this.versionField = value;
            }
        }

        /// <summary>
        /// Gets or sets the given new name for this item.
        /// </summary>
        /// <value>The name of the file.</value>
        [XmlAttribute]
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }

            set
            {
                this.fileNameField = value;
            }
        }

        /// <summary>
        /// Leave file unencrypted in the Validation System? File security.
        /// </summary>
        /// <value>
        ///  <c>true</c> if unprotected; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute]
        public bool Unprotected
        {
            get
            {
                return this.unprotectedField;
            }

            set
            {
                this.unprotectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="Unprotected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool UnprotectedSpecified
        {
            get
            {
                return this.unprotectedFieldSpecified;
            }

            set
            {
                this.unprotectedFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Attached files, such as W-2s and 8453s.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFileAttachment
    {
        /// <summary>
        /// Name of the attached file as written to the Transmission Manifest File.
        /// </summary>
        private string filenameField;

        /// <summary>
        /// How it will be named inside the archive on the server.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// The text inside of the element or the base64Encoded byte[] array.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Gets or sets the written filename.
        /// </summary>
        /// <value>The filename.</value>
        [XmlAttribute]
        public string Filename
        {
            get
            {
                return this.filenameField;
            }

            set
            {
                this.filenameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename withing the client's .PKG archive.
        /// </summary>
        /// <value>The name of the archive file.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the base64Encoded contents of the file.
        /// </summary>
        /// <value>The value.</value>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// For supplying bank app data.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFileBankApp
    {
        /// <summary>
        /// ID of this bank app from within the client product.
        /// </summary>
        private string clientBankAppIdField;

        /// <summary>
        /// Name of the financial institution.
        /// </summary>
        private string bankNameField;

        /// <summary>
        /// Name to give it within the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// A support field for a control of the same name.
        /// </summary>
        private decimal dollarTotalField;

        /// <summary>
        /// Indicates whether the <see cref="DollarTotal"/> property is specified.
        /// </summary>
        private bool dollarTotalFieldSpecified;

        /// <summary>
        /// Under category K of app.
        /// </summary>
        private decimal taxPrepFee_ExpectedField;

        /// <summary>
        /// Indicates whether the <see cref="TaxPrepFee_Expected"/> property is specified.
        /// </summary>
        private bool taxPrepFee_ExpectedFieldSpecified;

        /// <summary>
        /// Under category L of app.
        /// </summary>
        private decimal docFee_ExpectedField;

        /// <summary>
        /// Indicates whether the <see cref="DocFee_Expected"/> property is specified.
        /// </summary>
        private bool docFee_ExpectedFieldSpecified;

        /// <summary>
        /// Under category M of app.
        /// </summary>
        private decimal eFileFee_ExpectedField;

        /// <summary>
        /// Indicates whether the <see cref="EFileFee_Expected"/> property is specified.
        /// </summary>
        private bool eFileFee_ExpectedFieldSpecified;

        /// <summary>
        /// Under category O of app.
        /// </summary>
        private decimal transmitterAddOnFee_ExpectedField;

        /// <summary>
        /// Indicates whether the <see cref="TransmitterAddOnFee_Expected"/> property is specified.
        /// </summary>
        private bool transmitterAddOnFee_ExpectedFieldSpecified;

        /// <summary>
        /// Under category N of app (or maybe NPC).
        /// </summary>
        private decimal serviceBureauFee_ExpectedField;

        /// <summary>
        /// Indicates whether the <see cref="ServiceBureauFee_Expected"/> property is specified.
        /// </summary>
        private bool serviceBureauFee_ExpectedFieldSpecified;

        /// <summary>
        /// The app as a plaintext XML string.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Gets or sets the bank app id.
        /// </summary>
        /// <value>The client bank app id.</value>
        [XmlAttribute]
        public string ClientBankAppId
        {
            get
            {
                return this.clientBankAppIdField;
            }

            set
            {
                this.clientBankAppIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the bank.
        /// </summary>
        /// <value>The name of the bank.</value>
        [XmlAttribute]
        public string BankName
        {
            get
            {
                return this.bankNameField;
            }

            set
            {
                this.bankNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the archive file.
        /// </summary>
        /// <value>The name of the archive file.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the dollar total.
        /// </summary>
        /// <value>The dollar total.</value>
        [XmlAttribute]
        public decimal DollarTotal
        {
            get
            {
                return this.dollarTotalField;
            }

            set
            {
                this.dollarTotalField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="DollarTotal"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool DollarTotalSpecified
        {
            get
            {
                return this.dollarTotalFieldSpecified;
            }

            set
            {
                this.dollarTotalFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the tax prep fee expected.
        /// </summary>
        /// <value>The tax prep fee_ expected.</value>
        [XmlAttribute]
        public decimal TaxPrepFee_Expected
        {
            get
            {
                return this.taxPrepFee_ExpectedField;
            }

            set
            {
                this.taxPrepFee_ExpectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="TaxPrepFee_Expected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool TaxPrepFee_ExpectedSpecified
        {
            get
            {
                return this.taxPrepFee_ExpectedFieldSpecified;
            }

            set
            {
                this.taxPrepFee_ExpectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the doc fee expected.
        /// </summary>
        /// <value>The doc fee_ expected.</value>
        [XmlAttribute]
        public decimal DocFee_Expected
        {
            get
            {
                return this.docFee_ExpectedField;
            }

            set
            {
                this.docFee_ExpectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="DocFee_Expected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool DocFee_ExpectedSpecified
        {
            get
            {
                return this.docFee_ExpectedFieldSpecified;
            }

            set
            {
                this.docFee_ExpectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the e file fee expected.
        /// </summary>
        /// <value>The e file fee_ expected.</value>
        [XmlAttribute]
        public decimal EFileFee_Expected
        {
            get
            {
                return this.eFileFee_ExpectedField;
            }

            set
            {
                this.eFileFee_ExpectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="EFileFee_Expected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool EFileFee_ExpectedSpecified
        {
            get
            {
                return this.eFileFee_ExpectedFieldSpecified;
            }

            set
            {
                this.eFileFee_ExpectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the transmitter add on fee expected.
        /// </summary>
        /// <value>The transmitter add on fee_ expected.</value>
        [XmlAttribute]
        public decimal TransmitterAddOnFee_Expected
        {
            get
            {
                return this.transmitterAddOnFee_ExpectedField;
            }

            set
            {
                this.transmitterAddOnFee_ExpectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="TransmitterAddOnFee_Expected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool TransmitterAddOnFee_ExpectedSpecified
        {
            get
            {
                return this.transmitterAddOnFee_ExpectedFieldSpecified;
            }

            set
            {
                this.transmitterAddOnFee_ExpectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the service bureau fee expected.
        /// </summary>
        /// <value>The service bureau fee_ expected.</value>
        [XmlAttribute]
        public decimal ServiceBureauFee_Expected
        {
            get
            {
                return this.serviceBureauFee_ExpectedField;
            }

            set
            {
                this.serviceBureauFee_ExpectedField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="ServiceBureauFee_Expected"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool ServiceBureauFee_ExpectedSpecified
        {
            get
            {
                return this.serviceBureauFee_ExpectedFieldSpecified;
            }

            set
            {
                this.serviceBureauFee_ExpectedFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of the element as plain text.
        /// </summary>
        /// <value>The value.</value>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// To attach IRAL applications to a return.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFileIRALApp
    {
        /// <summary>
        /// The name that this IRALApplications file is known by inside the .PKG.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// The plain-text version of the IRALApplications file.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Gets or sets the new filename for the archive.
        /// </summary>
        /// <value>The name of the archive file.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the plaintext contents of the file.
        /// </summary>
        /// <value>The value.</value>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// For running piggyback returns, no alt states accepted yet.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFilePiggybackState
    {
        /// <summary>
        /// To find the return on PipAcK when the block completes.
        /// </summary>
        private string clientEfileIdField;

        /// <summary>
        /// Whose refund the amount is.
        /// </summary>
        private string jurisdictionField;

        /// <summary>
        /// Direct deposit, etc.
        /// </summary>
        private string refundTypeField;

        /// <summary>
        /// State's refund amount.
        /// </summary>
        private decimal refundAmountField;

        /// <summary>
        /// Indicates whether the <see cref="RefundAmount"/> property is specified.
        /// </summary>
        private bool refundAmountFieldSpecified;

        /// <summary>
        /// Gets or sets the efile id of the first submitted.
        /// </summary>
        /// <value>The client efile id.</value>
        [XmlAttribute]
        public string ClientEfileId
        {
            get
            {
                return this.clientEfileIdField;
            }

            set
            {
                this.clientEfileIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the jurisdiction the refund is owed by.
        /// </summary>
        /// <value>The jurisdiction.</value>
        [XmlAttribute]
        public string Jurisdiction
        {
            get
            {
                return this.jurisdictionField;
            }

            set
            {
                this.jurisdictionField = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund type.
        /// </summary>
        /// <value>The type of the refund.</value>
        [XmlAttribute]
        public string RefundType
        {
            get
            {
                return this.refundTypeField;
            }

            set
            {
                this.refundTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the refund amount.
        /// </summary>
        /// <value>The amount of the refund.</value>
        [XmlAttribute]
        public decimal RefundAmount
        {
            get
            {
                return this.refundAmountField;
            }

            set
            {
                this.refundAmountField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="RefundAmount"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool RefundAmountSpecified
        {
            get
            {
                return this.refundAmountFieldSpecified;
            }

            set
            {
                this.refundAmountFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// To supply the names of the people rather than their demographic data.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFilePersons
    {
        /// <summary>
        /// Whether this person is a TP, SP, DC1, etc.
        /// </summary>
        private string personIDField;

        /// <summary>
        /// Person's first name.
        /// </summary>
        private string firstNameField;

        /// <summary>
        /// Person's middle initial, if any.
        /// </summary>
        private string miField;

        /// <summary>
        /// Person's last name.
        /// </summary>
        private string lastNameField;

        /// <summary>
        /// Must equal the PERSON's SSN.
        /// </summary>
        private string sSNEIN2Field;

        /// <summary>
        /// If supplied, indicates this is the TP and a SP's info.
        /// </summary>
        private string personID2Field;

        /// <summary>
        /// Same as first but for 'PersonID2'.
        /// </summary>
        private string firstName2Field;

        /// <summary>
        /// Same as MI but for 'PersonID2'.
        /// </summary>
        private string mI2Field;

        /// <summary>
        /// Same as last but for 'PersonID2'.
        /// </summary>
        private string lastName2Field;

        /// <summary>
        /// Gets or sets a value indicating who this person is.
        /// </summary>
        /// <value>The person ID.</value>
        [XmlAttribute]
        public string PersonID
        {
            get
            {
                return this.personIDField;
            }

            set
            {
                this.personIDField = value;
            }
        }

        /// <summary>
        /// Gets or sets the person's first name.
        /// </summary>
        /// <value>The first name.</value>
        [XmlAttribute]
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }

            set
            {
                this.firstNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the person's middle initial.
        /// </summary>
        /// <value>The MI.</value>
        [XmlAttribute]
        public string MI
        {
            get
            {
                return this.miField;
            }

            set
            {
                this.miField = value;
            }
        }

        /// <summary>
        /// Gets or sets the person's last name.
        /// </summary>
        /// <value>The last name.</value>
        [XmlAttribute]
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }

            set
            {
                this.lastNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the SSN or EIN for the sp.
        /// </summary>
        /// <value>The SSNEIN2.</value>
        [XmlAttribute]
        public string SSNEIN2
        {
            get
            {
                return this.sSNEIN2Field;
            }

            set
            {
                this.sSNEIN2Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the second person's ID.
        /// </summary>
        /// <value>The person ID2.</value>
        [XmlAttribute]
        public string PersonID2
        {
            get
            {
                return this.personID2Field;
            }

            set
            {
                this.personID2Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the sp's first name.
        /// </summary>
        /// <value>The first name2.</value>
        [XmlAttribute]
        public string FirstName2
        {
            get
            {
                return this.firstName2Field;
            }

            set
            {
                this.firstName2Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the sp's MI.
        /// </summary>
        /// <value>The MI2.</value>
        [XmlAttribute]
        public string MI2
        {
            get
            {
                return this.mI2Field;
            }

            set
            {
                this.mI2Field = value;
            }
        }

        /// <summary>
        /// Gets or sets the sp's last name.
        /// </summary>
        /// <value>The last name2.</value>
        [XmlAttribute]
        public string LastName2
        {
            get
            {
                return this.lastName2Field;
            }

            set
            {
                this.lastName2Field = value;
            }
        }
    }

    /// <summary>
    /// Details on the system and user environment, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestSystemSnapshot
    {
        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A bank app to update, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestBankAppUpdate
    {
        /// <summary>
        /// The ID of this bank app from within the client product.
        /// </summary>
        private string clientBankAppIdField;

        /// <summary>
        /// The name of the bank.
        /// </summary>
        private string bankNameField;

        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets the ID of this bank app from within the client product.
        /// </summary>
        /// <value>The ClientBankAppId.</value>
        [XmlAttribute]
        public string ClientBankAppId
        {
            get
            {
                return this.clientBankAppIdField;
            }

            set
            {
                this.clientBankAppIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the bank.
        /// </summary>
        /// <value>The BankName.</value>
        [XmlAttribute]
        public string BankName
        {
            get
            {
                return this.bankNameField;
            }

            set
            {
                this.bankNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A solution to a bank app fix request, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestBankAppFix
    {
        /// <summary>
        /// The ID of this bank app from within the client product.
        /// </summary>
        private string clientBankAppIdField;

        /// <summary>
        /// The name of the bank.
        /// </summary>
        private string bankNameField;

        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets the ID of this bank app from within the client product.
        /// </summary>
        /// <value>The ClientBankAppId.</value>
        [XmlAttribute]
        public string ClientBankAppId
        {
            get
            {
                return this.clientBankAppIdField;
            }

            set
            {
                this.clientBankAppIdField = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the bank.
        /// </summary>
        /// <value>The BankName.</value>
        [XmlAttribute]
        public string BankName
        {
            get
            {
                return this.bankNameField;
            }

            set
            {
                this.bankNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A fee payment record to record in the online archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestFeePaymentRecord
    {
        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A check print record to record in the online archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestCheckPrintRecord
    {
        /// <summary>
        /// The name of the bank.
        /// </summary>
        private string bankNameField;

        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets the name of the bank.
        /// </summary>
        /// <value>The BankName.</value>
        [XmlAttribute]
        public string BankName
        {
            get
            {
                return this.bankNameField;
            }

            set
            {
                this.bankNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A mail message to save or update in the online archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestMail
    {
        /// <summary>
        /// The EFINs the message is sent to.
        /// </summary>
        private string[] toEFINField;

        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets the EFINs the message is sent to.
        /// </summary>
        /// <value>The ToEFIN.</value>
        [XmlElement("ToEFIN")]
        public string[] ToEFIN
        {
            get
            {
                return this.toEFINField;
            }

            set
            {
                this.toEFINField = value;
            }
        }

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// An initial connection-related request.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestClientConnectRequest
    {
    }

    /// <summary>
    /// An acknowledge processed codes request.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestProcessAckRequest
    {
    }

    /// <summary>
    /// An error English resource file request.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestErrorEnglishRequest
    {
    }

    /// <summary>
    /// A message request.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestGetMessagesRequest
    {
    }

    /// <summary>
    /// Changes made to the Taxpayer's return after signing, one flag per disclosure.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleDisclosureFlags
    {
        /// <summary>
        /// Whether the e-file is destined for direct deposit.
        /// </summary>
        private bool bankField;

        /// <summary>
        /// Whether audit shield is accepted.
        /// </summary>
        private bool auditShieldField;

        /// <summary>
        /// Whether fee collect is accepted.
        /// </summary>
        private bool feeCollectField;

        /// <summary>
        /// Whether the e-file is destined for a check printing facility.
        /// </summary>
        private bool regionalOfficeField;

        /// <summary>
        /// Gets or sets whether the e-file is destined for direct deposit.
        /// </summary>
        /// <value>The Bank.</value>
        [XmlAttribute]
        public bool Bank
        {
            get
            {
                return this.bankField;
            }

            set
            {
                this.bankField = value;
            }
        }

        /// <summary>
        /// Gets or sets whether audit shield is accepted.
        /// </summary>
        /// <value>The AuditShield.</value>
        [XmlAttribute]
        public bool AuditShield
        {
            get
            {
                return this.auditShieldField;
            }

            set
            {
                this.auditShieldField = value;
            }
        }

        /// <summary>
        /// Gets or sets whether fee collect is accepted.
        /// </summary>
        /// <value>The FeeCollect.</value>
        [XmlAttribute]
        public bool FeeCollect
        {
            get
            {
                return this.feeCollectField;
            }

            set
            {
                this.feeCollectField = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the e-file is destined for a check printing facility.
        /// </summary>
        /// <value>The RegionalOffice.</value>
        [XmlAttribute]
        public bool RegionalOffice
        {
            get
            {
                return this.regionalOfficeField;
            }

            set
            {
                this.regionalOfficeField = value;
            }
        }
    }

    /// <summary>
    /// Forms for the client to write back to its user file, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleReturnExport
    {
        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// Rows added to a table in the client product, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleDBUpdate
    {
        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// A J-File to be saved to the client file system, stored as a file in the archive.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleJFile
    {
        /// <summary>
        /// How the file is named inside the archive.
        /// </summary>
        private string archiveFilenameField;

        /// <summary>
        /// Gets or sets how the file is named inside the archive.
        /// </summary>
        /// <value>The ArchiveFilename.</value>
        [XmlAttribute]
        public string ArchiveFilename
        {
            get
            {
                return this.archiveFilenameField;
            }

            set
            {
                this.archiveFilenameField = value;
            }
        }
    }

    /// <summary>
    /// Summary of the taxpayer and the return.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class TransmissionManifestReturnBundleEFileDemographicInfo
    {
        /// <summary>
        /// The taxpayer's TIN.
        /// </summary>
        private string tINField;

        /// <summary>
        /// The spouse's TIN.
        /// </summary>
        private string spouseTINField;

        /// <summary>
        /// The taxpayer's name.
        /// </summary>
        private string taxPayerNameField;

        /// <summary>
        /// The spouse's name.
        /// </summary>
        private string spouseNameField;

        /// <summary>
        /// The last time the return was edited.
        /// </summary>
        private DateTime lastTimeReturnEditedField;

        /// <summary>
        /// The preparation fees.
        /// </summary>
        private float prepFeesField;

        /// <summary>
        /// Indicates whether the <see cref="PrepFees"/> property is specified.
        /// </summary>
        private bool prepFeesFieldSpecified;

        /// <summary>
        /// How the refund is paid out.
        /// </summary>
        private DisbursementClassType disbursementClassField;

        /// <summary>
        /// Indicates whether the <see cref="DisbursementClass"/> property is specified.
        /// </summary>
        private bool disbursementClassFieldSpecified;

        /// <summary>
        /// The DCN.
        /// </summary>
        private string dCNField;

        /// <summary>
        /// The number of dependents.
        /// </summary>
        private int dependentCountField;

        /// <summary>
        /// Indicates whether the <see cref="DependentCount"/> property is specified.
        /// </summary>
        private bool dependentCountFieldSpecified;

        /// <summary>
        /// The kind of extension.
        /// </summary>
        private ExtensionTypeType extensionTypeField;

        /// <summary>
        /// Indicates whether the <see cref="ExtensionType"/> property is specified.
        /// </summary>
        private bool extensionTypeFieldSpecified;

        /// <summary>
        /// The EIC amount.
        /// </summary>
        private int eICAmountField;

        /// <summary>
        /// Indicates whether the <see cref="EICAmount"/> property is specified.
        /// </summary>
        private bool eICAmountFieldSpecified;

        /// <summary>
        /// The federal refund.
        /// </summary>
        private int federalRefundField;

        /// <summary>
        /// Indicates whether the <see cref="FederalRefund"/> property is specified.
        /// </summary>
        private bool federalRefundFieldSpecified;

        /// <summary>
        /// The state refund.
        /// </summary>
        private int stateRefundField;

        /// <summary>
        /// Indicates whether the <see cref="StateRefund"/> property is specified.
        /// </summary>
        private bool stateRefundFieldSpecified;

        /// <summary>
        /// Gets or sets the taxpayer's TIN.
        /// </summary>
        /// <value>The TIN.</value>
        [XmlAttribute]
        public string TIN
        {
            get
            {
                return this.tINField;
            }

            set
            {
                this.tINField = value;
            }
        }

        /// <summary>
        /// Gets or sets the spouse's TIN.
        /// </summary>
        /// <value>The SpouseTIN.</value>
        [XmlAttribute]
        public string SpouseTIN
        {
            get
            {
                return this.spouseTINField;
            }

            set
            {
                this.spouseTINField = value;
            }
        }

        /// <summary>
        /// Gets or sets the taxpayer's name.
        /// </summary>
        /// <value>The TaxPayerName.</value>
        [XmlAttribute]
        public string TaxPayerName
        {
            get
            {
                return this.taxPayerNameField;
            }

            set
            {
                this.taxPayerNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the spouse's name.
        /// </summary>
        /// <value>The SpouseName.</value>
        [XmlAttribute]
        public string SpouseName
        {
            get
            {
                return this.spouseNameField;
            }

            set
            {
                this.spouseNameField = value;
            }
        }

        /// <summary>
        /// Gets or sets the last time the return was edited.
        /// </summary>
        /// <value>The LastTimeReturnEdited.</value>
        [XmlAttribute]
        public DateTime LastTimeReturnEdited
        {
            get
            {
                return this.lastTimeReturnEditedField;
            }

            set
            {
                this.lastTimeReturnEditedField = value;
            }
        }

        /// <summary>
        /// Gets or sets the preparation fees.
        /// </summary>
        /// <value>The PrepFees.</value>
        [XmlAttribute]
        public float PrepFees
        {
            get
            {
                return this.prepFeesField;
            }

            set
            {
                this.prepFeesField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="PrepFees"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool PrepFeesSpecified
        {
            get
            {
                return this.prepFeesFieldSpecified;
            }

            set
            {
                this.prepFeesFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets how the refund is paid out.
        /// </summary>
        /// <value>The DisbursementClass.</value>
        [XmlAttribute]
        public DisbursementClassType DisbursementClass
        {
            get
            {
                return this.disbursementClassField;
            }

            set
            {
                this.disbursementClassField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="DisbursementClass"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool DisbursementClassSpecified
        {
            get
            {
                return this.disbursementClassFieldSpecified;
            }

            set
            {
                this.disbursementClassFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the DCN.
        /// </summary>
        /// <value>The DCN.</value>
        [XmlAttribute]
        public string DCN
        {
            get
            {
                return this.dCNField;
            }

            set
            {
                this.dCNField = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of dependents.
        /// </summary>
        /// <value>The DependentCount.</value>
        [XmlAttribute]
        public int DependentCount
        {
            get
            {
                return this.dependentCountField;
            }

            set
            {
                this.dependentCountField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="DependentCount"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool DependentCountSpecified
        {
            get
            {
                return this.dependentCountFieldSpecified;
            }

            set
            {
                this.dependentCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the kind of extension.
        /// </summary>
        /// <value>The ExtensionType.</value>
        [XmlAttribute]
        public ExtensionTypeType ExtensionType
        {
            get
            {
                return this.extensionTypeField;
            }

            set
            {
                this.extensionTypeField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="ExtensionType"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool ExtensionTypeSpecified
        {
            get
            {
                return this.extensionTypeFieldSpecified;
            }

            set
            {
                this.extensionTypeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the EIC amount.
        /// </summary>
        /// <value>The EICAmount.</value>
        [XmlAttribute]
        public int EICAmount
        {
            get
            {
                return this.eICAmountField;
            }

            set
            {
                this.eICAmountField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="EICAmount"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool EICAmountSpecified
        {
            get
            {
                return this.eICAmountFieldSpecified;
            }

            set
            {
                this.eICAmountFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the federal refund.
        /// </summary>
        /// <value>The FederalRefund.</value>
        [XmlAttribute]
        public int FederalRefund
        {
            get
            {
                return this.federalRefundField;
            }

            set
            {
                this.federalRefundField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="FederalRefund"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool FederalRefundSpecified
        {
            get
            {
                return this.federalRefundFieldSpecified;
            }

            set
            {
                this.federalRefundFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets the state refund.
        /// </summary>
        /// <value>The StateRefund.</value>
        [XmlAttribute]
        public int StateRefund
        {
            get
            {
                return this.stateRefundField;
            }

            set
            {
                this.stateRefundField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="StateRefund"/>
        /// property is specified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if specified; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool StateRefundSpecified
        {
            get
            {
                return this.stateRefundFieldSpecified;
            }

            set
            {
                this.stateRefundFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// The kind of item a version entry describes.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    public enum VersionDataType
    {
        /// <summary>
        /// Invalid or unknown type.
        /// </summary>
        Unknown,

        /// <summary>
        /// A file used to create the e-file.
        /// </summary>
        File,

        /// <summary>
        /// An exe or dll used to create the e-file.
        /// </summary>
        ExeOrDll
    }

    /// <summary>
    /// How the Server should treat a return.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    public enum ProcessingDirectiveType
    {
        /// <summary>
        /// Process the return as usual.
        /// </summary>
        Normal
    }

    /// <summary>
    /// How a refund is paid out.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    public enum DisbursementClassType
    {
        /// <summary>
        /// Invalid or unknown type.
        /// </summary>
        Unknown,

        /// <summary>
        /// A printed check.
        /// </summary>
        Check,

        /// <summary>
        /// A direct deposit.
        /// </summary>
        DirectDeposit
    }

    /// <summary>
    /// The kind of extension filed.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    public enum ExtensionTypeType
    {
        /// <summary>
        /// Invalid or unknown type.
        /// </summary>
        Unknown,

        /// <summary>
        /// An individual extension.
        /// </summary>
        Individual,

        /// <summary>
        /// A business extension.
        /// </summary>
        Business
    }
}
