/*
 * Implements every params interface the library takes, so one object initializer can feed any Add
 * or Set call in the tests. Properties left unset keep their defaults of null, zero or false. Data
 * wraps UTF-8 text in a ByteArrayIn, and tests copy its ItemData into a fuller Params when an item
 * needs more fields.
 */
using System;
using System.Text;
using Sollavo.Efc.Comm.Transmission;

namespace Sollavo.Efc.Comm.Transmission.Tests
{
    /// <summary>
    /// What a caller hands to the library's params interfaces.
    /// </summary>
    internal class Params : IPackageParams, IReturnBundleParams, IPackageItemParams, IBankAppItemParams, ICheckPrintItemParams,
        IMailItemParams, IEfileParams, IAttachmentItemParams, IVersionItemParams, IPiggybackStateParams, IDemographicInfomration, IDisclosures
    {
        public string XmitClientId { get; set; }
        public int ProductId { get; set; }
        public string ProductVersion { get; set; }
        public string TaxpayerTin { get; set; }
        public string TaxpayerName { get; set; }
        public string ClientReturnId { get; set; }
        public string TaxYear { get; set; }
        /// <summary>
        /// Each item's bytes; Data fills it with a ByteArrayIn, and loaded items are decoded as
        /// UTF-8 to compare.
        /// </summary>
        public IInAdaptor ItemData { get; set; }
        public string ClientBankAppId { get; set; }
        public string BankCharacter { get; set; }
        public string Jurisdiction { get; set; }
        public string IrsServiceCenterId { get; set; }
        public string EfcReturnTypeId { get; set; }
        public int PeriodId { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public int VersionTypeId { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Set true in the bundle test and read back through VersionItem.Unprotected.
        /// </summary>
        public bool Uprotected { get; set; }
        public string ClientEfileId { get; set; }
        public string JurisdictionId { get; set; }
        public string TIN { get; set; }
        public string SpouseTIN { get; set; }
        public string TaxPayerName { get; set; }
        public string SpouseName { get; set; }
        public DateTime LastTimeReturnEdited { get; set; }
        public float PrepFees { get; set; }
        public string DisbursementClass { get; set; }
        public string DCN { get; set; }
        public int DependentCount { get; set; }
        public string ExtensionType { get; set; }
        public int EICAmount { get; set; }
        public int FederalRefund { get; set; }
        public int StateRefund { get; set; }
        /// <summary>
        /// Setting BankAccepted and RegionalOfficeAccepted gives DisclosureFlags.Bank combined with
        /// RegionalOffice after loading.
        /// </summary>
        public bool BankAccepted { get; set; }
        public bool AuditShieldAccepted { get; set; }
        public bool FeeCollectAccepted { get; set; }
        public bool RegionalOfficeAccepted { get; set; }

        /// <summary>
        /// Returns a Params with only ItemData set, enough for items that carry data alone.
        /// </summary>
        public static Params Data(string text)
        {
            return new Params { ItemData = new ByteArrayIn(Encoding.UTF8.GetBytes(text)) };
        }
    }
}
