/*
 * Read-only demographics for a return: taxpayer and spouse identifiers and names, the last edit
 * time, preparation fees as a float, the dependent count, and the EIC and refund amounts as
 * integers.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("EA301FDA-1248-4594-A978-F6EFD0057252")]
	public interface IDemographicInfomration
	{
		string TIN { get; }
		string SpouseTIN { get; }

		string TaxPayerName { get; }
		string SpouseName { get; }

		DateTime LastTimeReturnEdited { get; }
		float PrepFees { get; }

		string DisbursementClass { get; }

		string DCN { get; }

		int DependentCount { get; }

		string ExtensionType { get; }

		int EICAmount { get; }

		int FederalRefund { get; }

		int StateRefund { get; }
	}
}
