using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Sollavo.Efc.Comm.Transmission
{
    internal class PackageItemList : List<PackageItem>
    {
        internal void AssignFilenames(ref int filenameCount)
        {
            foreach (PackageItem item in this)
                item.AssignFilename(ref filenameCount);
        }

        internal void BuildArchive(IArchiveBuilderWrapper archive)
        {
            foreach (PackageItem item in this)
                item.BuildArchive(archive);
        }

        /// <summary>
        /// The manifest entries of every TItem, in list order.
        /// </summary>
        internal TManifest[] GetAllBundleItemManifests<TManifest, TItem>() where TItem : PackageItem
        {
            List<TManifest> manifests = new List<TManifest>();
            foreach (PackageItem item in this)
                if (item is TItem)
                    manifests.Add((TManifest)item.ToReturnBundleItemManifest());

            return manifests.ToArray();
        }

        /// <summary>
        /// The manifest entry of the first TItem, or null when there is none.
        /// </summary>
        internal TManifest GetFirstBundleItemManifest<TManifest, TItem>() where TItem : PackageItem
        {
            foreach (PackageItem item in this)
                if (item is TItem)
                    return (TManifest)item.ToReturnBundleItemManifest();

            return default(TManifest);
        }

        /// <summary>
        /// Adds one TItem per manifest entry, built by its internal (manifest, archive)
        /// constructor. A null array adds nothing.
        /// </summary>
        internal void CreatePackageItemsFromManifest<TManifest, TItem>(TManifest[] manifests, IArchiveExtractorWrapper archive) where TItem : PackageItem
        {
            if (manifests == null)
                return;

            foreach (TManifest manifest in manifests)
            {
                try
                {
                    this.Add((TItem)Activator.CreateInstance(typeof(TItem), BindingFlags.Instance | BindingFlags.NonPublic,
                        null, new object[] { manifest, archive }, null));
                }
                catch (TargetInvocationException ex)
                {
                    // The constructor's own exception, such as FileNotFoundException, is the one
                    // the caller sees.
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }
    }
}
