/*
 * Keeps a transmission's return bundles in order and runs each package step across them: filename
 * numbering, manifest building, archive writing and, on receipt, rebuilding bundles from a
 * manifest.
 */
using System.Collections.Generic;

namespace Sollavo.Efc.Comm.Transmission
{
    public class ReturnBundleList : List<ReturnBundle>
    {
        /// <summary>
        /// The counter is passed by reference through every bundle in list order, so numbering
        /// carries on from one bundle to the next instead of restarting.
        /// </summary>
        internal void AssignFilenames(ref int filenameCount)
        {
            foreach (ReturnBundle bundle in this)
                bundle.AssignFileNames(ref filenameCount);
        }

        internal WebServiceComms.TransmissionManifestReturnBundle[] ToReturnBundleArray()
        {
            WebServiceComms.TransmissionManifestReturnBundle[] returnArray = new WebServiceComms.TransmissionManifestReturnBundle[this.Count];
            for (int i = 0; i < this.Count; i++)
                returnArray[i] = this[i].ToBundleManifest();

            return returnArray;
        }

        internal void AddFilesToArchive(IArchiveBuilderWrapper archive)
        {
            foreach (ReturnBundle bundle in this)
                bundle.BuildArchive(archive);
        }

        internal void CreateBundlesFromManifest(WebServiceComms.TransmissionManifestReturnBundle[] bundleManfests, IArchiveExtractorWrapper archive)
        {
            // A null manifest array leaves the list unchanged, and new bundles are appended after
            // any that are already present.
            if (bundleManfests != null)
                foreach (WebServiceComms.TransmissionManifestReturnBundle manifest in bundleManfests)
                    this.Add(new ReturnBundle().SetDataManifest(manifest, archive));
        }
    }
}
