using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Lets COM and .NET callers create a package, since TransmissionPackage's constructors are
    /// internal.
    /// </summary>
    [Guid("F0AC5D03-2FE9-433A-A511-0956534A7EA2")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TransmissionPackageInteropFactory
    {
        public TransmissionPackage CreateTransmissionPackage(IPackageParams packageParams)
        {
            return new TransmissionPackage(packageParams);
        }
    }
}
