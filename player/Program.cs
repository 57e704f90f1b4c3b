// The start: loads the game as its scene would hold it, then runs each command (one a program
// argument, or one a line of standard input) and prints what it changed, or the error of a command
// that could not be carried out.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        Loader.Load();
        Console.WriteLine(Loader.Changes());
        if (args.Length > 0)
        {
            foreach (string command in args)
            {
                if (!Step(command)) break;
            }
        }
        else
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (!Step(line)) break;
            }
        }
        Host.SavePrefs();
        return 0;
    }

    static bool Step(string command)
    {
        if (command.Trim().Length == 0) return true;
        Console.WriteLine("> " + command);
        try
        {
            Console.WriteLine(Loader.Run(command));
        }
        catch (Exception e)
        {
            Console.WriteLine("  error: " + e.Message);
        }
        return !Host.QuitRequested;
    }
}
