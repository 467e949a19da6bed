/*
 * Holds a fixed set of Product instances, each with an id, name, description and EFC type code,
 * and finds them by any of those keys. The static constructor builds three dictionaries through
 * StaticFieldLookupGenerator, one for each selector delegate. The Parse methods read those
 * dictionaries and return Unknown when a key is absent. Equality, hashing and ToString all go by
 * Name, and implicit conversions let a Product stand in for its integer id.
 */
namespace Sollavo.Efc.Comm.Transmission
{
	using System;
	using System.Collections.Generic;

    using Sollavo.Efc.TransmissionUtils;
	using System.IO.Compression;

	/// <summary>
	/// The fixed GUID and the AutoDual class interface expose Product's public members to COM
	/// clients under a stable identity.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9fc98c5a-1ebb-4910-ab00-5a306d358396")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ComVisible(true)]
    public class Product
    {
        private static IDictionary< int, Product > _lookupById;
        private static IDictionary< string, Product > _lookupByName;
        private static IDictionary< string, Product > _lookupByEfcType;
        
        protected int _id;
        protected string _name;
        protected string _description;
		protected string _efcType;
        
        public static readonly Product Unknown = new Product(
            0, "Unknown", "Invalid or Unknown Type", "TWD");
        /// <summary>
        /// This line must stay after Unknown, because static initializers run in textual order and
        /// an earlier Null would be null. Unknown and Null are the same instance, with Id 0.
        /// </summary>
        public static readonly Product Null = Unknown;
        public static readonly Product TWD = new Product(
            1, "TWD", "LorviLin", "18");
        public static readonly Product ATX = new Product(
            2, "ATX", "ATX", "20");
        public static readonly Product TWO = new Product(
            3, "TWO", "LorviLin Online", "18");
        public static readonly Product IPO = new Product(
            4, "IPO", "InterviewPlus", "18");
        
        /// <summary>
        /// The constructor is protected, so instances come only from this class or a subclass.
        /// </summary>
        protected Product(int id, string name, string description, string efcType)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcType = efcType;
        }
        
#region Lookup

        private static Converter< Product, int > ProductByIdSelector = delegate( Product p )
        {
            return p.Id;
        };

        private static Converter< Product, string > ProductByNameSelector = delegate( Product p )
        {
            return p.Name;
        };

		private static Converter<Product, string> ProductByEfcTypeSelector = delegate(Product p)
		{
			return p.EfcType;
		};

		static Product()
		{
			// Static field initializers, including the selector delegates, run before this body,
			// so each delegate is already assigned when it is passed in.
			_lookupById = StaticFieldLookupGenerator.CreateLookup<int, Product>(ProductByIdSelector);
			// The ordinal comparer makes name lookup case-sensitive, so ParseName("twd") returns
			// Null rather than TWD.
			_lookupByName = StaticFieldLookupGenerator.CreateLookup<string, Product>(ProductByNameSelector, StringComparer.Ordinal);
			// TWD, TWO and IPO all carry EfcType "18", so which one ParseEfcName returns for "18"
			// depends on how CreateLookup handles repeated keys.
			_lookupByEfcType = StaticFieldLookupGenerator.CreateLookup<string, Product>(ProductByEfcTypeSelector);
		}
#endregion Lookup

#region Property
        public int Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }
        
        public string EfcType
        {
            get
            {
                return _efcType;
            }
        }
        
        public static IDictionary< int, Product > LookupById
        {
            get
            {
                return _lookupById;
            }
        }
        
#endregion Property

        public static Product ParseId( int idValue )
        {         
            Product p;
            if ( _lookupById.TryGetValue( idValue, out p ) )
            {
                return p;
            }
            
            // An unmatched id, such as 7, yields Null, whose Id is 0.
            return Null;
        }
        
        public static Product ParseName( string name )
        {         
            Product p;
            if ( _lookupByName.TryGetValue( name, out p ) )
            {
                return p;
            }
            
            return Null;
        }

		public static Product ParseEfcName(string type)
		{
			Product p;
			if (_lookupByEfcType.TryGetValue(type, out p))
			{
				return p;
			}

			return Null;
		}
        
        /// <summary>
        /// A null Product throws NullReferenceException here.
        /// </summary>
        public static implicit operator int( Product type )
        {
			return type.Id;
        }
        
        /// <summary>
        /// Unknown ids do not round-trip: (int)(Product)7 gives 0.
        /// </summary>
        public static implicit operator Product( int id )
        {
			return ParseId( id );
        }
        
        public static bool operator ==( Product x, Product y )
        {
			// Casting to object compares references without entering this operator again, which
			// would otherwise recurse.
			if ( ( x as object ) == null && ( y as object ) == null )
			{
				return true;
			}
			if ( ( x as object ) == null && ( y as object ) != null )
			{
				return false;
			}
			if ( ( x as object ) != null && ( y as object ) == null )
			{
				return false;
			}
			// Two instances are equal when their Names match ordinally, whatever their Id or
			// EfcType.
			return x.Name == y.Name;
        }
        
        public static bool operator !=( Product x, Product y )
        {
			return ( !( x == y ) );
        }
        
        public override bool Equals( object obj )
        {
            return ( ( obj is Product ) && this == ( Product ) obj );
        }
        
        public override int GetHashCode()
        {
            // Hashing by name keeps hash codes consistent with Equals, which also compares by
            // Name.
            return _name.GetHashCode();
        }
        
        public override string ToString()
        {
            return Name;
		}

    }
	
}
