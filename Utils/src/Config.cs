using System;
using System.IO;

//Config for first start
namespace Utils
{
    public static class Config
    {
        public static string LoadPath()
        {
            string perePath = "";
            try
            {
                // Relative path, resolved against the current working directory.
                using (StreamReader sr = new StreamReader("Config.ini"))
                {
                    string line;
                    // Read lines from the file until the end is reached;
                    // the last line read is kept.
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Empty lines count too, so a trailing blank line yields an empty path.
                        perePath = line;
                    }
                }
            }
            catch (Exception e)
            {
                // Let the user know what went wrong.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
            }

            // Any read error leaves the path empty.
            return perePath;
        }
    }
}
