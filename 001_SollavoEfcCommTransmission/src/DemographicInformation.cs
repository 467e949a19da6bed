/*
 * Holds a return's e-file demographic values as a fixed snapshot and converts them into the web
 * service manifest type. Only the internal constructor sets the values, so just code in this
 * assembly creates instances, while COM clients read them through getter-only properties. The
 * conversion copies each value across and maps the disbursement and extension wrappers through
 * their EfcType properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Sollavo.Efc.Comm.Transmission.PackageItems.Types;

namespace Sollavo.Efc.Comm.Transmission
{
    [Guid("B1C586AF-BA63-40e8-97F9-13A0772800C3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DemographicInformation
    {
        /// <summary>
        /// The backing fields are written only by the constructor, so an instance does not change
        /// after it is created.
        /// </summary>
        private String tin;
        private String spouseTin;
        private String taxPayerName;
        private String spouseName;
        private DateTime lastTimeReturnEdited;
        /// <summary>
        /// Fees are held as a float, unlike the whole-number EIC and refund amounts below.
        /// </summary>
        private float prepFees;
        private DisbursementType disbursementClass;
        private String dcn;
        private int dependentCount;
        private ExtType extensionType;
        private int eicAmount;
        private int federalRefund;
        private int stateRefund;

        public String Tin { get { return this.tin; } }
        public String SpouseTin { get { return this.spouseTin; } }
        public String TaxPayerName { get { return this.taxPayerName; } }
        public String SpouseName { get { return this.spouseName; } }
        public DateTime LastTimeReturnEdited { get { return this.lastTimeReturnEdited; } }
        public float PrepFees { get { return this.prepFees; } }
        public DisbursementType DisbursementClass { get { return this.disbursementClass; } }
        public String DCN { get { return this.dcn; } }
        public int DependentCount { get { return this.dependentCount; } }
        public ExtType ExtensionType { get { return this.extensionType; } }
        public int EICAmount { get { return this.eicAmount; } }
        public int FederalRefund { get { return this.federalRefund; } }
        public int StateRefund { get { return this.stateRefund; } }

        /// <summary>
        /// Stores every argument as given with no validation; null strings and zero amounts are
        /// kept unchanged.
        /// </summary>
        internal DemographicInformation(String tin, String spouseTin, String taxPayerName, String spouseName, DateTime lastTimeReturnEdited, float prepFees, DisbursementType disbursementClass, String dcn, int dependentCount, ExtType extensionType, int eicAmount, int federalRefund, int stateRefund)
        {
            this.tin = tin;
            this.spouseTin = spouseTin;
            this.taxPayerName = taxPayerName;
            this.spouseName = spouseName;
            this.lastTimeReturnEdited = lastTimeReturnEdited;
            this.prepFees = prepFees;
            this.disbursementClass = disbursementClass;
            this.dcn = dcn;
            this.dependentCount = dependentCount;
            this.extensionType = extensionType;
            this.eicAmount = eicAmount;
            this.federalRefund = federalRefund;
            this.stateRefund = stateRefund;
        }

        /// <summary>
        /// Under the XmlSerializer convention used by generated proxies, setting each XxxSpecified
        /// flag to true makes the matching optional value-type element appear in the output, so
        /// zero refunds, fees or counts are still sent rather than left out. The string fields and
        /// LastTimeReturnEdited have no such flag here.
        /// </summary>
        internal WebServiceComms.TransmissionManifestReturnBundleEFileDemographicInfo ToDemographicInformationManifest()
        {
            return new WebServiceComms.TransmissionManifestReturnBundleEFileDemographicInfo()
            {
                TIN = this.Tin,
                SpouseTIN = this.SpouseTin,
                TaxPayerName = this.TaxPayerName,
                SpouseName = this.SpouseName,
                LastTimeReturnEdited = this.LastTimeReturnEdited,
                PrepFees = this.PrepFees,
                PrepFeesSpecified = true,
                DisbursementClass = this.DisbursementClass.EfcType,
                DisbursementClassSpecified = true,
                DCN = this.DCN,
                DependentCount = this.DependentCount,
                DependentCountSpecified = true,
                ExtensionType = this.ExtensionType.EfcType,
                ExtensionTypeSpecified = true,
                EICAmount = this.EICAmount,
                EICAmountSpecified = true,
                FederalRefund = this.FederalRefund,
                FederalRefundSpecified = true,
                StateRefund = this.StateRefund,
                StateRefundSpecified = true,
            };
        }
    }
}
