// The start: `dotnet run --project play [-- --data DIR]` loads Splash, then reads commands from
// stdin, one a line (see README).
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        int i = Array.IndexOf(args, "--data");
        string data = i >= 0 ? args[i + 1] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data");
        using var host = new Host(data, Environment.GetEnvironmentVariable("HOST_MAP"));
        string line;
        while (!host.Quit && (line = Console.ReadLine()) != null)
        {
            string output = host.Command(line);
            if (output != "") Console.WriteLine(output.TrimEnd('\n'));
        }
    }
}
