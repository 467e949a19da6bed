/*
 * A named attachment in a transmission package. It is built either from caller bytes read through
 * an input adaptor, or from a manifest entry plus its archive, and it maps back to a manifest
 * entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("593DA5C5-0001-4278-B610-E80C8A7C14C3")]
	public class AttachmentItem: PackageItem
	{
		private string name;
		
		protected override string FilenamePrefix { get { return "Attachment"; } }

		public string Name { get { return name; } }

		internal AttachmentItem(string name, IInAdaptor itemData) : base(itemData)
		{
			this.name = name;

			this.itemData = itemData.ReadFromAdaptor();
		}

		internal AttachmentItem(WebServiceComms.TransmissionManifestReturnBundleEFileAttachment manifestBundle, IArchiveExtractorWrapper archive)
		{
			name = manifestBundle.Filename;
			archiveFilename = manifestBundle.ArchiveFilename;

			// archiveFilename has to be set before this call because it names the archive entry to
			// read.
			itemData = archive.GetFileBytes(archiveFilename);
		}

		internal override object ToReturnBundleItemManifest()
		{
			return new WebServiceComms.TransmissionManifestReturnBundleEFileAttachment {Filename = Name, ArchiveFilename = ArchiveFilename};
		}
	}
}
