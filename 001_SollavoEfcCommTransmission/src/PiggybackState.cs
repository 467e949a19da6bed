using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// This class is for future expansion.  The idea is to allow someone to send an efile to another jurisdiction by encapsulating
    /// the incoming efile in this piggyback state.  Kind of like an enveloping technique.  Right now it is not supported and you
    /// should not try to save one of these (after it is implemented).  Or you may but you'll have to throw it away when 
    /// jurisdictions catch up.
    /// </summary>
    [ComVisible(true)]
    [Guid("a8f80700-6300-474e-8952-ca0ea6de78b1")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PiggybackState
    {
        private string clientEfileId;
        public string ClientEfileId
        {
            get
            {
                return clientEfileId;
            }
        }

        private Jurisdiction jurisdiction;
        public Jurisdiction Jurisdiction
        {
            get
            {
                return jurisdiction;
            }
        }
        /// <summary>
        /// Both values are stored as given; no null check is made here.
        /// </summary>
        public PiggybackState(string clientEfileIdField, Jurisdiction jurisdictionField)
        {
            this.clientEfileId = clientEfileIdField;
            this.jurisdiction = jurisdictionField;
        }

        /// <summary>
        /// The jurisdiction is sent by its EfcType, so a null Jurisdiction fails here rather than
        /// at construction.
        /// </summary>
        internal WebServiceComms.TransmissionManifestReturnBundleEFilePiggybackState ToPiggybackManifest()
        {
            return new WebServiceComms.TransmissionManifestReturnBundleEFilePiggybackState()
            {
                ClientEfileId = ClientEfileId,
                Jurisdiction = this.Jurisdiction.EfcType
            };
        }
    }
}
