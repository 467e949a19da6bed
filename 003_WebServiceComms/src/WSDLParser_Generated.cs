using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;

namespace Sollavo.Efc.Comm.WebServiceComms {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EFileResponseAckEFile {
        
        [System.Xml.Serialization.XmlElementAttribute("EFileAck", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckEFileEFileAck[] EFileAck;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EFileGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DebtCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EICIndicator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingSite;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseAckEFileEFileAck {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EFileAckData;
        
        [System.Xml.Serialization.XmlElementAttribute("Error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckEFileEFileAckError[] Error;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AckGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime AckDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PINIndicator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PINDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DebtCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateAbbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RefundAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SSNEIN;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AcceptanceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberofErrors;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentAckLiteral;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DOBValidityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SOCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatePacket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EICIndicator;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseAckEFileEFileAckError {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fkErrorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Form;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Occurrence;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OccurrenceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Severity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeveritySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Range;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RowOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RowOffsetSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ColumnOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnOffsetSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomDesc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string XPath;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Desc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EFileResponseAckBankApp {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAppAck", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankAppBankAppAck[] BankAppAck;
        
        [System.Xml.Serialization.XmlElementAttribute("Disbursement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankAppDisbursement[] Disbursement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AckGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankAppGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal IRSPayment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IRSPaymentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime IRSPaymentDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IRSPaymentDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal StatePayment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatePaymentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatePaymentDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatePaymentDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal DocFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DocFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocFee_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EFileFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EFileFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EFileFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EFileFee_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TaxPrepFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPrepFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TaxPrepFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPrepFee_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ServiceBureauFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceBureauFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ServiceBureauFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceBureauFee_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TransmitterAddOnFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransmitterAddOnFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TransmitterAddOnFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransmitterAddOnFee_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EROFee_Actual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EROFee_ActualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EROFee_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EROFee_DateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseAckBankAppBankAppAck {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAppError", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankAppBankAppAckBankAppError[] BankAppError;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AckGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseAckBankAppBankAppAckBankAppError {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomDesc;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fkErrorCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseAckBankAppDisbursement {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisbursementGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CheckNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DisbursementDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisbursementDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Authorization;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal DisbursementAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisbursementAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AccountFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TaxPrepFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPrepFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EfileFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EfileFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal StateRACFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateRACFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Transmitterfee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransmitterfeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal DocPrepFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocPrepFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ServiceBureauFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceBureauFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Debt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebtSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal OtherDebt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherDebtSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal IRSPayment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IRSPaymentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ClearDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisbursementType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SSN;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RALFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RALFeeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AuditShield;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuditShieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TechAccessFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TechAccessFeeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseClientConnectResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Registration", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseClientConnectResponseRegistration[] Registration;
        
        [System.Xml.Serialization.XmlElementAttribute("EFINEnrollment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseClientConnectResponseEFINEnrollment[] EFINEnrollment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseClientConnectResponseRegistration {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Product;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RegisteredType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseClientConnectResponseEFINEnrollment {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EFIN;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Bank;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocPrepFeeRAL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocPrepFeeERC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransmitterAddOnFeeRAL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransmitterAddOnFeeERC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceBureauFee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceBureauName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnrollmentStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EnrollmentStatusDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnrollmentStatusDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FEECOLLECT_OK;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RAL_OK;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AUDITSHIELD_OK;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ext_AuditShield_OK;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlexiAddonFed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlexiAddonState;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseErrorEnglishResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("English", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseErrorEnglishResponseEnglish[] English;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseErrorEnglishResponseEnglish {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pkERRORCODE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnglishDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ref;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseFileChecksResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CheckUpdated", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseFileChecksResponseCheckUpdated[] CheckUpdated;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseFileChecksResponseCheckUpdated {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseFileReturnResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("EFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckEFile[] EFile;
        
        [System.Xml.Serialization.XmlElementAttribute("BankApp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankApp[] BankApp;
        
        [System.Xml.Serialization.XmlElementAttribute("IRALApp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckIRALApp[] IRALApp;
        
        [System.Xml.Serialization.XmlElementAttribute("BenkEnrollment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankEnrollment[] BenkEnrollment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseGetChecksResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Check", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseGetChecksResponseCheck[] Check;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseGetChecksResponseCheck {

        [System.Xml.Serialization.XmlElementAttribute("CheckAck", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseGetChecksResponseCheckCheckAck[] CheckAck;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorrowerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckGUID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankAppGUID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CheckDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Authorization;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Payment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxPrepFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EfileFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ERODebt;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateRACFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Transmitterfee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Financed;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrepaidFinanceCharge;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalRAL;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EROBank;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AnnualRate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedIRSPayment;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedIRSPaymentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Debt;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceBureauFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IRSPayment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Verification;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrintCenter;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string District;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Office;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ClearDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClearAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrevCheckAmt;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalRecordType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IPPFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EFIN;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DCN;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EROName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceBureauName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SSN;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecondaryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxpayerAddress;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxpayerCityStateZip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousInstantRALAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherTransmitterLoanAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RALFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilingStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecondarySSN;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FullIRALIndicator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseGetChecksResponseCheckCheckAck {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServerAckGUID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StatusDate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseGetMessagesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Notice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseGetMessagesResponseNotice[] Notice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime HighWaterMark;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighWaterMarkSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseGetMessagesResponseNotice {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object NoticeData;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServerID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Subject;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime NoticeDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Priority;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EFileResponseProcessAcksResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime HighWaterMark;
        
        [System.Xml.Serialization.XmlElementAttribute("EFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckEFile[] EFile;
        
        [System.Xml.Serialization.XmlElementAttribute("BankApp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankApp[] BankApp;
        
        [System.Xml.Serialization.XmlElementAttribute("IRALApp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckIRALApp[] IRALApp;
        
        [System.Xml.Serialization.XmlElementAttribute("BankEnrollment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EFileResponseAckBankEnrollment[] BankEnrollment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EFileResponseAckIRALApp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EFileResponseAckBankEnrollment {
    }
}
