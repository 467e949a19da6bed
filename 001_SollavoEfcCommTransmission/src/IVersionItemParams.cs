/*
 * Describes one version entry: name, file name, numeric version type id, version string and a flag
 * named Uprotected, all read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("946f8f99-2387-4bea-8066-31ef84b0dc3a")]
	public interface IVersionItemParams
	{
		string Name
		{
			get;
    }

        string Filename
        {
            get;
        }

        int VersionTypeId
        {
            get;
        }

        string Version
        {
            get;
        }

        bool Uprotected
        {
            get;
        }
    }
}
