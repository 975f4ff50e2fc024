using System.Collections.Generic;
using System.IO;

// Example host: fills Levels.Classic from the level files named, as the game does, then checks it.
public static class Program
{
    public static void Main(string[] args) {
        Levels.Classic = new Dictionary<string, string>();
        foreach (var path in args) {
            Levels.Classic[Path.GetFileName(path)] = System.Convert.ToBase64String(File.ReadAllBytes(path));
        }
        Levels.CheckForDuplicates(Levels.Classic);
    }
}
