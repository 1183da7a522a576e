/*
 * Sets up a console version of the game's scenes and lets lines typed on standard input drive
 * them. Main builds the splash scene on a new root object, then reads lines until input ends.
 * "goal" and "miss" go to GoalDetermine.EventFinishShoot. Any other line is sent as a message to
 * the root's behaviours. The static constructor hooks sceneLoaded, so every scene load, whatever
 * its name, replaces the root with the game scene and wires the ChapeGoalManager fields to its
 * children. Load keeps the order: OnDestroy to the old root, then build, then Start.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static GameObject root;
    static Transform core;

    static Program() => SceneManager.sceneLoaded += name => Load(() =>
    {
        root.AddComponent<AudioSource>().Play();
        root.AddComponent<Ads>();
        var manager = root.AddComponent<ChapeGoalManager>();
        (manager.demoShoot, manager.autoReset, manager.gkDebug) = (new(), new(), new());
        manager.balls = Add("balls");
        // These are the ten ball markers, named "ball 0" to "ball 9", whose Image colours the
        // tests read.
        for (int i = 0; i < 10; i++)
            Add("ball " + i, manager.balls).gameObject.AddComponent<Image>();
        Add().gameObject.AddComponent<Text>();
        var player = Add("player");
        manager.player = player.gameObject.AddComponent<Players>();
        manager.player.player = [new(), new()];
        manager.player.name = ["Kicker 1", "Kicker 2"];
        Add("", player);
        Add("", player).gameObject.AddComponent<Image>();
        Add("", player).gameObject.AddComponent<Text>();
        manager.endScreen = Add("endScreen");
        Add("", manager.endScreen);
        Add("", manager.endScreen).gameObject.AddComponent<Text>();
        manager.canvasControl = Add("canvasControl");
        manager.controlers = Add("controlers");
        manager.core = core = Add("core");
    });

    /// <summary>
    /// Uses the current root as the parent by default, so it can only be called after Load has
    /// assigned root.
    /// </summary>
    static Transform Add(string name = "", Transform parent = null) => new GameObject(name, parent ?? root.transform).transform;

    static void Load(Action build)
    {
        // On the first load root is still null, so no OnDestroy is sent.
        root?.SendMessage("OnDestroy");
        root = new();
        build();
        root.SendMessage("Start");
    }

    public static void Main()
    {
        Load(() =>
        {
            root.AddComponent<AudioSource>();
            root.AddComponent<Woosh>();
            var splash = root.AddComponent<Splash>();
            splash.homenagem = Add("homenagem");
            splash.main = Add("main");
        });
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            if (line is not ("goal" or "miss"))
                root.SendMessage(words[0], words.Length > 1 ? bool.Parse(words[1]) : null);
            else if (core?.gameObject.activeSelf == true)
                GoalDetermine.EventFinishShoot(line == "goal", default);
        }
    }
}
