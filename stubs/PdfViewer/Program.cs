// Stand-in for the PDF viewer that the report component starts on a saved PDF: the real one is a
// Windows program. This one prints the path and byte size of the PDF it was given, and exits.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0 || !File.Exists(args[args.Length - 1]))
        {
            Console.Error.WriteLine("no PDF file given");
            return 1;
        }
        FileInfo pdf = new FileInfo(args[args.Length - 1]);
        Console.WriteLine(pdf.FullName + " " + pdf.Length + " bytes");
        return 0;
    }
}
