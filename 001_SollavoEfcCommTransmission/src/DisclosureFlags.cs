using System;

namespace Sollavo.Efc.Comm.Transmission
{
	
    /// <summary>
    /// Bitmask used to determine which of the Disclosure Forms/Audit Shield/etc are to
    /// be included in a file upload.
    /// </summary>
    [Flags]
    public enum DisclosureFlags 
    { 
        /// <summary>
        /// Zero means no disclosures; values are single bits, so they can be combined with OR, e.g.
        /// Bank | FeeCollect = 0x5.
        /// </summary>
        NoDisclosureFlagsSet	  = 0x00000000, 
        
        /// <summary>
        /// EFile is destined for direct deposit.
        /// </summary>
        Bank			 = 0x00000001, // Direct deposit

        /// <summary>
        /// EFile declines auditShield
        /// </summary>
        AuditShield		 = 0x00000002,
        
        /// <summary>
        /// EFile delcines FeeCollect.
        /// </summary>
        FeeCollect		 = 0x00000004,

        /// <summary>
        /// EFile is destined for a check printing facility somewhere and not a direct deposit check
        /// or an ACH.
        /// </summary>
        RegionalOffice	 = 0x00000008
    };
}
