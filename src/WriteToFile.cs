using System.Collections.Generic;
using System.IO;

namespace SwiftSoftware
{
    /// <summary>
    /// Writes downloaded data to the file the user chose.
    /// </summary>
    public static class WriteToFile
    {
        public static bool check_if_file_exists(string path)
        {
            return File.Exists(path);
        }
        public static void delete_file(string path)
        {
            File.Delete(path);
        }
        /// <summary>
        /// Each entry of the list becomes one line of the file.
        /// </summary>
        public static void Write_Data_To_File(string path, List<string> data)
        {
            File.WriteAllLines(path, data);
        }
    }
}
