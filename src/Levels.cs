/*
 * Decodes each base64 level, skips its first three lines, and groups level keys by the remaining
 * text, logging any group with more than one key as a duplicate.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public partial class Levels : MonoBehaviour
{
    public static Dictionary<string, string> Classic;

    public static void CheckForDuplicates(Dictionary<string, string> levels) {
        var dupes = new Dictionary<string, List<string>>();
        foreach (var entry in levels) {
            // Splitting on both line-ending styles lets levels that differ only in line endings
            // compare equal once rejoined.
            var lines = Encoding.UTF8.GetString(System.Convert.FromBase64String(entry.Value)).Split(new string[] { "\r\n", "\n" }, System.StringSplitOptions.None);
            // A level with fewer than three lines, say two, gets start 2 and an empty body.
            var start = System.Math.Min(3, lines.Length);
            var s = string.Join("\n", lines, start, lines.Length - start);
            if (!s.Contains("K")) {
                Debug.Log("No K in " + entry.Key);
            }
            if (!dupes.ContainsKey(s)) {
                dupes[s] = new List<string>();
            }
            dupes[s].Add(entry.Key);
        }
        bool foundAny = false;
        foreach (var entry in dupes) {
            if (entry.Value.Count > 1) {
                foundAny = true;
                Debug.LogWarning("DUPLICATE level data: " + string.Join(", ", entry.Value));
            }
        }
        if (!foundAny) {
            Debug.Log("No duplicate levels found.");
        }
    }
}
