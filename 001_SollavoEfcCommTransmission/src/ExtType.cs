/*
 * Converts between an extension kind's Name, as callers pass it, and the web-service
 * ExtensionTypeType carried in the manifest, via two dictionaries filled once in the static
 * constructor. Both parse methods return the shared Null instance, the same object as Unknown,
 * instead of failing when nothing matches; only ParseName is public.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission.PackageItems.Types
{
    /// <summary>
    /// Enumeration-style class of the kinds of extension; EfcType is the manifest's value.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D0CF11D1-0435-40B9-951F-9C1ED63FFDCA")]
    public class ExtType
    {
        private static IDictionary<string, ExtType> _lookupByName;
        private static IDictionary<WebServiceComms.ExtensionTypeType, ExtType> _lookupByEfcType;
        protected string _name;
        protected WebServiceComms.ExtensionTypeType _efcType;

        public static readonly ExtType Unknown;
        public static readonly ExtType Null;
        public static readonly ExtType Individual;
        public static readonly ExtType Business;

        static ExtType()
        {
            Unknown = new ExtType(@"Unknown", WebServiceComms.ExtensionTypeType.Unknown);
            // Null is simply another name for the Unknown instance.
            Null = Unknown;
            Individual = new ExtType(@"Individual", WebServiceComms.ExtensionTypeType.Individual);
            Business = new ExtType(@"Business", WebServiceComms.ExtensionTypeType.Business);
            _lookupByName = StaticFieldLookupGenerator.CreateLookup<string, ExtType>(p => p.Name, StringComparer.Ordinal);
            // Names compare ordinally, so "business" does not find Business; the enum lookup uses
            // the default comparer.
            _lookupByEfcType = StaticFieldLookupGenerator.CreateLookup<WebServiceComms.ExtensionTypeType, ExtType>(p => p.EfcType);
        }

        public static ExtType ParseName(string name)
        {
            ExtType result;
            // Called from SetDemographicInformation with the caller's string, where an unmatched
            // name gives Null.
            if (_lookupByName.TryGetValue(name, out result))
            {
                return result;
            }
            return Null;
        }

        internal static ExtType ParseEfcType(WebServiceComms.ExtensionTypeType type)
        {
            ExtType result;
            // Used when reading a manifest; an enum value with no instance gives Null.
            if (_lookupByEfcType.TryGetValue(type, out result))
            {
                return result;
            }
            return Null;
        }

        protected ExtType(string name, WebServiceComms.ExtensionTypeType efcType)
        {
            _name = name;
            _efcType = efcType;
        }

        public string Name { get { return _name; } }
        public WebServiceComms.ExtensionTypeType EfcType { get { return _efcType; } }
    }
}
