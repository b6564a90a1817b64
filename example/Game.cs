// Does the engine's part for the scripts in src/.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Game
{
    // An asset, not in any scene.
    static GameObject gap = new("anablock", new Rigidbody2D(), new Collider2D(), new hareketci(), new anablockmanager());
    static GameObject[] Menu()
    {
        var text = new Text();
        // The same Text is both the object's component and scoretxt, so what is written through
        // scoretxt is what Step reads back.
        return [new("menu", text, new scenemanager { scoretxt = text })];
    }
    static GameObject[] SampleScene()
    {
        var text = new Text();
        var game = new gamemanager { blockarrays = [gap, gap, gap] };
        // Runs after LoadScene has cleared live but before this array is added, so anything it
        // instantiates is live ahead of the scene's own objects.
        game.spawnblock();
        return
        [
            new("bird", new Rigidbody2D(), new AudioSource(), text, new birdmanager { scoretxt = text }),
            new("block", new Collider2D(), new blocksmanager()),
            new("tetik", new Collider2D()),
            new("tetikleyici", new Collider2D()),
            new("gamemanager", game),
        ];
    }
    public static void Load(int scene)
    {
        SceneManager.scenes = [("menu", Menu), ("SampleScene", SampleScene)];
        SceneManager.LoadScene(scene);
    }
    // `click`, `play`, or `A B`: A entered B's trigger.
    public static string Step(string line)
    {
        var tags = line.Split(' ');
        // This holds for one frame only: any other line resets it to -1, so GetMouseButtonDown(0)
        // is true only on the frame of a click.
        Input.pressed = line == "click" ? 0 : -1;
        if (line == "play")
        {
            Component.FindObjectOfType<scenemanager>()?.sahnegecis();
        }
        else if (tags.Length > 1 && GameObject.FindWithTag(tags[1]) is { } b)
        {
            // Both lookups take the first live object with that tag, and nothing is sent when the
            // first tag finds no object.
            GameObject.FindWithTag(tags[0])?.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
        }
        GameObject.Frame();
        // The bird's velocity is empty text when no bird is live, as on the menu, which gives "7
        // ".
        return Component.FindObjectOfType<Text>().text + " " + GameObject.FindWithTag("bird")?.GetComponent<Rigidbody2D>().velocity.y;
    }
    static void Main()
    {
        Load(0);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine(Step(line));
        }
    }
}
