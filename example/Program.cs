// Plays the Unity engine's part for one level, a frame for each line of input.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

// Runs one level in place of the Unity engine: each console line becomes one frame, until input
// ends or a script sets Application.quit. After each frame it prints the player position, the
// active state of the start panel, each popup and the finish panel, the last loaded scene and the
// quit flag. Level attaches scripts to one game object and to named trigger zones, then sends
// Start. Each Frame delivers either a trigger to one zone or a set of held keys, then sends Update
// everywhere.
var level = new Level();
string line;
// Quit is tested before reading, so no further line is consumed once a script has quit.
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    level.Frame(line);
    var p = level.player.transform.position;
    // Invariant formatting keeps a dot as the decimal separator under any culture.
    Console.WriteLine(FormattableString.Invariant($"player ({p.x:0.00}, {p.y:0.00}) panel {level.panel.activeSelf} popups {string.Join(" ", Array.ConvertAll(level.popups, popup => popup.activeSelf))} finish {level.finishPanel.activeSelf} scene {SceneManager.lastLoaded} quit {Application.quit}"));
}

public class Level
{
    public GameObject panel = new(), finishPanel = new(), player = new();
    public GameObject[] popups = { new(), new(), new() };
    GameObject game = new();
    Dictionary<string, GameObject> zones = new();

    public Level()
    {
        // These statics outlive any one Level, so each new Level resets them.
        SceneManager.lastLoaded = 0;
        Application.quit = false;
        finishPanel.SetActive(false);
        game.AddComponent<startbegin>().panel = panel;
        var begin = game.AddComponent<BeginMG>();
        begin.x1 = popups[0];
        begin.x2 = popups[1];
        begin.x3 = popups[2];
        game.AddComponent<playerMG>().player = player;
        game.AddComponent<Exit>();
        Zone("Event1").AddComponent<EventMG1>().x1 = popups[0];
        Zone("Event2").AddComponent<EventMG2>().x2 = popups[1];
        Zone("Event3").AddComponent<EventMG3>().x3 = popups[2];
        Zone("To12").AddComponent<To12>();
        Zone("To23").AddComponent<To23>();
        Zone("To34").AddComponent<To34>();
        Zone("Finish").AddComponent<finish>().f = finishPanel;
        // Start is sent only after every component is attached, so each script can already see the
        // fields set above.
        Send("Start");
    }

    GameObject Zone(string name)
    {
        // An existing name would be replaced, because this assigns through the indexer.
        return zones[name] = new();
    }

    void Send(string methodName)
    {
        game.SendMessage(methodName);
        foreach (var zone in zones.Values)
        {
            zone.SendMessage(methodName);
        }
    }

    public void Frame(string line)
    {
        // Clearing first means a key counts as held only in the frame whose line names it, and a
        // trigger line holds no keys.
        Input.held.Clear();
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Only the exact two-word form with a registered zone is a trigger. For example, "enter
        // Nowhere" falls through and reports both words as unknown keys.
        if (words.Length == 2 && (words[0] == "enter" || words[0] == "exit") && zones.TryGetValue(words[1], out var zone))
        {
            zone.SendMessage(words[0] == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D", new Collider2D());
        }
        else
        {
            foreach (var word in words)
            {
                // Parsing ignores case, so "f" gives F. IsDefined rejects numeric strings such as
                // "9", which TryParse would accept.
                if (Enum.TryParse(word, true, out KeyCode key) && Enum.IsDefined(key))
                {
                    Input.held.Add(key);
                }
                else
                {
                    Console.WriteLine("unknown key: " + word);
                }
            }
        }
        // Update also runs on trigger frames, after the trigger message.
        Send("Update");
    }
}
