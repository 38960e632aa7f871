using System;
using System.IO;

namespace ConsoleApp2
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Paradox Interactive\\Victoria II\\logs", true);
            }
            catch
            {

            }
            try
            {
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Paradox Interactive\\Victoria II\\map", true);
            }
            catch
            {

            }
            try
            {
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Paradox Interactive\\Victoria II\\gfx", true);
            }
            catch
            {

            }
            try
            {
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Paradox Interactive\\Victoria II\\settings.txt");
            }
            catch
            {

            }
        }
    }
}
