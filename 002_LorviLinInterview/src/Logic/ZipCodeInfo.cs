#region Usings
#endregion

namespace LorviLin.Interview.Logic
{
    /// <summary>
    /// Zip code info
    /// </summary>
    public class ZipCodeInfo
    {
		/// <summary>
		/// Starts as empty so City is never null before it is first set.
		/// </summary>
		private string city = "";

		/// <summary>
		/// Gets or sets the city
		/// </summary>
		public string City
		{
			get
			{
				return city;
			}
			set
			{
				// Stored in upper case; a null value throws, because ToUpper is called on it.
				city = value.ToUpper();
			}
		}

		/// <summary>
		/// Gets or sets the state
		/// </summary>
		public string State { get; set; }

		/// <summary>
		/// Gets or sets the zip
		/// </summary>
    	public string Zip { get; set; }

		/// <summary>
		/// Did we find this record?
		/// </summary>
		public bool Found { get; set; }
    }
}
