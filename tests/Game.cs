using System.Collections.Generic;
using System.IO;
using Xunit;

// The scripts keep their singletons in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through example/'s host and scene builder, as a player would.</summary>
public static class Game
{
    public static string NewFolder()
    {
        return Directory.CreateTempSubdirectory("dragon").FullName;
    }

    public static Host Launch(string folder)
    {
        Host host = new Host(folder);
        host.Start();
        return host;
    }

    /// <summary>A player who has chosen English and finished the tutorial, after the opening second.</summary>
    public static Host Player(string folder = null)
    {
        folder = folder ?? NewFolder();
        Host host = Launch(folder);
        host.Run("click controlador botoneligetuidioma");
        host.Run("click pausa english");
        for (int step = 0; step < 9; step++) host.Run("click controlador aflechatuto");
        host.Run("frames 61");
        return host;
    }

    /// <summary>Runs the commands and gives back everything they printed.</summary>
    public static List<string> Play(this Host host, params string[] commands)
    {
        List<string> printed = new List<string>();
        foreach (string command in commands) printed.AddRange(host.Run(command));
        return printed;
    }
}
