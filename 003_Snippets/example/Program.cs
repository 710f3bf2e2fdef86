using System;

class Program
{
    static void Main(string[] args)
    {
        string text = args.Length > 0 ? args[0] : "hello";
        Console.WriteLine("MD5 of '" + text + "': " + BitConverter.ToString(MD5.MD5Core.GetHash(System.Text.Encoding.UTF8.GetBytes(text))));
    }
}
