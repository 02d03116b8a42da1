/*
 * Drives the game from typed commands and reports what each command changed. The constructor
 * points persistent data at the save folder, Start has PlayerLoop build the scene, and Run turns
 * each command into simulated frames plus direct calls: reflection for button methods and
 * SendMessage for trigger enters and exits. After each accepted command, Changes drains
 * PlayerLoop's reports and compares a fresh Snapshot with the one kept in state, so each output
 * lists only what differs from the last. A rejected command returns one message and leaves state
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part of the engine: starts the game on a save folder, turns each typed command into
/// frames, taps, keys, button clicks and contacts, and tells what changed after it.
/// </summary>
public class Host
{
    /// <summary>
    /// One simulated frame is a sixtieth of a second, so "frames 60" advances the game by one
    /// second.
    /// </summary>
    const float frameLength = 1f / 60f;
    /// <summary>
    /// Trigger objects for touch and leave, one per tag, reused so that leave hands the dragon the
    /// same collider that touch did.
    /// </summary>
    readonly Dictionary<string, GameObject> contacts = new Dictionary<string, GameObject>();
    /// <summary>
    /// The previous snapshot. It is empty before Start, so the first report lists every shown field
    /// object, every non-empty label and every clone count.
    /// </summary>
    List<KeyValuePair<string, string>> state = new List<KeyValuePair<string, string>>();

    public Host(string saveFolder)
    {
        // CreateDirectory does nothing if the folder already exists. The path is set here, before
        // Start, so anything the game saves under it goes into this folder.
        Directory.CreateDirectory(saveFolder);
        Application.persistentDataPath = saveFolder;
    }

    /// <summary>Launches the game: the scene is built and its Awake and Start run.</summary>
    public List<string> Start()
    {
        PlayerLoop.Start(SceneBuilder.Build);
        // The diff runs against the empty state, so the first report lists the whole opening
        // scene.
        return Changes();
    }

    public List<string> Run(string command)
    {
        // RemoveEmptyEntries absorbs extra spaces: "  key   A " gives the words key and A. A blank
        // command gives no words and reaches the default case.
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Each case guard checks the word count, so a known command with the wrong arguments, such
        // as key alone, gets the usage message.
        switch (words.Length == 0 ? "" : words[0])
        {
            case "tap":
                PlayerLoop.Frame(frameLength, tap: true);
                break;
            case "key" when words.Length == 2:
                PlayerLoop.Frame(frameLength, key: words[1]);
                break;
            // A count that isn't an integer fails TryParse and falls to the default case. Zero or
            // a negative count runs no frame but still produces a report.
            case "frames" when words.Length == 2 && int.TryParse(words[1], out int frames):
                for (int i = 0; i < frames; i++) PlayerLoop.Frame(frameLength);
                break;
            case "click" when words.Length == 3:
                MethodInfo button = null;
                MonoBehaviour script = Script(words[1]);
                // Only a public, parameterless instance method matches. An unknown object, or a
                // method that needs arguments, leaves button null.
                if (script != null) button = script.GetType().GetMethod(words[2], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
                // Returning here skips Changes, so state and any queued reports wait for the next
                // accepted command.
                if (button == null) return new List<string> { "no button " + words[1] + " " + words[2] };
                // DoNotWrapExceptions lets an exception thrown by the game method surface as
                // itself instead of as a TargetInvocationException.
                button.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                PlayerLoop.Frame(frameLength);
                break;
            case "touch" when words.Length == 2:
            case "leave" when words.Length == 2:
                string message = words[0] == "touch" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
                // Requires dragon.instancia to be set. The first touch of a tag creates its
                // contact object.
                dragon.instancia.gameObject.SendMessage(message, Contact(words[1]));
                PlayerLoop.Frame(frameLength);
                break;
            case "pick" when words.Length == 2:
                // Spawned copies carry the "(Clone)" suffix, so "pick moneda" looks for
                // "moneda(Clone)" and takes the first such object in PlayerLoop.Objects.
                GameObject pickup = Oldest(words[1] + "(Clone)");
                if (pickup == null) return new List<string> { "no " + words[1] + " to pick" };
                // Each side gets the other's collider, the pickup first, as in a real overlap.
                // recoger ignores any collider that has no dragon.
                pickup.SendMessage("OnTriggerEnter2D", dragon.instancia.GetComponent<Collider2D>());
                dragon.instancia.gameObject.SendMessage("OnTriggerEnter2D", pickup.GetComponent<Collider2D>());
                PlayerLoop.Frame(frameLength);
                break;
            default:
                return new List<string> { "unknown command: " + command + " (tap, key K, frames N, click OBJECT METHOD, touch TAG, leave TAG, pick PREFAB)" };
        }
        return Changes();
    }

    /// <summary>The script on the scene object of that name.</summary>
    static MonoBehaviour Script(string objectName)
    {
        // Returns the first object, in PlayerLoop.Objects order, whose name matches and that has a
        // MonoBehaviour. If an object has several scripts, only the one GetComponent returns can
        // be clicked.
        foreach (GameObject gameObject in PlayerLoop.Objects)
        {
            MonoBehaviour script = gameObject.GetComponent<MonoBehaviour>();
            if (gameObject.name == objectName && script != null) return script;
        }
        return null;
    }

    /// <summary>A trigger with that tag for the dragon to enter or leave.</summary>
    Collider2D Contact(string tag)
    {
        // The == null test also catches a contact that was destroyed; that contact is then rebuilt
        // and cached again.
        if (!contacts.TryGetValue(tag, out GameObject contact) || contact == null)
        {
            contact = new GameObject(tag);
            contact.tag = tag;
            contact.AddComponent<Collider2D>();
            contacts[tag] = contact;
        }
        return contact.GetComponent<Collider2D>();
    }

    static GameObject Oldest(string cloneName)
    {
        foreach (GameObject gameObject in PlayerLoop.Objects)
        {
            if (gameObject.name == cloneName) return gameObject;
        }
        return null;
    }

    /// <summary>
    /// What the engine reported (repeats counted), then every label, switch and clone count that
    /// changed, and the moves of shown objects.
    /// </summary>
    List<string> Changes()
    {
        List<string> lines = new List<string>();
        Dictionary<string, int> counts = new Dictionary<string, int>();
        // Reports are drained and repeats are folded: a, b, a, a give "a (x3)" then "b", in order
        // of first appearance.
        foreach (string report in PlayerLoop.TakeReports())
        {
            if (!counts.ContainsKey(report)) lines.Add(report);
            counts[report] = counts.GetValueOrDefault(report) + 1;
        }
        for (int i = 0; i < lines.Count; i++)
        {
            if (counts[lines[i]] > 1) lines[i] += " (x" + counts[lines[i]] + ")";
        }
        Dictionary<string, string> before = new Dictionary<string, string>();
        foreach (KeyValuePair<string, string> entry in state) before[entry.Key] = entry.Value;
        state = Snapshot();
        foreach (KeyValuePair<string, string> entry in state)
        {
            bool known = before.TryGetValue(entry.Key, out string old);
            string[] key = entry.Key.Split(' ', 2);
            if (key[0] == "text" && entry.Value != (old ?? "")) lines.Add(key[1] + " = \"" + entry.Value + "\"");
            // A missing old value counts as off. So a new hidden object stays silent, and a new
            // shown one prints "on OBJECT.FIELD".
            if (key[0] == "active" && entry.Value != (old ?? "off")) lines.Add(entry.Value + " " + key[1]);
            // Positions are recorded only while an object is shown, so an object that reappears
            // somewhere else prints "on" but not "moved".
            if (key[0] == "position" && known && entry.Value != old) lines.Add("moved " + key[1] + " to " + entry.Value);
            // Example: one moneda(Clone) becoming two prints "clones moneda(Clone): 1 -> 2".
            if (key[0] == "clones" && entry.Value != (old ?? "0")) lines.Add("clones " + key[1] + ": " + (old ?? "0") + " -> " + entry.Value);
        }
        foreach (KeyValuePair<string, string> entry in before)
        {
            // Counts that vanished from the new snapshot are found by walking the old one.
            // Substring(7) drops the "clones " prefix.
            if (entry.Key.StartsWith("clones ") && !state.Exists(e => e.Key == entry.Key)) lines.Add("clones " + entry.Key.Substring(7) + ": " + entry.Value + " -> 0");
        }
        return lines;
    }

    static List<KeyValuePair<string, string>> Snapshot()
    {
        List<KeyValuePair<string, string>> snapshot = new List<KeyValuePair<string, string>>();
        Dictionary<string, int> clones = new Dictionary<string, int>();
        foreach (GameObject gameObject in PlayerLoop.Objects)
        {
            // Clones are counted before the script check, so copies without a script still count.
            if (gameObject.name.EndsWith("(Clone)")) clones[gameObject.name] = clones.GetValueOrDefault(gameObject.name) + 1;
            MonoBehaviour script = gameObject.GetComponent<MonoBehaviour>();
            if (script == null) continue;
            // Reads public instance fields of the object's first MonoBehaviour. Only Text and
            // GameObject values are recorded.
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string label = gameObject.name + "." + field.Name;
                object value = field.GetValue(script);
                if (value is Text text) snapshot.Add(new KeyValuePair<string, string>("text " + label, text.text));
                if (value is GameObject fieldObject)
                {
                    snapshot.Add(new KeyValuePair<string, string>("active " + label, fieldObject.activeSelf ? "on" : "off"));
                    // The position is stored as text, so a move counts only if the printed vector
                    // changes.
                    if (fieldObject.activeSelf) snapshot.Add(new KeyValuePair<string, string>("position " + label, fieldObject.transform.position.ToString()));
                }
            }
        }
        foreach (KeyValuePair<string, int> clone in clones) snapshot.Add(new KeyValuePair<string, string>("clones " + clone.Key, clone.Value.ToString()));
        return snapshot;
    }
}
