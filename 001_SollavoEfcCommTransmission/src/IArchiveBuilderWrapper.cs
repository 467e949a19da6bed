/*
 * Builds an archive from named entries and yields it as bytes or a stream.
 */
using System.IO;

namespace Sollavo.Efc.Comm.Transmission
{
	internal interface IArchiveBuilderWrapper
	{
		void Add(string filename, Stream stream);

		void Add(string filename, byte[] bytes);

		byte[] ToBytes();

		Stream ToStream();
	}
}
