/*
 * IInAdaptor supplies a payload as a byte array and IOutAdaptor receives one as a stream.
 * IDisclosures reports four accepted flags, one for each non-empty value of DisclosureFlags.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    [ComVisible(true), Guid("D78197B0-0E38-456c-A770-4F34661BECB9")]
    public interface IInAdaptor
    {
        /// <summary>
        /// Read from the adaptor.
        /// </summary>
        byte[] ReadFromAdaptor();
    }

    public interface IDisclosures
    {
        bool BankAccepted { get; }
        bool AuditShieldAccepted { get; }
        bool FeeCollectAccepted { get; }
        bool RegionalOfficeAccepted { get; }
    }

    [ComVisible(true), Guid("953A8E4E-041B-49f5-9F83-FF53BD282E21")]
    public interface IOutAdaptor
    {
        /// <summary>
        /// Puts data into the adaptor.
        /// </summary>
        void WriteToAdaptor(System.IO.Stream input);
    }
}
