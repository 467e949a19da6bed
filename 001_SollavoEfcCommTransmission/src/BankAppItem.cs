/*
 * A bank application item in a transmission package, carrying a client application id and a Bank.
 * It is built either from caller data with an input adaptor, or from a manifest entry whose
 * archive filename selects its bytes in the extracted archive. The bank passes through the
 * manifest by name: ParseName reads it in and Bank.Name writes it out.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("3d3e9d40-5614-485d-8ca6-583a75b329de")]
	public class BankAppItem : PackageItem
	{
		private string clientBankAppId;
		private Bank bank;

		protected override string FilenamePrefix { get { return "BankApp"; } }

		public string ClientBankAppId { get { return clientBankAppId; } }

		[Obsolete("Use Bank instead of BankName, in both cases a Bank object is returned")]
		public Bank BankName { get { return bank; } }

		public Bank Bank { get { return bank; } }

		internal BankAppItem(string clientBankAppId, Bank bank, IInAdaptor itemData) : base(itemData) 
		{
			this.clientBankAppId = clientBankAppId;
			this.bank = bank;
		}

		internal BankAppItem(WebServiceComms.TransmissionManifestReturnBundleEFileBankApp manifest, IArchiveExtractorWrapper archive)
		{
			clientBankAppId = manifest.ClientBankAppId;
			bank = Bank.ParseName(manifest.BankName);
			archiveFilename = manifest.ArchiveFilename;

			itemData = archive.GetFileBytes(archiveFilename);
		}

		internal override object ToReturnBundleItemManifest()
		{
			return new WebServiceComms.TransmissionManifestReturnBundleEFileBankApp()
				{
					ClientBankAppId = this.ClientBankAppId,
					BankName = this.Bank.Name,
					ArchiveFilename = this.ArchiveFilename
				};
		}

		/// <summary>
		/// Exposes the manifest entry type that this item reads from and writes to.
		/// </summary>
		public static Type ManifestType = typeof(WebServiceComms.TransmissionManifestReturnBundleEFileBankApp);
	}
}
