/*
 * Converts between a disbursement's Name, which callers supply, and the web-service
 * DisbursementClassType the manifest holds, using two dictionaries built once in the static
 * constructor. ParseName is public for callers and ParseEfcType internal for reading manifests,
 * and both return the shared Null instance, identical to Unknown, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission.PackageItems.Types
{
    /// <summary>
    /// Enumeration-style class of how a refund is paid out; EfcType is the manifest's value.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4ABA0D2A-CF5B-4E4C-BF5D-4F743137DB67")]
    public class DisbursementType
    {
        private static IDictionary<string, DisbursementType> _lookupByName;
        private static IDictionary<WebServiceComms.DisbursementClassType, DisbursementType> _lookupByEfcType;
        protected string _name;
        protected WebServiceComms.DisbursementClassType _efcType;

        public static readonly DisbursementType Unknown;
        public static readonly DisbursementType Null;
        public static readonly DisbursementType Check;
        public static readonly DisbursementType DirectDeposit;

        static DisbursementType()
        {
            Unknown = new DisbursementType(@"Unknown", WebServiceComms.DisbursementClassType.Unknown);
            // Null is the Unknown instance itself, not a separate object.
            Null = Unknown;
            Check = new DisbursementType(@"Check", WebServiceComms.DisbursementClassType.Check);
            DirectDeposit = new DisbursementType(@"DirectDeposit", WebServiceComms.DisbursementClassType.DirectDeposit);
            _lookupByName = StaticFieldLookupGenerator.CreateLookup<string, DisbursementType>(p => p.Name, StringComparer.Ordinal);
            // The name lookup compares ordinally, so "check" does not find Check; the enum lookup
            // uses the default comparer.
            _lookupByEfcType = StaticFieldLookupGenerator.CreateLookup<WebServiceComms.DisbursementClassType, DisbursementType>(p => p.EfcType);
        }

        public static DisbursementType ParseName(string name)
        {
            DisbursementType result;
            // A name that matches nothing, such as a misspelt value from the caller, yields Null
            // instead of an exception.
            if (_lookupByName.TryGetValue(name, out result))
            {
                return result;
            }
            return Null;
        }

        internal static DisbursementType ParseEfcType(WebServiceComms.DisbursementClassType type)
        {
            DisbursementType result;
            // Reached from EfileItem's manifest constructor; any DisbursementClassType without an
            // instance gives Null.
            if (_lookupByEfcType.TryGetValue(type, out result))
            {
                return result;
            }
            return Null;
        }

        protected DisbursementType(string name, WebServiceComms.DisbursementClassType efcType)
        {
            _name = name;
            _efcType = efcType;
        }

        public string Name { get { return _name; } }
        public WebServiceComms.DisbursementClassType EfcType { get { return _efcType; } }
    }
}
