/*
 * Writes one fixed welcome line to the console, then exits.
 */
using System;

class WelcomePrinter
{
    [STAThread]
    static void Main(string[] args)
    {
        Console.WriteLine("欢迎使用《C#语言程序设计》");
    }
}
