/*
 * Writes an input stream to a named file, replacing the file's contents.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Sollavo.Efc.CommonUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    [ComVisible(true)]
    [Guid("070AD64C-0209-46aa-9C32-74614062E58D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FileOut : IOutAdaptor
    {
        private string filename;

        public FileOut(string filename)
        {
            this.filename = filename;
        }

        public void WriteToAdaptor(Stream input)
        {
            // File.Create truncates an existing file. The using block disposes the file even if
            // the copy throws.
            using (FileStream outputStream = File.Create(filename)) 
            {
                Utilities.CopyTo(input, outputStream);
                outputStream.Flush();
            }
        }
    }
}
