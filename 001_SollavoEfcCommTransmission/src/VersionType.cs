/*
 * Maps kinds of version entry between an integer id, a name and a WebServiceComms.VersionDataType.
 * The static constructor creates the instances and makes Null the very object Unknown is. It then
 * builds one dictionary per key from the public static fields. ParseId and ParseEfcType search
 * those dictionaries and fall back to Null, which is Unknown.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sollavo.Efc.TransmissionUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Enumeration-style class of the kinds of version entry; EfcType is the manifest's value.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("741E681D-A804-464F-B6EB-164D83DF5E13")]
    public class VersionType
    {
        private static IDictionary<int, VersionType> _lookupById;
        private static IDictionary<WebServiceComms.VersionDataType, VersionType> _lookupByEfcType;
        protected int _id;
        protected string _name;
        protected WebServiceComms.VersionDataType _efcType;

        public static readonly VersionType Unknown;
        public static readonly VersionType Null;
        public static readonly VersionType File;
        public static readonly VersionType ExeOrDll;

        static VersionType()
        {
            Unknown = new VersionType(0, @"Unknown", WebServiceComms.VersionDataType.Unknown);
            Null = Unknown;
            File = new VersionType(1, @"File", WebServiceComms.VersionDataType.File);
            ExeOrDll = new VersionType(2, @"ExeOrDll", WebServiceComms.VersionDataType.ExeOrDll);
            // Must run after the fields are assigned, since the generator skips fields still null.
            // Unknown and Null are one object, so id 0 maps to it once. The private dictionaries
            // are not read, being neither public nor of type VersionType.
            _lookupById = StaticFieldLookupGenerator.CreateLookup<int, VersionType>(p => p.Id);
            _lookupByEfcType = StaticFieldLookupGenerator.CreateLookup<WebServiceComms.VersionDataType, VersionType>(p => p.EfcType);
        }

        /// <summary>
        /// Example: id 2 returns ExeOrDll, while id 42 has no entry and returns Null, which the
        /// bundle tests expect to be VersionType.Unknown.
        /// </summary>
        public static VersionType ParseId(int idValue)
        {
            VersionType result;
            if (_lookupById.TryGetValue(idValue, out result))
            {
                return result;
            }
            return Null;
        }

        internal static VersionType ParseEfcType(WebServiceComms.VersionDataType type)
        {
            VersionType result;
            if (_lookupByEfcType.TryGetValue(type, out result))
            {
                return result;
            }
            return Null;
        }

        protected VersionType(int id, string name, WebServiceComms.VersionDataType efcType)
        {
            _id = id;
            _name = name;
            _efcType = efcType;
        }

        public int Id { get { return _id; } }
        public string Name { get { return _name; } }
        public WebServiceComms.VersionDataType EfcType { get { return _efcType; } }
    }
}
