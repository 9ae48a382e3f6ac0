/*
 * Reads the command line into a seed, a start scene, PlayerPrefs presets and a list of steps, then
 * hands each step to a Runner and prints the output lines that are new since the last print. It
 * stops with exit code 2 on the first ArgumentException, and after a step that makes device A
 * quit.
 */
using System;
using System.Collections.Generic;

// The start of the program: the engine's part. Usage:
//   dotnet run --project example -- [--seed N] [--scene Game] [--pref key=value]... STEP...
public static class Program
{
    public static int Main(string[] args)
    {
        int seed = 0;
        string scene = "MainMenu";
        var prefs = new Dictionary<string, string>();
        var steps = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            // args[++i] consumes the next argument as this flag's value, so a flag given as the
            // last argument throws IndexOutOfRangeException.
            if (args[i] == "--seed") seed = int.Parse(args[++i]);
            else if (args[i] == "--scene") scene = args[++i];
            else if (args[i] == "--pref")
            {
                // Splits at the first '=' only: "a=b=c" gives key "a" and value "b=c"; "a" alone
                // gives an empty value.
                string[] kv = args[++i].Split(new[] { '=' }, 2);
                prefs[kv[0]] = kv.Length > 1 ? kv[1] : "";
            }
            else steps.Add(args[i]);
        }
        var runner = new Runner(seed, scene, prefs);
        int printed = 0;
        // printed tracks how many Output lines are already on the console, so each flush prints
        // only the newer ones.
        Action flush = () => { for (; printed < runner.Output.Count; printed++) Console.WriteLine(runner.Output[printed]); };
        flush();
        foreach (string step in steps)
        {
            try { runner.Step(step); }
            catch (ArgumentException e)
            {
                flush();
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            flush();
            if (runner.A.Quit) { Console.WriteLine("(the app has quit)"); break; }
        }
        return 0;
    }
}
