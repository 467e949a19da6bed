/*
 * Package item whose data goes to one or more EFINs, which are kept as strings. A caller builds it
 * from data, giving the destinations up front or adding them later through AddDestEFIN or
 * DestEFINs. The other route builds it from a manifest entry and an archive when a package is read
 * back. Destinations are checked only in ToReturnBundleItemManifest, so adding a bad or empty list
 * never fails at the time it is added.
 */
namespace Sollavo.Efc.Comm.Transmission
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using WebServiceComms;

    [Guid("2756ED36-228A-4895-9995-5999B6671EFF")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MailItem : PackageItem
    {
        private List<string> _destEFINs = new List<string>();

        /// <summary>
        /// Constructor for generating a new mail item
        /// </summary>
        /// <param name="destEFINs"></param>
        /// <param name="itemData"></param>
        internal MailItem(string[] destEFINs, IInAdaptor itemData)
            : base(itemData)
        {
            // A null array leaves the list empty. AddMailItem(IMailItemParams) passes an empty
            // array, so destinations must be added before the manifest is built.
            if (destEFINs != null)
            {
                _destEFINs.AddRange(destEFINs);
            }
        }

        /// <summary>
        /// Constructor used for arhive extraction. This is used for the Go Server to parse packages.
        /// </summary>
        /// <param name="archive"></param>
        /// <param name="manifest"></param>
        internal MailItem(TransmissionManifestMail manifest, IArchiveExtractorWrapper archive)
        {
            _destEFINs.AddRange(manifest.ToEFIN);
            archiveFilename = manifest.ArchiveFilename;
            // The item's data is the raw bytes of the archive entry that the manifest names.
            itemData = archive.GetFileBytes(archiveFilename);
        }

        private void VerifyEFINs(List<string> destEFINs)
        {
            if (destEFINs.Count == 0)
            {
                throw new Exception("MailItem must contain at least one EFIN to send mail to (ToEFIN property)");
            }

            // The lambda throws on the first entry that int.TryParse rejects. For example,
            // ["123","12a"] passes "123" and throws on "12a", and a value beyond int range also
            // throws.
            destEFINs.TrueForAll(val =>
                                     {
                                         int efin;
                                         if (int.TryParse(val, out efin))
                                         {
                                             return true;
                                         }
                                         else
                                         {
                                             throw new Exception("Non numeric EFIN found in send to list: " + val);
                                         }
                                     });
        }

        /// <summary>
        /// Returns the backing list itself, so edits made through it reach the manifest.
        /// </summary>
        public IList<string> DestEFINs
        {
            get { return _destEFINs; }
        }


        public void AddDestEFIN(string eFIN)
        {
            _destEFINs.Add(eFIN);
        }

        protected override string FilenamePrefix
        {
            get { return "Mail"; }
        }

        internal override object ToReturnBundleItemManifest()
        {
            var manifest = new TransmissionManifestMail();

            VerifyEFINs(_destEFINs);
            manifest.ToEFIN = _destEFINs.ToArray();
            manifest.ArchiveFilename = archiveFilename;

            return manifest;
        }
    }    
}
