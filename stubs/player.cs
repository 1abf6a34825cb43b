// Stand-in for the course's player: prints one line with its own path and ends.
using System;
using System.Reflection;

class Player
{
    static void Main()
    {
        Console.WriteLine("player " + Assembly.GetEntryAssembly().Location);
    }
}
