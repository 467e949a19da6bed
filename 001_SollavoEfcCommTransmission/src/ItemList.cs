/*
 * VersionItemList converts its version items into the web-service version array, keeping list
 * order. ReadOnlyCollectionEx adds type filtering to a read-only wrapper over a list, returning
 * either the first matching item or a new read-only collection of every match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Sollavo.Efc.Comm.Transmission
{
    internal class VersionItemList : List<VersionItem>
    {
        // Version Element as required by the web services for bundle only returns
        public WebServiceComms.TransmissionManifestReturnBundleEFileVersion[] ToVersionDataArray()
        {
            WebServiceComms.TransmissionManifestReturnBundleEFileVersion[] versionNodeAry = new Sollavo.Efc.Comm.WebServiceComms.TransmissionManifestReturnBundleEFileVersion[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                versionNodeAry[i] = this[i].ToVersionDataManifest();
            }

            return versionNodeAry;
        }
    }

    public class ReadOnlyCollectionEx<T> : ReadOnlyCollection<T>
    {
        public ReadOnlyCollectionEx(IList<T> list) : base(list)
        {
        }

        public J GetFirstItemOfType<J>()
        {
            // Stays default(J), which is null for reference types, when no item matches or the
            // list is empty.
            J ret = default(J);
            foreach (T item in base.Items)
            {
                object o = item;

                // Boxing to object lets the is-test and cast compile for any T and J, even
                // unrelated types.
                if (o is J)
                {
                    ret = (J)o;
                    break;
                }
            }

            return ret;
        }

        public ReadOnlyCollectionEx<J> GetAllItemsOfType<J>()
        {
            List<J> R = new List<J>();

            foreach (T item in base.Items)
            {
                object o = item;
                                     
                if (o is J)
                {
                    R.Add((J)o);
                }
            }

            return new ReadOnlyCollectionEx<J>(R);
        }
    }
}
