using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DAL
{
    public class FileOperator
    {
        /// <summary>
        /// Reads the key file that the main window writes on closing: one key a line.
        /// </summary>
        public List<string> ReadFile_Key(string path)
        {
            List<string> keys = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                if (line.Trim() != "")
                {
                    keys.Add(line.Trim());
                }
            }
            return keys;
        }
    }
}
