/*
 * Reads a whole existing file into a byte array with a single Read call. TranferLicBL uses it to
 * load an extracted DLL.
 */
using System.IO;
using System.Windows.Forms;
using System.Windows;



namespace ObreRo.Class
{
    public class LoadAssembly
    {
        public static byte[] loadFile(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            byte[] buffer = new byte[(int)fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            fs = null;
            return buffer;
        }
    }
}
