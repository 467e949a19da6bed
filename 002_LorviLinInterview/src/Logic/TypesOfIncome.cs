#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

#endregion

namespace LorviLin.Interview.Logic
{
	/// <summary>
	/// Describes the types of income
	/// </summary>
	public class TypesOfIncome : XMLBean
	{
		#region Fields

		public const string FILE_NAME = "TypesOfIncome.xml";

		private bool tip;
		private bool rentOrRoyalty;
		private bool schedules;
		private bool farmIncomeOperation;
		private bool farmIncomeRental;
		private bool alimony;

		private Dictionary<int, Income> income;

		#endregion

		#region Constructors

		public TypesOfIncome(string pDirectoryName)
			: base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
		{
			// Starts with one zero-amount entry of type 1 under key 0; generateJ skips zero
			// amounts, so this entry writes nothing until an amount is set.
			income = new Dictionary<int, Income>();
			Income incomeObject = new Income();
			incomeObject.Type = 1;
			incomeObject.Tax = 0;
			incomeObject.Amount = 0;
			income.Add(0, incomeObject);
		}

		/// <summary>
		/// Same single zero-amount type 1 entry as the directory constructor, so both start from
		/// the same state.
		/// </summary>
		public TypesOfIncome()
		{
			income = new Dictionary<int, Income>();
			Income incomeObject = new Income();
			incomeObject.Type = 1;
			incomeObject.Tax = 0;
			incomeObject.Amount = 0;
			income.Add(0, incomeObject);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets Income from tips
		/// </summary>
		public bool Tip
		{
			get
			{
				return tip;
			}
			set
			{
				tip = value;
			}
		}

		/// <summary>
		/// Gets or sets Income from rental or royalty
		/// </summary>
		public bool RentalOrRoyalty
		{
			get
			{
				return rentOrRoyalty;
			}
			set
			{
				rentOrRoyalty = value;
			}
		}


		/// <summary>
		/// Gets or sets Income from Schedules
		/// </summary>
		public bool Schedules
		{
			get
			{
				return schedules;
			}
			set
			{
				schedules = value;
			}
		}


		/// <summary>
		/// Gets or sets Income from farm operation
		/// </summary>
		public bool FarmIncomOperation
		{
			get
			{
				return farmIncomeOperation;
			}
			set
			{
				farmIncomeOperation = value;
			}
		}


		/// <summary>
		/// Gets or sets Income from farm rental
		/// </summary>
		public bool FarmIncomeRental
		{
			get
			{
				return farmIncomeRental;
			}
			set
			{
				farmIncomeRental = value;
			}
		}


		/// <summary>
		/// Gets or sets Alimony paid
		/// </summary>
		public bool Alimony
		{
			get
			{
				return alimony;
			}
			set
			{
				alimony = value;
			}
		}


		/// <summary>
		/// Income
		/// </summary>
		public Dictionary<int, Income> Income
		{
			get
			{
				return income;
			}
			set
			{
				income = value;
			}
		}


		#endregion

		#region Methods

		/// <summary>
		/// Writes one declaration line plus data lines for each non-zero income entry, then one
		/// declaration line for each flag that is set. Entries with a zero amount or an unknown
		/// type write nothing.
		/// </summary>
		public override void generateJ(StringBuilder jText)
		{
			// Per-type line counters, indexed by income type; index 0 is never used. For example,
			// two type 1 entries are written as lines 1 and 2 of form 47.
			int[] lineNumber = { 1, 1, 1, 1, 1, 1, 1, 1 };

			// Types 6 and 7 share one parent declaration (form 33, line 1), which must come before
			// the first child line and must be written only once.
			bool incomeDeclarationLine = false;

			foreach (int key in Income.Keys)
			{
				if (Income[key].Amount != 0)
				{
					switch (Income[key].Type)
					{
						// Types 2 and 3 go to the same form and share a counter; type 3 differs
						// only by the extra flag field 22.
						case 2:
						case 3:
							jText.AppendLine(createDeclarationLine(51, lineNumber[2], 0, 0));
							createDataLine(jText, 51, lineNumber[2], 6, 0, 0, Income[key].Amount.ToString());
							createDataLine(jText, 51, lineNumber[2], 16, 0, 0, Income[key].Tax.ToString());
							if (Income[key].Type == 3)
							{
								createDataLine(jText, 51, lineNumber[2], 22, 0, 0, "1");
							}
							lineNumber[2]++;
							break;
						case 1:
							jText.AppendLine(createDeclarationLine(47, lineNumber[1], 0, 0));
							createDataLine(jText, 47, lineNumber[1], 43, 0, 0, Income[key].Amount.ToString());
							createDataLine(jText, 47, lineNumber[1], 42, 0, 0, Income[key].Tax.ToString());
							lineNumber[1]++;
							break;
						case 5:
							jText.AppendLine(createDeclarationLine(50, lineNumber[5], 0, 0));
							createDataLine(jText, 50, lineNumber[5], 17, 0, 0, Income[key].Amount.ToString());
							createDataLine(jText, 50, lineNumber[5], 18, 0, 0, Income[key].Tax.ToString());
							lineNumber[5]++;
							break;
						case 4:
							jText.AppendLine(createDeclarationLine(115, lineNumber[4], 0, 0));
							createDataLine(jText, 115, lineNumber[4], 11, 0, 0, Income[key].Amount.ToString());
							lineNumber[4]++;
							break;
						case 7:
							if (!incomeDeclarationLine)
							{
								jText.AppendLine(createDeclarationLine(33, 1, 0, 0));
								incomeDeclarationLine = true;
							}
							// The screen offers type 7 only while no entry has it, so its one entry
							// is line 1 under parent 33 and lineNumber[7] is never incremented.
							jText.AppendLine(createDeclarationLine(11, lineNumber[7], 33, 1));
							createDataLine(jText, 11, lineNumber[7], 2, 0, 0, Income[key].Amount.ToString());
							createDataLine(jText, 11, lineNumber[7], 11, 0, 0, Income[key].Tax.ToString());
							break;
						case 6:
							if (!incomeDeclarationLine)
							{
								jText.AppendLine(createDeclarationLine(33, 1, 0, 0));
								incomeDeclarationLine = true;
							}
							// The screen offers type 6 only while no entry has it, so its one entry
							// is line 1 under parent 33 and lineNumber[6] is never incremented.
							jText.AppendLine(createDeclarationLine(10, lineNumber[6], 33, 1));
							createDataLine(jText, 10, lineNumber[6], 2, 0, 0, Income[key].Amount.ToString());
							createDataLine(jText, 10, lineNumber[6], 10, 0, 0, Income[key].Tax.ToString());
							break;
						default:
							break;
					}
				}
			}

			// Flag-only declarations carry no amounts and always use line 1, so each is written at
			// most once.
			if (RentalOrRoyalty)
			{
				jText.AppendLine(createDeclarationLine(38, 1, 0, 0));
			}

			if (Schedules)
			{
				jText.AppendLine(createDeclarationLine(97, 1, 0, 0));
			}

			if (FarmIncomOperation)
			{
				jText.AppendLine(createDeclarationLine(41, 1, 0, 0));
			}

			if (FarmIncomeRental)
			{
				jText.AppendLine(createDeclarationLine(74, 1, 0, 0));
			}
		}
		#endregion

	}
}
