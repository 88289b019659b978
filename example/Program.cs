/*
 * Sets the shared form's connection string and language from the command line. It then prints each
 * further argument through both text converters, and finally the message with LangID 1.
 */
using System;
using WinSys;

// Usage: Example.exe "<connection string>" [text ...]
static class Program
{
    static void Main(string[] args)
    {
        var form = WinSys.My.MyProject.Forms.WinSys;
        form.server_connect = args.Length > 0 ? args[0] : "";
        form.Lang = "EN";

        // Starts at 1 because args[0] holds the connection string.
        for (int i = 1; i < args.Length; i++)
        {
            Console.WriteLine("Uni2NONE(" + args[i] + ") = " + LibModule.Uni2NONE(args[i]));
            Console.WriteLine("NONE2CODE(" + args[i] + ") = " + LibModule.NONE2CODE(args[i]));
        }
        Console.WriteLine("MessageLang(1) = " + LibModule.MessageLang(1));
    }
}
