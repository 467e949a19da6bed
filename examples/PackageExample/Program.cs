/*
 * Writes a transmission package to the path given as the single argument, then reads it back and
 * prints what it holds. One Program instance supplies the parameters for the package, the e-file
 * and the attachment. Its ItemData property is reassigned between the AddEfile and
 * AddAttachmentItem calls, so each call sees the bytes set just before it. The built file is read
 * whole into memory and handed to LoadPackage as a MemoryStream. The loaded bundles, e-files and
 * attachments are then walked, and their fields and UTF-8 text are printed.
 */
using System;
using System.IO;
using System.Text;
using Sollavo.Efc.Comm.Transmission;

namespace PackageExample
{
    /// <summary>
    /// Builds a package with one return bundle and one e-file with an attachment, writes it to the
    /// path given, loads it back and prints what it holds.
    /// </summary>
    internal class Program : IPackageParams, IEfileParams, IAttachmentItemParams
    {
        /// <summary>
        /// These getters return fixed values, and the same instance answers all three parameter
        /// interfaces.
        /// </summary>
        public string XmitClientId { get { return "example-client"; } }
        public int ProductId { get { return Product.TWD.Id; } }
        public string ProductVersion { get { return "1.0"; } }
        public string Jurisdiction { get { return "US"; } }
        public string IrsServiceCenterId { get { return "5"; } }
        public string EfcReturnTypeId { get { return "1-1"; } }
        public int PeriodId { get { return 0; } }
        public string Name { get { return "w2.txt"; } }
        /// <summary>
        /// This is the only settable property; Main assigns it before each Add call that receives
        /// this instance.
        /// </summary>
        public IInAdaptor ItemData { get; set; }

        private static int Main(string[] args)
        {
            // Any argument count other than exactly one prints usage and exits with status 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: PackageExample.exe <package path>");
                return 1;
            }

            Program example = new Program();
            InOutAdaptorInteropFactory adaptors = new InOutAdaptorInteropFactory();
            TransmissionPackage package = new TransmissionPackageInteropFactory().CreateTransmissionPackage(example);
            ReturnBundle bundle = package.AddReturnBundle("123456789", "John Doe", "return-1", "2026");
            example.ItemData = adaptors.CreateByteArrayIn(Encoding.UTF8.GetBytes("<Return>federal e-file</Return>"));
            EfileItem efile = bundle.AddEfile(example);
            // Reassigning here means the attachment call that follows sees the W-2 text rather
            // than the return XML.
            example.ItemData = adaptors.CreateByteArrayIn(Encoding.UTF8.GetBytes("W-2 wages 52000"));
            efile.AddAttachmentItem(example);
            package.BuildPackage(adaptors.CreateFileOut(args[0]));

            // The whole file is read into a byte array, so LoadPackage reads from a MemoryStream
            // over its full contents.
            TransmissionPackage loaded = TransmissionPackage.LoadPackage(new MemoryStream(adaptors.CreateFileIn(args[0]).ReadFromAdaptor()));
            Console.WriteLine("Package {0}: {1} {2}", loaded.XmitClientId, loaded.Product.Description, loaded.ProductVersion);
            foreach (ReturnBundle loadedBundle in loaded.ReturnBundles)
            {
                Console.WriteLine("Bundle {0} {1} ({2}, tax year {3})", loadedBundle.ClientReturnId, loadedBundle.TaxpayerName,
                    loadedBundle.TaxpayerTin, loadedBundle.TaxYear);
                // Only items of type EfileItem are listed, and other item types in the bundle are
                // skipped.
                foreach (EfileItem loadedEfile in loadedBundle.PackageItems.GetAllItemsOfType<EfileItem>())
                {
                    Console.WriteLine("  E-file {0}: {1} {2} in {3}, {4}", loadedEfile.ClientEfileId, loadedEfile.Jurisdiction.Description,
                        loadedEfile.ReturnType.Name, loadedEfile.ArchiveFilename, Encoding.UTF8.GetString(loadedEfile.ItemData));
                    foreach (AttachmentItem attachment in loadedEfile.PackageItems.GetAllItemsOfType<AttachmentItem>())
                        Console.WriteLine("    Attachment {0} in {1}: {2}", attachment.Name, attachment.ArchiveFilename,
                            Encoding.UTF8.GetString(attachment.ItemData));
                }
            }
            // Status 0 is returned once the loaded package has been printed.
            return 0;
        }
    }
}
