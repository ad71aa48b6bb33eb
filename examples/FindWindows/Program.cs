using System;
using Lormenix.Nostalgia;

namespace FindWindows
{
    /// <summary>
    /// Example caller of Lormenix.Nostalgia: prints the class name and text of each top-level
    /// window whose text contains the word given on the command line.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: FindWindows WORD");
                return;
            }
            WindowInformation windows = new WindowInformation();
            windows.WindowAdded += (sender, e) => Console.WriteLine(e.Window.ClassName + "\t" + e.Window.Text);
            windows.SearchWindows(WindowKind.Window, null, args[0], false);
        }
    }
}
