#region Usings
#endregion

namespace LorviLin.Interview.Logic
{
	/// <summary>
	/// Zip code lookup
	/// </summary>
	public class ZipCodeLookup
	{
		/// <summary>
		/// Every lookup goes through this provider; it is set once in the constructor.
		/// </summary>
		private IZipCodeDataProvider _zipCodeDataProvider;

		/// <summary>
		/// Zip code lookup
		/// </summary>
		/// <param name="zipCodeDataProvider">the zip code data provider</param>
		public ZipCodeLookup(IZipCodeDataProvider zipCodeDataProvider)
		{
			// No null check here; a null provider only fails when Lookup is first called.
			_zipCodeDataProvider = zipCodeDataProvider;
		}


		/// <summary>
		/// Lookup a zip codes information
		/// </summary>
		/// <param name="zipCode">the zip code</param>
		/// <returns>zip code information</returns>
		public ZipCodeInfo Lookup(string zipCode)
		{
			// Returns the provider's result unchanged, including a not-found result where Found is
			// false.
			return _zipCodeDataProvider.Lookup(zipCode);
		}
	
	}
}
