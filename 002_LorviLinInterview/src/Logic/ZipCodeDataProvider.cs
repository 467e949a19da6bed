#region Usings

using System.Data.Odbc;

#endregion

namespace LorviLin.Interview.Logic
{
	 /// <summary>
	 /// Data provider for zip code
	 /// </summary>
	public class ZipCodeDataProvider : IZipCodeDataProvider
	{
		/// <summary>
		/// Lookup based on zip code
		/// </summary>
		/// <param name="zipCode">the zip code</param>
		/// <returns>the zipcode information</returns>
		public ZipCodeInfo Lookup(string zipCode)
		{
			
			ZipCodeInfo zipcodeInfo = new ZipCodeInfo();

			string connectionString;
			// The training flag chooses which DSN setting is used; the year is appended after a
			// space to form the connection string.
			if (InterviewVariables.training)
			{
				connectionString = Properties.Settings.Default.LorviLinTrainingDSN + " " + Properties.Settings.Default.FourDigitYear;
			}
			else
			{
				connectionString = Properties.Settings.Default.LorviLinDSN + " " + Properties.Settings.Default.FourDigitYear;
			}

			using (OdbcConnection connection = new OdbcConnection(connectionString))
			{
				connection.Open();

				OdbcCommand command = connection.CreateCommand();
				// The zip code is quoted through EscapeSql before it is placed into the configured
				// SQL format string.
				command.CommandText = string.Format(Properties.Settings.Default.ZipCodeGetSQL, EscapeSql(zipCode));
				OdbcDataReader reader = command.ExecuteReader();

				// Only the first row is read; columns are expected in the order zip, city, state.
				if (reader.Read())
				{
					zipcodeInfo.Zip = reader.GetString(0);
					zipcodeInfo.City = reader.GetString(1);
					zipcodeInfo.State = reader.GetString(2);
					zipcodeInfo.Found = true;
				}
				else
				{
					// do not error out if the record is not found, just return empty values
					zipcodeInfo.Zip = "";
					zipcodeInfo.City = "";
					zipcodeInfo.State = "";
					zipcodeInfo.Found = false;
				}

				reader.Close();

				connection.Close();
			}

			return zipcodeInfo;
		}

		/// <summary>
		/// Add a new zipcode
		/// </summary>
		/// <param name="zipCodeInfo">zipcode information</param>
		/// <returns>true if insert worked</returns>
		public bool InsertZipcodeRecord(ZipCodeInfo zipCodeInfo)
		{
			string connectionString;
			int rowCount = 0;

			if (InterviewVariables.training)
			{
				connectionString = Properties.Settings.Default.LorviLinTrainingDSN + " " + Properties.Settings.Default.FourDigitYear;
			}
			else
			{
				connectionString = Properties.Settings.Default.LorviLinDSN + " " + Properties.Settings.Default.FourDigitYear;
			}

			using (OdbcConnection connection = new OdbcConnection(connectionString))
			{
				connection.Open();

				OdbcCommand command = connection.CreateCommand();
				// The placeholder order is city, state, zip, and the configured insert SQL has to
				// use the same order.
				command.CommandText = string.Format(Properties.Settings.Default.ZipCodeInsertSQL, 
												EscapeSql(zipCodeInfo.City), EscapeSql(zipCodeInfo.State), EscapeSql(zipCodeInfo.Zip));

				// Any failure while executing is reported as false rather than thrown. Open errors
				// are not caught and still propagate.
				try
				{
					rowCount = command.ExecuteNonQuery();
				}
				catch
				{
					rowCount = 0;
				}

				connection.Close();
			}

			// Success means at least one row was affected.
			return rowCount > 0;
		}

		/// <summary>
		/// Update the zipcode record
		/// </summary>
		/// <param name="zipCodeInfo">zipcode information</param>
		/// <returns>success of failure of the update</returns>
		public bool UpdateZipcodeRecord(ZipCodeInfo zipCodeInfo)
		{
			string connectionString;
			int rowCount = 0;

			if (InterviewVariables.training)
			{
				connectionString = Properties.Settings.Default.LorviLinTrainingDSN + " " + Properties.Settings.Default.FourDigitYear;
			}
			else
			{
				connectionString = Properties.Settings.Default.LorviLinDSN + " " + Properties.Settings.Default.FourDigitYear;
			}

			using (OdbcConnection connection = new OdbcConnection(connectionString))
			{
				connection.Open();

				OdbcCommand command = connection.CreateCommand();
				// The placeholder order is city, state, zip, the same as for insert.
				command.CommandText = string.Format(Properties.Settings.Default.ZipCodeUpdateSQL,
								EscapeSql(zipCodeInfo.City), EscapeSql(zipCodeInfo.State), EscapeSql(zipCodeInfo.Zip));

				try
				{
					rowCount = command.ExecuteNonQuery();
				}
				catch
				{
					rowCount = 0;
				}
				connection.Close();
			}

			// An update that matches no row returns false, just like an update that throws.
			return rowCount > 0;
		}

		/// <summary>
		/// Escape a value for use inside a quoted SQL literal
		/// </summary>
		/// <param name="value">the value</param>
		/// <returns>the escaped value</returns>
		private static string EscapeSql(string value)
		{
			// Doubling single quotes keeps the value inside a quoted SQL literal; null passes
			// through unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

	}
}
