/*
 * Models two fixed sets of coded values as classes that behave like enumerations: ServiceCenter
 * pairs an integer id with a name, a description and several short site codes, and ReturnType
 * pairs an id with a name, a description and a second name. Each class keeps its members as static
 * readonly instances and builds dictionary lookups over them through StaticFieldLookupGenerator.
 * Its Parse methods turn an id or string back into a member and fall back to the Unknown member
 * instead of a null reference. Equality and hashing go by Name, so two members with the same name
 * count as equal even when their ids differ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Represents a type of service center
    /// </summary>
    [Guid("3D6A723A-C55E-4cc5-B975-46E96CA19E60")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ServiceCenter
    {
        /// <summary>
        /// Constructor arguments run in the order id, name, description, EFC type, IRS processing
        /// site, UTS processing site, abbreviation; for example IRSAndover has id 1, IRS site "C",
        /// UTS site "A" and abbreviation "AND".
        /// </summary>
        public static readonly ServiceCenter IRSAndover = 
            new ServiceCenter(1, "Andover", "Andover", "etIRSAndover", "C", "A", "AND");

        public static readonly ServiceCenter IRSKansasCity
            = new ServiceCenter(2, "KansasCity", "KansasCity", "etIRSKansasCity", "F", "K", "KAN");

        public static readonly ServiceCenter IRSFresno
            = new ServiceCenter(3, "Fresno", "Fresno", "etIRSFresno", "H", "F", "FRE");

        public static readonly ServiceCenter IRSPhiladelphia
            = new ServiceCenter(4, "Philadelphia", "Philadelphia", "etIRSPhiladelphia", "G", "P", "PHI");

        public static readonly ServiceCenter IRSAustin
            = new ServiceCenter(5, "Austin", "Austin", "etIRSAustin", "E", "U", "AUS");

        public static readonly ServiceCenter IRSOgden
            = new ServiceCenter(6, "Ogden", "Ogden", "etIRSOgden", "B", "B", "OGD");

        /// <summary>
        /// Shares IRS site "B", UTS site "B" and abbreviation "OGD" with IRSOgden but is named
        /// "1041_Ogden", so the two are unequal under == even though lookups by those shared codes
        /// cannot tell them apart.
        /// </summary>
        public static readonly ServiceCenter IRS
            = new ServiceCenter(7, "1041_Ogden", "1041_Ogden", "etIRS", "B", "B", "OGD");

        public static readonly ServiceCenter MA
            = new ServiceCenter(8, "MA", "MA", "etMA", "B", "B", "MA");

        public static readonly ServiceCenter MN
            = new ServiceCenter(9, "MN", "MN", "etMN", "S", "B", "MN");

        public static readonly ServiceCenter PA
            = new ServiceCenter(10, "PA", "PA", "etPA", "B", "B", "PA");

        public static readonly ServiceCenter NJ
            = new ServiceCenter(11, "NJ", "NJ", "etNJ", "B", "B", "NJ");

        public static readonly ServiceCenter ME
            = new ServiceCenter(12, "ME", "ME", "etME", "B", "B", "ME");

        public static readonly ServiceCenter CA
            = new ServiceCenter(13, "CA", "CA", "etCA", "B", "B", "CA");

        /// <summary>
        /// Has the same name, EFC type and abbreviation as MN and differs only in id (14 against 9)
        /// and IRS site ("B" against "S"); because equality compares names, MN == MN_1833 is true
        /// and ParseName("MN") can return only one of them.
        /// </summary>
        public static readonly ServiceCenter MN_1833
            = new ServiceCenter(14, "MN", "MN", "etMN", "B", "B", "MN");

        /// <summary>
        /// Fallback result of every Parse method and of the int conversion when a key is not found;
        /// its id is 0 and its three site codes are empty strings.
        /// </summary>
        public static readonly ServiceCenter Unknown
            = new ServiceCenter(0, "Unknown", "Invalid or Unknown Type", "Unknown", "", "", "");

		/// <summary>
		/// Declared after Unknown because static initializers run in textual order; placed above
		/// it, Null would be read before Unknown is assigned and would hold a null reference. It is
		/// the same instance as Unknown, not a separate member.
		/// </summary>
		public static readonly ServiceCenter Null = Unknown;

		/// <summary>
		/// Id 999 with both site codes "Z"; unlike Unknown it is an ordinary member that the
		/// lookups index, not a fallback.
		/// </summary>
		public static readonly ServiceCenter NonIRS
	        = new ServiceCenter(999, "NonIRS", "Non IRS Service Center", "etNonIRS", "Z", "Z", "NON");


        #region Lookup tables and helper methods
        /// <summary>
        /// The lookup fields come after all members so that, with static initializers running top
        /// to bottom, every member field is already assigned when CreateLookup runs; the delegate
        /// chooses which property of each member becomes the key.
        /// </summary>
        private static IDictionary<int, ServiceCenter> _lookupById
            = StaticFieldLookupGenerator.CreateLookup<int, ServiceCenter>(delegate(ServiceCenter p) { return p.Id; });

        /// <summary>
        /// Names are matched with StringComparer.Ordinal, so ParseName is case-sensitive: "Fresno"
        /// matches, "fresno" falls back to Unknown.
        /// </summary>
        private static IDictionary<string, ServiceCenter> _lookupByName
            = StaticFieldLookupGenerator.CreateLookup<string, ServiceCenter>(delegate(ServiceCenter p) { return p.Name; }, StringComparer.Ordinal);

        private static IDictionary<string, ServiceCenter> _lookupByEfcType
            = StaticFieldLookupGenerator.CreateLookup<string, ServiceCenter>(delegate(ServiceCenter p) { return p.EfcType; });

        /// <summary>
        /// IRS site "B" is carried by IRSOgden, IRS, MA, PA, NJ, ME, CA and MN_1833, and UTS site
        /// "B" by nine members, so one key stands for many members; which of them a shared code
        /// resolves to is decided inside CreateLookup.
        /// </summary>
        private static IDictionary<string, ServiceCenter> _lookupByIrsProcessingSite
            = StaticFieldLookupGenerator.CreateLookup<string, ServiceCenter>(delegate(ServiceCenter p) { return p.IrsProcessingSite; });

        private static IDictionary<string, ServiceCenter> _lookupByUtsProcessingSite
            = StaticFieldLookupGenerator.CreateLookup<string, ServiceCenter>(delegate(ServiceCenter p) { return p.UtsProcessingSite; });

        private static IDictionary<string, ServiceCenter> _lookupByAbbreviation
            = StaticFieldLookupGenerator.CreateLookup<string, ServiceCenter>(delegate(ServiceCenter p) { return p.Abbreviation; });
        #endregion

        /// <summary>
        /// Set once by the constructor; each public property below returns one of them unchanged.
        /// </summary>
        protected int _id;
        protected string _name;
        protected string _description;
        protected string _efcType;
        protected string _irsProcessingSite;
        protected string _utsProcessingSite;
        protected string _abbreviation;


		/// <summary>
		/// Protected, so outside code cannot create members; the values come from the static fields
		/// above or from a subclass. No argument is checked, so empty strings are stored as given,
		/// as in Unknown.
		/// </summary>
		protected ServiceCenter( int id, string name, string description, string efcType, string irsProcessingSite, string utsProcessingSite, string abbreviation)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcType = efcType;
            _irsProcessingSite = irsProcessingSite;
            _utsProcessingSite = utsProcessingSite;
            _abbreviation = abbreviation;
        }
        
        
        #region Public Accessors    

        /// <summary>
        /// Gets the value of the _id
        /// </summary>
        public int Id
        {
            get { return _id; }
        }
		

        /// <summary>
        /// Gets the value of the _name
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
		

        /// <summary>
        /// Gets the value of the _description
        /// </summary>
        public string Description
        {
            get { return _description; }
        }
		

        /// <summary>
        /// Gets the value of the _efcType
        /// </summary>
        public string EfcType
        {
            get { return _efcType; }
        }

        /// <summary>
        /// Gets the value of the _irsProcessingSite
        /// </summary>
        public string IrsProcessingSite
        {
            get { return _irsProcessingSite; }
        }

        /// <summary>
        /// Gets the _utsProcessingSite
        /// </summary>
        public string UtsProcessingSite
        {
            get { return _utsProcessingSite; }
        }

        /// <summary>
        /// Gets the _abbreviation
        /// </summary>
        public string Abbreviation
        {
            get { return _abbreviation; }
        }

        #endregion

        #region Lookup Tables and Accessors

        /// <summary>
        /// Gets the lookup Dictionary where the keys are the Id value of the ServiceCenter and the values are are the ServiceCenter member.
        /// </summary>
        public static IDictionary<int, ServiceCenter> LookupById
        {
            get { return ServiceCenter._lookupById; }
        }

        #endregion

        #region Enumeration Helper Methods

        /// <summary>
        /// Returns the ServiceCenter that matches the given TypeValue.
        /// </summary>
        public static ServiceCenter ParseId(int idValue)
        {
            ServiceCenter value;
            // A miss yields ServiceCenter.Null, which is the Unknown member with id 0, never a
            // null reference: ParseId(7) gives IRS, ParseId(15) gives Unknown.
            if (_lookupById.TryGetValue(idValue, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }

        /// <summary>
        /// Converts the name to a ServiceCenter value.
        /// </summary>
        public static ServiceCenter ParseName(string name)
        {
            ServiceCenter value;
            // Uses the ordinal name lookup, so ParseName("1041_Ogden") returns IRS, while
            // ParseName("IRS") falls back to Unknown because "IRS" is the field name, not the Name
            // value.
            if (_lookupByName.TryGetValue(name, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }


        public static ServiceCenter ParseEfcType(string type)
        {
            ServiceCenter value;
            // Keys are EFC type strings such as "etIRSFresno"; "etMN" belongs to both MN and
            // MN_1833.
            if (_lookupByEfcType.TryGetValue(type, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }

        public static ServiceCenter ParseIrsProcessingSite(string type)
        {
            ServiceCenter value;
            if (_lookupByIrsProcessingSite.TryGetValue(type, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }

        public static ServiceCenter ParseUtsProcessingSite(string type)
        {
            ServiceCenter value;
            if (_lookupByUtsProcessingSite.TryGetValue(type, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }

        public static ServiceCenter ParseAbbreviation(string type)
        {
            ServiceCenter value;
            // Abbreviation "OGD" is shared by IRSOgden and IRS, which are unequal by name, so the
            // member returned may not be the one the caller had in mind.
            if (_lookupByAbbreviation.TryGetValue(type, out value))
            {
                return value;
            }
            else
            {
                return ServiceCenter.Null;
            }
        }

        /// <summary>
        /// Lets an int stand wherever a ServiceCenter is expected: ServiceCenter sc = 4 gives
        /// IRSPhiladelphia, and an unknown id converts to Unknown rather than failing.
        /// </summary>
        public static implicit operator ServiceCenter(int id)
        {
            return ParseId(id);
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Two service centers are equal when their names are equal.
        /// </summary>
        public static bool operator ==(ServiceCenter x, ServiceCenter y)
        {
            // These reference checks settle the null cases before Name is read on a null
            // reference: both null is equal, exactly one null is unequal.
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
            {
                return true;
            }

            if (Object.ReferenceEquals(x, null) && (!Object.ReferenceEquals(y, null)))
            {
                return false;
            }

            if ((!Object.ReferenceEquals(x, null)) && Object.ReferenceEquals(y, null))
            {
                return false;
            }

			   // String == compares ordinally and is case-sensitive; ids and site codes play no
			   // part.
			   return x.Name == y.Name;
        }

        public static bool operator !=(ServiceCenter x, ServiceCenter y)
        {
            return !(x == y);
        }


        public override bool Equals(object obj)
        {
            // The type test makes Equals return false for null or any non-ServiceCenter object,
            // then defers to ==, so Equals and == agree.
            return obj is ServiceCenter && this == (ServiceCenter) obj;
        }

        public override int GetHashCode()
        {
            // Hashes the same field that == compares, so members equal by name, such as MN and
            // MN_1833, get equal hash codes, as dictionaries and hash sets require.
            return _name.GetHashCode();
        }

        public override string ToString()
        {
            // Returns Name, not Description, so Unknown prints as "Unknown".
            return Name;
        }

        #endregion
    }

    /// <summary>
    /// Represents a type of return
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("6C70B198-3DA4-4f41-A12F-70034860425F")]
    public class ReturnType : BaseType
    {
		/// <summary>
		/// Declared first so that Null, on the next line, receives a non-null reference; it is also
		/// the fallback of every ReturnType Parse method.
		/// </summary>
		public static readonly ReturnType Unknown
			= new ReturnType(0, "Unknown", "Invalid or Unknown Type", "Unknown");

		public static readonly ReturnType Null = Unknown;


		/// <summary>
		/// Arguments are id, name, description and EFC name. Ids are not in declaration order and
		/// skip 6, 7, 9, 10 and 11, so ParseId(6) returns Unknown.
		/// </summary>
		public static readonly ReturnType Payroll
			= new ReturnType(8, "Payroll",    "94x Family of returns (941, pin,  940, 944)", "Payroll");
		public static readonly ReturnType Fiduciary
			= new ReturnType(12, "Fiduciary", "1041 Federal family and related state forms", "Fiduciary");
		public static readonly ReturnType SCORP
			= new ReturnType(13, "SCORP",     "1120S  Federal family and related state forms", "SCORP");

		public static readonly ReturnType BusinessExtension
			= new ReturnType(14, "Business Extension",     "Ext that cover multiple parent returns ie 7004", "Business Extension");
		public static readonly ReturnType BankApp
			= new ReturnType(15, "BankApp",     "Bank applications from efiles", "BankApp");
			
		public static readonly ReturnType Individual
			= new ReturnType(1, "Individual", "1040 Federal family and related state forms", "Individual");
		public static readonly ReturnType Corporate
			= new ReturnType(2, "Corporate", "1120  Federal family and related state forms",                "Corporate");
		public static readonly ReturnType Partnership
			= new ReturnType(3, "Partnership", "1065 Federal and related state forms",                "Partnership");
		public static readonly ReturnType NonProfit
			= new ReturnType(4, "NonProfit",  "990 Federal and related state returns",   "NonProfit");
		public static readonly ReturnType InformationReturns
			= new ReturnType(5, "Information Returns", "Federal 1099 (and corrections)",  "Information Returns");
		public static readonly ReturnType EmployeeBenefit
			= new ReturnType(16, "Employee Benefit", "5500 Employee Benefit",  "Employee Benefit");
			
        #region Lookup tables and helper methods

        // Dictionary lookup tables
        private static IDictionary<int, ReturnType> _lookupById
            = StaticFieldLookupGenerator.CreateLookup<int, ReturnType>(delegate(ReturnType p) { return p.Id; });

        /// <summary>
        /// Each member passes the same string as name and EFC name, so this lookup and the EFC name
        /// lookup below map the same strings to the same members.
        /// </summary>
        private static IDictionary<string, ReturnType> _lookupByName
            = StaticFieldLookupGenerator.CreateLookup<string, ReturnType>(delegate(ReturnType p) { return p.Name; }, StringComparer.Ordinal);

		 private static IDictionary<string, ReturnType> _lookupByEfcName
            = StaticFieldLookupGenerator.CreateLookup<string, ReturnType>(delegate(ReturnType p) { return p.EfcName; }, StringComparer.Ordinal);
        #endregion
		

        /// <summary>
        /// Passes the four values to BaseType, then also writes them into the inherited fields;
        /// protected, so members come only from the static fields here or from a subclass.
        /// </summary>
        protected ReturnType(int id, string name, string description, string efcName) : base (id, name, description, efcName)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcName = efcName;
        }

        #region Lookup Tables and Accessors

        /// <summary>
        /// Gets the lookup Dictionary where the keys are the Id value of the ReturnType and the values are are the ReturnType member.
        /// </summary>
        public static IDictionary<int, ReturnType> LookupById
        {
            get
            {
                return ReturnType._lookupById;
            }
        }

        #endregion
        #region Enumeration Helper Methods

        /// <summary>
        /// Returns the ReturnType that matches the given TypeValue.
        /// </summary>
        public static ReturnType ParseId(int idValue)
        {
            ReturnType value;
            // A miss yields ReturnType.Null, the Unknown member with id 0: ParseId(1) gives
            // Individual, ParseId(7) gives Unknown.
            if (_lookupById.TryGetValue(idValue, out value))
            {
                return value;
            }
            else
            {
                return ReturnType.Null;
            }
        }

        /// <summary>
        /// Converts the name to a ReturnType value.
        /// </summary>
        public static ReturnType ParseName(string name)
        {
            ReturnType value;
            if (_lookupByName.TryGetValue(name, out value))
            {
                return value;
            }
            else
            {
                return ReturnType.Null;
            }
        }

		public static ReturnType ParseEfcName( string name )
		{
			ReturnType value;
			// Matching is ordinal: "Information Returns", with its space, matches, while
			// "InformationReturns" falls back to Unknown.
			if (_lookupByEfcName.TryGetValue(name, out value))
			{
				return value;
			}
			else
			{
				return ReturnType.Null;
			}
		}
		
        public static implicit operator int(ReturnType type)
        {
            // Together with the conversion below, lets ReturnType and int stand in for each other:
            // int code = ReturnType.Fiduciary gives 12, and ReturnType t = 12 gives Fiduciary
            // back. Reading Id on a null argument throws NullReferenceException.
            return type.Id;
        }

        public static implicit operator ReturnType(int id)
        {
            return ParseId(id);
        }
		
        #endregion

        #region Overrides
        /// <summary>
        /// Two return types are equal when their names are equal.
        /// </summary>
        public static bool operator ==(ReturnType x, ReturnType y)
        {
            // Null handling matches ServiceCenter's operator, so Name is read only when both sides
            // are non-null.
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
            {
                return true;
            }

            if (Object.ReferenceEquals(x, null) && !Object.ReferenceEquals(y, null))
            {
                return false;
            }

            if (!Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
            {
                return false;
            }

            return x.Name == y.Name;
        }

        public static bool operator !=(ReturnType x, ReturnType y)
        {
            return !(x == y);
        }


        public override bool Equals(object obj)
        {
            // Only another ReturnType can be equal; comparing with a ServiceCenter gives false
            // because the type test fails first.
            return obj is ReturnType && this == (ReturnType)obj;
        }

        public override int GetHashCode()
        {
            // Hashes the inherited _name, which the constructor sets from the same name argument
            // that == compares through Name.
            return _name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }


        #endregion
    }
}
