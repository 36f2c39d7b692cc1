using System;
using System.IO;
using System.Linq;

// Drives the Player as a person would: commands in, what it prints out.
static class Game
{
    public static string Play(string commands, params string[] args)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        // Semicolons stand for line breaks, so a test can write a whole session on one line.
        try { Player.Run(args, new StringReader(commands.Replace(";", "\n"))); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    // What the last show printed.
    public static string Last(string output)
    {
        // The leading newline lets a show at the very start of the output match. With no show, the
        // whole output is returned.
        int at = ("\n" + output).LastIndexOf("\nlevel ", StringComparison.Ordinal);
        return output.Substring(Math.Max(at, 0));
    }

    public static string[] Lines(string output) { return Last(output).Split('\n').Select(l => l.Trim()).ToArray(); }

    // Plays the commands, then shows: the lines that show printed.
    public static string[] Show(string commands) { return Lines(Play(commands + ";show")); }

    public static string Repeat(string command, int times)
    {
        string commands = "";
        // Each command gets a leading semicolon, so the result can follow a level command
        // directly.
        for (int i = 0; i < times; i++) commands += ";" + command;
        return commands;
    }

    public static void ForgetPrefs() { File.Delete("PlayerPrefs.txt"); }
}
