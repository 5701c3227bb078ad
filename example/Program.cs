/*
 * Runs a short demo that prints the results of several StringsEx helpers, then builds and edits
 * text with a StringsEx.StringBuilder that is disposed afterwards.
 */
using System;

class Program
{
    static void Main()
    {
        var s = new StringsEx.StringsEx();
        Console.WriteLine(s.Left("StringsEx", 7));
        Console.WriteLine(s.Reverse("StringsEx"));
        Console.WriteLine(s.Join(new[] { "a", "b", "c" }, "-"));
        Console.WriteLine(s.PadLeft("42", 5, '0'));
        using (var sb = new StringsEx.StringBuilder(16))
        {
            sb.Append("Hello world");
            sb.Replace("world", "StringsEx");
            Console.WriteLine(sb.ToString() + " " + sb.DLLVersion);
        }
    }
}
