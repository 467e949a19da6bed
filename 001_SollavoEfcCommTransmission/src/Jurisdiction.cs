/*
 * Defines a fixed set of jurisdictions as read-only static instances of a COM-visible class that
 * acts like an enumeration: US states and territories, a Federal entry, several banks and one
 * entry named EFC. The static constructor creates each instance with a numeric id, an
 * identifier-style name, a display description and a short code. It then builds three lookup
 * tables keyed by id, by name and by code. The parse methods and the implicit conversion from int
 * read those tables and fall back to Unknown when a key is missing. Equality and hashing use Name
 * only, and the tables are built only after every instance has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// AutoDual generates a dual class interface for COM clients from the public members, so
    /// adding, removing or reordering public members changes what those clients see. The fixed Guid
    /// keeps the COM class identity the same across builds.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("562D6622-914D-46f8-B038-07A446F123C7")]
    public class Jurisdiction
    {

        #region private fields

        /// <summary>
        /// Maps each numeric id to its instance. It is filled once in the static constructor and
        /// read by ParseId and exposed through LookupById.
        /// </summary>
        private static IDictionary<int, Jurisdiction> _lookupById;
        /// <summary>
        /// Name table with an ordinal comparer, so case must match exactly: "Texas" is found and
        /// "texas" is not.
        /// </summary>
        private static IDictionary<string, Jurisdiction> _lookupByName;
        /// <summary>
        /// Code table keyed by EfcType, also ordinal. For example "NY" maps to NewYork and "US"
        /// maps to Federal.
        /// </summary>
        private static IDictionary<string, Jurisdiction> _lookupByEfcType;
        /// <summary>
        /// These four values are set only by the constructor and are read through getter-only
        /// properties. They are protected and not readonly, so a derived class could still change
        /// them.
        /// </summary>
        protected int _id;
        protected string _name;
        protected string _description;
        protected string _efcType;
        #endregion


        /// <summary>
        /// Unknown
        /// </summary>
        public static readonly Jurisdiction Unknown;
        /// <summary>
        /// Unknown
        /// </summary>
        public static readonly Jurisdiction Null;
        /// <summary>
        /// Alabama
        /// </summary>
        public static readonly Jurisdiction Alabama;
        /// <summary>
        /// Alaska
        /// </summary>
        public static readonly Jurisdiction Alaska;
        /// <summary>
        /// American Samoa
        /// </summary>
        public static readonly Jurisdiction AmericanSamoa;
        /// <summary>
        /// Arizona
        /// </summary>
        public static readonly Jurisdiction Arizona;
        /// <summary>
        /// Arkansas
        /// </summary>
        public static readonly Jurisdiction Arkansas;
        /// <summary>
        /// California
        /// </summary>
        public static readonly Jurisdiction California;
        /// <summary>
        /// Colorado
        /// </summary>
        public static readonly Jurisdiction Colorado;
        /// <summary>
        /// Connecticut
        /// </summary>
        public static readonly Jurisdiction Connecticut;
        /// <summary>
        /// Delaware
        /// </summary>
        public static readonly Jurisdiction Delaware;
        /// <summary>
        /// District of Columbia
        /// </summary>
        public static readonly Jurisdiction DistrictofColumbia;
        /// <summary>
        /// Federated States of Micronesia
        /// </summary>
        public static readonly Jurisdiction FederatedStatesofMicronesia;
        /// <summary>
        /// Florida
        /// </summary>
        public static readonly Jurisdiction Florida;
        /// <summary>
        /// Georgia
        /// </summary>
        public static readonly Jurisdiction Georgia;
        /// <summary>
        /// Guam
        /// </summary>
        public static readonly Jurisdiction Guam;
        /// <summary>
        /// Hawaii
        /// </summary>
        public static readonly Jurisdiction Hawaii;
        /// <summary>
        /// Idaho
        /// </summary>
        public static readonly Jurisdiction Idaho;
        /// <summary>
        /// Illinois
        /// </summary>
        public static readonly Jurisdiction Illinois;
        /// <summary>
        /// Indiana
        /// </summary>
        public static readonly Jurisdiction Indiana;
        /// <summary>
        /// Iowa
        /// </summary>
        public static readonly Jurisdiction Iowa;
        /// <summary>
        /// Kansas
        /// </summary>
        public static readonly Jurisdiction Kansas;
        /// <summary>
        /// Kentucky
        /// </summary>
        public static readonly Jurisdiction Kentucky;
        /// <summary>
        /// Louisiana
        /// </summary>
        public static readonly Jurisdiction Louisiana;
        /// <summary>
        /// Maine
        /// </summary>
        public static readonly Jurisdiction Maine;
        /// <summary>
        /// Marshall Islands
        /// </summary>
        public static readonly Jurisdiction MarshallIslands;
        /// <summary>
        /// Maryland
        /// </summary>
        public static readonly Jurisdiction Maryland;
        /// <summary>
        /// Massachusetts
        /// </summary>
        public static readonly Jurisdiction Massachusetts;
        /// <summary>
        /// Michigan
        /// </summary>
        public static readonly Jurisdiction Michigan;
        /// <summary>
        /// Minnesota
        /// </summary>
        public static readonly Jurisdiction Minnesota;
        /// <summary>
        /// Mississippi
        /// </summary>
        public static readonly Jurisdiction Mississippi;
        /// <summary>
        /// Missouri
        /// </summary>
        public static readonly Jurisdiction Missouri;
        /// <summary>
        /// Montana
        /// </summary>
        public static readonly Jurisdiction Montana;
        /// <summary>
        /// Nebraska
        /// </summary>
        public static readonly Jurisdiction Nebraska;
        /// <summary>
        /// Nevada
        /// </summary>
        public static readonly Jurisdiction Nevada;
        /// <summary>
        /// New Hampshire
        /// </summary>
        public static readonly Jurisdiction NewHampshire;
        /// <summary>
        /// New Jersey
        /// </summary>
        public static readonly Jurisdiction NewJersey;
        /// <summary>
        /// New Mexico
        /// </summary>
        public static readonly Jurisdiction NewMexico;
        /// <summary>
        /// New York
        /// </summary>
        public static readonly Jurisdiction NewYork;
        /// <summary>
        /// North Carolina
        /// </summary>
        public static readonly Jurisdiction NorthCarolina;
        /// <summary>
        /// North Dakota
        /// </summary>
        public static readonly Jurisdiction NorthDakota;
        /// <summary>
        /// Commonwealth of Northern Marianas
        /// </summary>
        public static readonly Jurisdiction CommonwealthofNorthernMarianas;
        /// <summary>
        /// Ohio
        /// </summary>
        public static readonly Jurisdiction Ohio;
        /// <summary>
        /// Oklahoma
        /// </summary>
        public static readonly Jurisdiction Oklahoma;
        /// <summary>
        /// Oregon
        /// </summary>
        public static readonly Jurisdiction Oregon;
        /// <summary>
        /// Palau
        /// </summary>
        public static readonly Jurisdiction Palau;
        /// <summary>
        /// Pennslyvania
        /// </summary>
        public static readonly Jurisdiction Pennslyvania;
        /// <summary>
        /// Puerto Rico
        /// </summary>
        public static readonly Jurisdiction PuertoRico;
        /// <summary>
        /// Rhode Island
        /// </summary>
        public static readonly Jurisdiction RhodeIsland;
        /// <summary>
        /// South Carolina
        /// </summary>
        public static readonly Jurisdiction SouthCarolina;
        /// <summary>
        /// South Dakota
        /// </summary>
        public static readonly Jurisdiction SouthDakota;
        /// <summary>
        /// Tennessee
        /// </summary>
        public static readonly Jurisdiction Tennessee;
        /// <summary>
        /// Texas
        /// </summary>
        public static readonly Jurisdiction Texas;
        /// <summary>
        /// Federal
        /// </summary>
        public static readonly Jurisdiction Federal;
        /// <summary>
        /// Utah
        /// </summary>
        public static readonly Jurisdiction Utah;
        /// <summary>
        /// Vermont
        /// </summary>
        public static readonly Jurisdiction Vermont;
        /// <summary>
        /// Virgin Islands
        /// </summary>
        public static readonly Jurisdiction VirginIslands;
        /// <summary>
        /// Virginia
        /// </summary>
        public static readonly Jurisdiction Virginia;
        /// <summary>
        /// Washington
        /// </summary>
        public static readonly Jurisdiction Washington;
        /// <summary>
        /// West Virginia
        /// </summary>
        public static readonly Jurisdiction WestVirginia;
        /// <summary>
        /// Wisconsin
        /// </summary>
        public static readonly Jurisdiction Wisconsin;
        /// <summary>
        /// Wyoming
        /// </summary>
        public static readonly Jurisdiction Wyoming;
        /// <summary>
        /// Chase Bank
        /// </summary>
        public static readonly Jurisdiction ChaseBank;
        /// <summary>
        /// Republic Bank
        /// </summary>
        public static readonly Jurisdiction RepublicBank;
        /// <summary>
        /// SBBT Bank
        /// </summary>
        public static readonly Jurisdiction SBBTBank;
        /// <summary>
        /// River City Bank
        /// </summary>
        public static readonly Jurisdiction RiverCityBank;
        /// <summary>
        /// EFC
        /// </summary>
        public static readonly Jurisdiction EFC;
        /// <summary>
        /// Runs once, before the class is first used, so every public static field and every lookup
        /// table is ready before any parse call or conversion.
        /// </summary>
        static Jurisdiction()
        {
            // Unknown uses id 0, and its description marks invalid input. It is the result of
            // every failed lookup.
            Unknown = new Jurisdiction( 0, @"Unknown", @"Invalid or Unknown Type", @"");
            // Null refers to the same object as Unknown, not a copy, so Null == Unknown holds and
            // a failed parse can be tested against either field.
            Null = Unknown;
            // Ids run from 1 to 65 in this block with no gaps and no repeats. A new entry needs an
            // id, name and code that no other entry uses, so that each table maps each key to a
            // single instance.
            Alabama = new Jurisdiction( 1, @"Alabama", @"Alabama", @"AL");
            Alaska = new Jurisdiction( 2, @"Alaska", @"Alaska", @"AK");
            AmericanSamoa = new Jurisdiction( 3, @"AmericanSamoa", @"American Samoa", @"AS");
            Arizona = new Jurisdiction( 4, @"Arizona", @"Arizona", @"AZ");
            Arkansas = new Jurisdiction( 5, @"Arkansas", @"Arkansas", @"AR");
            California = new Jurisdiction( 6, @"California", @"California", @"CA");
            Colorado = new Jurisdiction( 7, @"Colorado", @"Colorado", @"CO");
            Connecticut = new Jurisdiction( 8, @"Connecticut", @"Connecticut", @"CT");
            Delaware = new Jurisdiction( 9, @"Delaware", @"Delaware", @"DE");
            DistrictofColumbia = new Jurisdiction( 10, @"DistrictofColumbia", @"District of Columbia", @"DC");
            FederatedStatesofMicronesia = new Jurisdiction( 11, @"FederatedStatesofMicronesia", @"Federated States of Micronesia", @"FM");
            Florida = new Jurisdiction( 12, @"Florida", @"Florida", @"FL");
            Georgia = new Jurisdiction( 13, @"Georgia", @"Georgia", @"GA");
            Guam = new Jurisdiction( 14, @"Guam", @"Guam", @"GU");
            Hawaii = new Jurisdiction( 15, @"Hawaii", @"Hawaii", @"HI");
            Idaho = new Jurisdiction( 16, @"Idaho", @"Idaho", @"ID");
            Illinois = new Jurisdiction( 17, @"Illinois", @"Illinois", @"IL");
            Indiana = new Jurisdiction( 18, @"Indiana", @"Indiana", @"IN");
            Iowa = new Jurisdiction( 19, @"Iowa", @"Iowa", @"IA");
            Kansas = new Jurisdiction( 20, @"Kansas", @"Kansas", @"KS");
            Kentucky = new Jurisdiction( 21, @"Kentucky", @"Kentucky", @"KY");
            Louisiana = new Jurisdiction( 22, @"Louisiana", @"Louisiana", @"LA");
            Maine = new Jurisdiction( 23, @"Maine", @"Maine", @"ME");
            MarshallIslands = new Jurisdiction( 24, @"MarshallIslands", @"Marshall Islands", @"MH");
            Maryland = new Jurisdiction( 25, @"Maryland", @"Maryland", @"MD");
            Massachusetts = new Jurisdiction( 26, @"Massachusetts", @"Massachusetts", @"MA");
            Michigan = new Jurisdiction( 27, @"Michigan", @"Michigan", @"MI");
            Minnesota = new Jurisdiction( 28, @"Minnesota", @"Minnesota", @"MN");
            Mississippi = new Jurisdiction( 29, @"Mississippi", @"Mississippi", @"MS");
            Missouri = new Jurisdiction( 30, @"Missouri", @"Missouri", @"MO");
            Montana = new Jurisdiction( 31, @"Montana", @"Montana", @"MT");
            Nebraska = new Jurisdiction( 32, @"Nebraska", @"Nebraska", @"NE");
            Nevada = new Jurisdiction( 33, @"Nevada", @"Nevada", @"NV");
            NewHampshire = new Jurisdiction( 34, @"NewHampshire", @"New Hampshire", @"NH");
            NewJersey = new Jurisdiction( 35, @"NewJersey", @"New Jersey", @"NJ");
            NewMexico = new Jurisdiction( 36, @"NewMexico", @"New Mexico", @"NM");
            NewYork = new Jurisdiction( 37, @"NewYork", @"New York", @"NY");
            NorthCarolina = new Jurisdiction( 38, @"NorthCarolina", @"North Carolina", @"NC");
            NorthDakota = new Jurisdiction( 39, @"NorthDakota", @"North Dakota", @"ND");
            CommonwealthofNorthernMarianas = new Jurisdiction( 40, @"CommonwealthofNorthernMarianas", @"Commonwealth of Northern Marianas", @"MP");
            Ohio = new Jurisdiction( 41, @"Ohio", @"Ohio", @"OH");
            Oklahoma = new Jurisdiction( 42, @"Oklahoma", @"Oklahoma", @"OK");
            Oregon = new Jurisdiction( 43, @"Oregon", @"Oregon", @"OR");
            Palau = new Jurisdiction( 44, @"Palau", @"Palau", @"PW");
            // Name and description are both spelled "Pennslyvania" here, and ParseName matches
            // only that exact spelling.
            Pennslyvania = new Jurisdiction( 45, @"Pennslyvania", @"Pennslyvania", @"PA");
            PuertoRico = new Jurisdiction( 46, @"PuertoRico", @"Puerto Rico", @"PR");
            RhodeIsland = new Jurisdiction( 47, @"RhodeIsland", @"Rhode Island", @"RI");
            SouthCarolina = new Jurisdiction( 48, @"SouthCarolina", @"South Carolina", @"SC");
            SouthDakota = new Jurisdiction( 49, @"SouthDakota", @"South Dakota", @"SD");
            Tennessee = new Jurisdiction( 50, @"Tennessee", @"Tennessee", @"TN");
            Texas = new Jurisdiction( 51, @"Texas", @"Texas", @"TX");
            // Federal has id 52, between Texas and Utah, and uses code "US". Ids are not grouped
            // by kind, so code that means Federal should use this field and not a range of
            // numbers.
            Federal = new Jurisdiction( 52, @"Federal", @"Federal", @"US");
            Utah = new Jurisdiction( 53, @"Utah", @"Utah", @"UT");
            Vermont = new Jurisdiction( 54, @"Vermont", @"Vermont", @"VT");
            VirginIslands = new Jurisdiction( 55, @"VirginIslands", @"Virgin Islands", @"VI");
            Virginia = new Jurisdiction( 56, @"Virginia", @"Virginia", @"VA");
            Washington = new Jurisdiction( 57, @"Washington", @"Washington", @"WA");
            WestVirginia = new Jurisdiction( 58, @"WestVirginia", @"West Virginia", @"WV");
            Wisconsin = new Jurisdiction( 59, @"Wisconsin", @"Wisconsin", @"WI");
            Wyoming = new Jurisdiction( 60, @"Wyoming", @"Wyoming", @"WY");
            // The bank entries and EFC use one-letter codes, while states and territories use two
            // letters. ParseEfcName looks up both kinds the same way.
            ChaseBank = new Jurisdiction( 61, @"ChaseBank", @"Chase Bank", @"B");
            RepublicBank = new Jurisdiction( 62, @"RepublicBank", @"Republic Bank", @"O");
            SBBTBank = new Jurisdiction( 63, @"SBBTBank", @"SBBT Bank", @"N");
            RiverCityBank = new Jurisdiction( 64, @"RiverCityBank", @"River City Bank", @"K");
            EFC = new Jurisdiction( 65, @"EFC", @"EFC", @"E");
            // The tables are built last, after every instance field holds its object. If these
            // lines moved above the assignments, the tables would be built before the instances
            // exist.
            _lookupById = StaticFieldLookupGenerator.CreateLookup<int, Jurisdiction>(p => p.Id);
            _lookupByName = StaticFieldLookupGenerator.CreateLookup<string, Jurisdiction>(p => p.Name, StringComparer.Ordinal);
            _lookupByEfcType = StaticFieldLookupGenerator.CreateLookup<string, Jurisdiction>(p => p.EfcType, StringComparer.Ordinal);
        }
        /// <summary>
        /// Fast mapping from ID field to type
        /// </summary>
        public static IDictionary<int, Jurisdiction> LookupById
        {
            // Returns the same dictionary that ParseId reads. No copy is made here, so callers
            // share that table.
            get
            {
                return _lookupById;
            }
        }
        /// <summary>
        /// Parses the ID.
        /// </summary>
        public static Jurisdiction ParseId(int idValue)
        {
            // Looks the id up in the id table and returns Null on a miss. ParseId(6) returns
            // California. ParseId(99) returns Unknown, whose Id is 0, so callers cannot tell an
            // unmatched id from an explicit 0.
            Jurisdiction result;
            if (_lookupById.TryGetValue(idValue, out result))
            {
                return result;
            }
            return Null;
        }

        /// <summary>
        /// Parses the Name.
        /// </summary>
        public static Jurisdiction ParseName(string name )
        {
            // Expects the Name form with no spaces. ParseName("NewYork") returns NewYork, but the
            // description "New York" returns Unknown.
            Jurisdiction result;
            if (_lookupByName.TryGetValue(name, out result))
            {
                return result;
            }
            return Null;
        }

        /// <summary>
        /// Parses the EFC Identifier.
        /// </summary>
        public static Jurisdiction ParseEfcName(string type)
        {
            // Matches the short code with ordinal comparison. "CA" returns California, and "ca"
            // returns Unknown.
            Jurisdiction result;
            if (_lookupByEfcType.TryGetValue(type, out result))
            {
                return result;
            }
            return Null;
        }

        /// <summary>
        /// Implicit cast to numeric value
        /// </summary>
        public static implicit operator int(Jurisdiction type)
        {
            // Reads Id with no null check, so converting a null Jurisdiction reference to int
            // throws NullReferenceException. Converting Unknown gives 0.
            return type.Id;
        }

        /// <summary>
        /// Implicit cast from numeric value
        /// </summary>
        public static implicit operator Jurisdiction(int id)
        {
            // Any int is accepted and goes through ParseId. Converting 6 gives California and
            // converting back gives 6, but 99 becomes Unknown and converts back to 0, not 99.
            return ParseId(id);
        }

        /// <summary>
        /// Compares two values by name
        /// </summary>
        public static bool operator ==(Jurisdiction x, Jurisdiction y)
        {
            // The casts to object make these tests plain reference comparisons instead of calls
            // back into this operator, which would recurse. Two null references are equal, and
            // exactly one null is unequal.
            if (( (object)x == null) && ((object)y ==null))
            {
                return true;
            }
            if (( (object)x == null) && ((object)y != null))
            {
                return false;
            }
            if (((object)x != null) && ((object)y == null))
            {
                return false;
            }
            // Ordinal string equality on Name. Each instance has a distinct Name, so two different
            // instances compare unequal, and derived instances that share a Name compare equal.
            return x.Name == y.Name;
        }
        /// <summary>
        /// Defined as the negation of == so the two operators never disagree, including on nulls.
        /// </summary>
        public static bool operator !=(Jurisdiction x, Jurisdiction y)
        {
            return !(x == y);
        }

        /// <summary>
        /// Returns false for null and for any object that is not a Jurisdiction, and otherwise
        /// defers to ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Jurisdiction && this == (Jurisdiction)obj;
        }

        public override int GetHashCode()
        {
            // Hashes the same field that equality compares, so instances that compare equal also
            // hash equal. This keeps Jurisdiction usable as a dictionary or set key.
            return _name.GetHashCode();
        }

        /// <summary>
        /// Name of enumarion value as string
        /// </summary>
        public override string ToString()
        {
            // Returns Name, which ParseName accepts back: ParseName(Ohio.ToString()) returns Ohio.
            return Name;
        }

        /// <summary>
        /// Protected, so only this class's static constructor or a derived class can create
        /// instances. Outside code gets instances through the static fields, the parse methods or
        /// the int conversion.
        /// </summary>
        protected Jurisdiction(int id, string name, string description, string efcType)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcType = efcType;
        }
        /// <summary>
        /// Id also backs the implicit conversion to int and is the key of the id table.
        /// </summary>
        public int Id { get { return _id; } }

        public string Name { get { return _name; } }
        public string Description { get { return _description; } }
        public string EfcType { get { return _efcType; } }
    }
}
