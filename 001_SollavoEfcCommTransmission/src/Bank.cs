/*
 * Maps a bank to and from its Id, Name or EfcName through three dictionaries filled once in the
 * static constructor. Every Parse method goes through one private helper, so a key with no match
 * gives back the shared Null instance, which is the same object as Unknown, rather than null.
 * Instances are created only inside the class or a subclass, since the constructor is protected.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Enumeration-style class of the banks, in the style of Jurisdiction. A bank's Id and its
    /// transmission code (EfcName) are both its single character, as Jurisdiction's bank entries
    /// use it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("AE52472D-1430-4ECF-9ACD-CAF3D9063977")]
    public class Bank
    {
        private static IDictionary<string, Bank> _lookupById;
        private static IDictionary<string, Bank> _lookupByName;
        private static IDictionary<string, Bank> _lookupByEfcName;
        protected string _id;
        protected string _name;
        protected string _description;
        protected string _efcName;

        public static readonly Bank Unknown;
        public static readonly Bank Null;
        public static readonly Bank ChaseBank;
        public static readonly Bank RepublicBank;
        public static readonly Bank SBBTBank;
        public static readonly Bank RiverCityBank;

        static Bank()
        {
            Unknown = new Bank(@"", @"Unknown", @"Invalid or Unknown Type", @"");
            // Null and Unknown are one object, so a reference comparison against either matches
            // both.
            Null = Unknown;
            ChaseBank = new Bank(@"B", @"ChaseBank", @"Chase Bank", @"B");
            RepublicBank = new Bank(@"O", @"RepublicBank", @"Republic Bank", @"O");
            SBBTBank = new Bank(@"N", @"SBBTBank", @"SBBT Bank", @"N");
            RiverCityBank = new Bank(@"K", @"RiverCityBank", @"River City Bank", @"K");
            // The lookups are built only after every instance above is assigned, and their keys
            // compare ordinally, so case matters.
            _lookupById = StaticFieldLookupGenerator.CreateLookup<string, Bank>(p => p.Id, StringComparer.Ordinal);
            _lookupByName = StaticFieldLookupGenerator.CreateLookup<string, Bank>(p => p.Name, StringComparer.Ordinal);
            _lookupByEfcName = StaticFieldLookupGenerator.CreateLookup<string, Bank>(p => p.EfcName, StringComparer.Ordinal);
        }

        /// <summary>
        /// Looks a bank up by its character, as EfileItem.AddBankAppItem does with BankCharacter;
        /// an unmatched character gives Null.
        /// </summary>
        public static Bank ParseId(string character)
        {
            return Parse(_lookupById, character);
        }

        public static Bank ParseName(string name)
        {
            return Parse(_lookupByName, name);
        }

        public static Bank ParseEfcName(string type)
        {
            return Parse(_lookupByEfcName, type);
        }

        /// <summary>
        /// TryGetValue keeps the miss case free of exceptions, and Null is the fallback for all
        /// three lookups.
        /// </summary>
        private static Bank Parse(IDictionary<string, Bank> lookup, string key)
        {
            Bank result;
            if (lookup.TryGetValue(key, out result))
            {
                return result;
            }
            return Null;
        }

        protected Bank(string id, string name, string description, string efcName)
        {
            _id = id;
            _name = name;
            _description = description;
            _efcName = efcName;
        }

        public string Id { get { return _id; } }
        public string Name { get { return _name; } }
        public string Description { get { return _description; } }
        public string EfcName { get { return _efcName; } }
    }
}
