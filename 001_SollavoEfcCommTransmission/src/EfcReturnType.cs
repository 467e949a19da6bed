using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Enumeration-style class exposed to COM with a fixed Guid. Each return type is identified
    /// three ways: a string Id, a Name, and a pair of numbers (return type and subtype).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E4024729-19DE-4ef8-BCE2-1D4BB0EB8E5B")]
    public class EfcReturnType
    {

        #region private fields

        private string _id;
        private string _name;
        private string _description;
        /// <summary>
        /// This is a struct field, not a property, which lets the constructor set its members in
        /// place.
        /// </summary>
        private TypeBundle types;

        private static IDictionary<string, EfcReturnType> _lookupById;
        private static IDictionary<string, EfcReturnType> _lookupByName;
        /// <summary>
        /// The key is a struct with no custom equality, so lookups rely on default value-type
        /// equality, which compares both numbers.
        /// </summary>
        private static IDictionary<TypeBundle, EfcReturnType> _lookupByEfcTypes;
        #endregion


        /// <summary>
        /// Unknown
        /// </summary>
        public static readonly EfcReturnType Unknown;
        /// <summary>
        /// Unknown
        /// </summary>
        public static readonly EfcReturnType Null;
        /// <summary>
        /// Bank applications from efiles - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType BankAppReturn;
        /// <summary>
        /// Bank applications from efiles - IRAL Bank App
        /// </summary>
        public static readonly EfcReturnType BankAppIRALBankApp;
        /// <summary>
        /// Ext that cover multiple parent returns ie 7004  - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType BusinessExtensionExtension;
        /// <summary>
        /// 1120  Federal family and related state forms - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType CorporateReturn;
        /// <summary>
        /// 1120  Federal family and related state forms - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType CorporateExtension;
        /// <summary>
        /// 1120  Federal family and related state forms - Special case for MI SBT (Single Business Tax)
        /// </summary>
        public static readonly EfcReturnType CorporateSBT;
        /// <summary>
        /// 5500 Employee Benefit - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType EmployeeBenefitReturn;
        /// <summary>
        /// 5500 Employee Benefit - Period Based 5500 Return
        /// </summary>
        public static readonly EfcReturnType EmployeeBenefitPeriod;
        /// <summary>
        /// 5500 Employee Benefit - Amended 5500 Return
        /// </summary>
        public static readonly EfcReturnType EmployeeBenefitAmended;
        /// <summary>
        /// 1041 Federal family and related state forms - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType FiduciaryReturn;
        /// <summary>
        /// 1040 Federal family and related state forms - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType IndividualReturn;
        /// <summary>
        /// 1040 Federal family and related state forms - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType IndividualExtension;
        /// <summary>
        /// 1040 Federal family and related state forms - Property Tax Returns such as MNPR
        /// </summary>
        public static readonly EfcReturnType IndividualProperty;
        /// <summary>
        /// 1040 Federal family and related state forms - JFile Return
        /// </summary>
        public static readonly EfcReturnType IndividualJFile;
        /// <summary>
        /// Federal 1099 (and corrections) - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType InformationReturnsReturn;
        /// <summary>
        /// Federal 1099 (and corrections) - Corrected 1099 (info) returns
        /// </summary>
        public static readonly EfcReturnType InformationReturnsCorrection;
        /// <summary>
        /// 990 Federal and related state returns - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType NonProfitReturn;
        /// <summary>
        /// 990 Federal and related state returns - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType NonProfitExtension;
        /// <summary>
        /// 1065 Federal and related state forms - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType PartnershipReturn;
        /// <summary>
        /// 1065 Federal and related state forms - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType PartnershipExtension;
        /// <summary>
        /// 1065 Federal and related state forms - Payment
        /// </summary>
        public static readonly EfcReturnType PartnershipPayment;
        /// <summary>
        /// 94x Family of returns (941, pin,  940, 944) - Payroll 940 Return Type
        /// </summary>
        public static readonly EfcReturnType PayrollAnnual940;
        /// <summary>
        /// 94x Family of returns (941, pin,  940, 944) - Payroll 941 Return Type
        /// </summary>
        public static readonly EfcReturnType PayrollQuarterly;
        /// <summary>
        /// 94x Family of returns (941, pin,  940, 944) - Payroll 94xReg Return Type
        /// </summary>
        public static readonly EfcReturnType PayrollPin;
        /// <summary>
        /// 94x Family of returns (941, pin,  940, 944) - Payroll 944 Return Type
        /// </summary>
        public static readonly EfcReturnType PayrollAnnual944;
        /// <summary>
        /// 1120S  Federal family and related state forms - Return types that are not ext, 94X  types
        /// </summary>
        public static readonly EfcReturnType SCORPReturn;
        /// <summary>
        /// 1120S  Federal family and related state forms - Individual and Business Return Types
        /// </summary>
        public static readonly EfcReturnType SCORPExtension;
        static EfcReturnType()
        {
            // Unknown has the Id "0", not "0-0", and both numbers set to 0. ParseEfcTypes(0, 0)
            // therefore yields the Unknown instance whether or not it is found in the lookup.
            Unknown = new EfcReturnType( @"0", @"Unknown", @"Unknown", 0,0);
            Null = Unknown;
            // The Id is the two numbers joined by a hyphen. For example, "15-13" is type 15,
            // subtype 13. Subtype numbers repeat across types: 1 marks plain returns and 2 marks
            // extensions.
            BankAppReturn = new EfcReturnType( @"15-1", @"BankAppReturn", @"Bank applications from efiles - Return types that are not ext, 94X  types", 15,1);
            BankAppIRALBankApp = new EfcReturnType( @"15-13", @"BankAppIRALBankApp", @"Bank applications from efiles - IRAL Bank App", 15,13);
            BusinessExtensionExtension = new EfcReturnType( @"14-2", @"BusinessExtensionExtension", @"Ext that cover multiple parent returns ie 7004  - Individual and Business Return Types", 14,2);
            CorporateReturn = new EfcReturnType( @"2-1", @"CorporateReturn", @"1120  Federal family and related state forms - Return types that are not ext, 94X  types", 2,1);
            CorporateExtension = new EfcReturnType( @"2-2", @"CorporateExtension", @"1120  Federal family and related state forms - Individual and Business Return Types", 2,2);
            CorporateSBT = new EfcReturnType( @"2-14", @"CorporateSBT", @"1120  Federal family and related state forms - Special case for MI SBT (Single Business Tax)", 2,14);
            EmployeeBenefitReturn = new EfcReturnType( @"16-1", @"EmployeeBenefitReturn", @"5500 Employee Benefit - Return types that are not ext, 94X  types", 16,1);
            EmployeeBenefitPeriod = new EfcReturnType( @"16-19", @"EmployeeBenefitPeriod", @"5500 Employee Benefit - Period Based 5500 Return", 16,19);
            EmployeeBenefitAmended = new EfcReturnType( @"16-20", @"EmployeeBenefitAmended", @"5500 Employee Benefit - Amended 5500 Return", 16,20);
            FiduciaryReturn = new EfcReturnType( @"12-1", @"FiduciaryReturn", @"1041 Federal family and related state forms - Return types that are not ext, 94X  types", 12,1);
            IndividualReturn = new EfcReturnType( @"1-1", @"IndividualReturn", @"1040 Federal family and related state forms - Return types that are not ext, 94X  types", 1,1);
            IndividualExtension = new EfcReturnType( @"1-2", @"IndividualExtension", @"1040 Federal family and related state forms - Individual and Business Return Types", 1,2);
            IndividualProperty = new EfcReturnType( @"1-15", @"IndividualProperty", @"1040 Federal family and related state forms - Property Tax Returns such as MNPR", 1,15);
            IndividualJFile = new EfcReturnType( @"1-16", @"IndividualJFile", @"1040 Federal family and related state forms - JFile Return", 1,16);
            InformationReturnsReturn = new EfcReturnType( @"5-1", @"InformationReturnsReturn", @"Federal 1099 (and corrections) - Return types that are not ext, 94X  types", 5,1);
            InformationReturnsCorrection = new EfcReturnType( @"5-3", @"InformationReturnsCorrection", @"Federal 1099 (and corrections) - Corrected 1099 (info) returns", 5,3);
            NonProfitReturn = new EfcReturnType( @"4-1", @"NonProfitReturn", @"990 Federal and related state returns - Return types that are not ext, 94X  types", 4,1);
            NonProfitExtension = new EfcReturnType( @"4-2", @"NonProfitExtension", @"990 Federal and related state returns - Individual and Business Return Types", 4,2);
            PartnershipReturn = new EfcReturnType( @"3-1", @"PartnershipReturn", @"1065 Federal and related state forms - Return types that are not ext, 94X  types", 3,1);
            PartnershipExtension = new EfcReturnType( @"3-2", @"PartnershipExtension", @"1065 Federal and related state forms - Individual and Business Return Types", 3,2);
            PartnershipPayment = new EfcReturnType( @"3-18", @"PartnershipPayment", @"1065 Federal and related state forms - Payment", 3,18);
            PayrollAnnual940 = new EfcReturnType( @"8-5", @"PayrollAnnual940", @"94x Family of returns (941, pin,  940, 944) - Payroll 940 Return Type", 8,5);
            PayrollQuarterly = new EfcReturnType( @"8-6", @"PayrollQuarterly", @"94x Family of returns (941, pin,  940, 944) - Payroll 941 Return Type", 8,6);
            PayrollPin = new EfcReturnType( @"8-7", @"PayrollPin", @"94x Family of returns (941, pin,  940, 944) - Payroll 94xReg Return Type", 8,7);
            PayrollAnnual944 = new EfcReturnType( @"8-10", @"PayrollAnnual944", @"94x Family of returns (941, pin,  940, 944) - Payroll 944 Return Type", 8,10);
            SCORPReturn = new EfcReturnType( @"13-1", @"SCORPReturn", @"1120S  Federal family and related state forms - Return types that are not ext, 94X  types", 13,1);
            SCORPExtension = new EfcReturnType( @"13-2", @"SCORPExtension", @"1120S  Federal family and related state forms - Individual and Business Return Types", 13,2);
            // The lookups are built only after every value above has been assigned. Each Id, Name
            // and number pair must stay unique to keep its own entry.
            _lookupById = StaticFieldLookupGenerator.CreateLookup<string, EfcReturnType>(p => p.Id);
            _lookupByName = StaticFieldLookupGenerator.CreateLookup<string, EfcReturnType>(p => p.Name, StringComparer.Ordinal);
            // No comparer is passed, so equal ReturnType and ReturnSubType values mean equal keys
            // through default struct equality.
            _lookupByEfcTypes = StaticFieldLookupGenerator.CreateLookup<TypeBundle, EfcReturnType>(p => p.types);
        }
        /// <summary>
        /// Fast mapping from ID field to type
        /// </summary>
        public static IDictionary<string, EfcReturnType> LookupById
        {
            get
            {
                return _lookupById;
            }
        }
        /// <summary>
        /// Parses the ID.
        /// </summary>
        public static EfcReturnType ParseId(string idValue)
        {
            EfcReturnType result;
            // The Id must match exactly. For example, "1-2" gives IndividualExtension, while
            // "1-02" or "0-0" gives Null.
            if (_lookupById.TryGetValue(idValue, out result))
            {
                return result;
            }
            return Null;
        }

        /// <summary>
        /// Parses the Name.
        /// </summary>
        public static EfcReturnType ParseName(string name )
        {
            EfcReturnType result;
            if (_lookupByName.TryGetValue(name, out result))
            {
                return result;
            }
            return Null;
        }

        public static EfcReturnType ParseEfcTypes(int returnType, int returnSubType)
        {
            EfcReturnType result;
            // A new bundle holding the same two numbers matches the stored key, because struct
            // equality compares values, not identity.
            TypeBundle bundle = new TypeBundle() { ReturnSubType = returnSubType, ReturnType = returnType };
            // The number pair must match exactly. For example, (2, 14) gives CorporateSBT, while
            // (2, 3) has no entry and gives Null.
            if (_lookupByEfcTypes.TryGetValue(bundle, out result))
            {
                return result;
            }
            return Null;
        }

        /// <summary>
        /// Compares two values by name
        /// </summary>
        public static bool operator ==(EfcReturnType x, EfcReturnType y)
        {
            // The casts to object are required here. Without them, these null checks would call
            // this operator recursively.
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
            // Equality is by Name only (ordinal), matching Equals and GetHashCode.
            return x.Name == y.Name;
        }
        public static bool operator !=(EfcReturnType x, EfcReturnType y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Implicit cast from string value
        /// </summary>
        public static implicit operator EfcReturnType(string id)
        {
            // The conversion works only from string; any unrecognised Id becomes Unknown, never a
            // null reference.
            return ParseId(id);
        }

        public override bool Equals(object obj)
        {
            return obj is EfcReturnType && this == (EfcReturnType)obj;
        }

        public override int GetHashCode()
        {
            // The hash comes from _name, the same field that equality compares.
            return _name.GetHashCode();
        }

        protected EfcReturnType( string id, string shortName, string description, int returnType, int returnSubType)
        {
            _id = id;
            _name = shortName;
            _description = description;
            // Because types is a field, these assignments change the stored struct itself rather
            // than a temporary copy.
            types.ReturnType = returnType;
            types.ReturnSubType = returnSubType;
        }
        public string Id { get { return _id; } }

        public string Name { get { return _name; } }
        public string Description { get { return _description; } }
        public int ReturnType { get { return types.ReturnType;} }
        public int ReturnSubType { get { return types.ReturnSubType; } }

        /// <summary>
        /// The struct is private and used only as a lookup key. Its two numbers together identify
        /// one return type.
        /// </summary>
        private struct TypeBundle
        {
            public int ReturnType { get; set; }
            public int ReturnSubType { get; set; }
        }
    }
}
