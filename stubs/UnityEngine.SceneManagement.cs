// Stands in for the Unity engine's scenes, which the host makes.
using System;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static (string name, Func<GameObject[]> make)[] scenes;
    public static void LoadScene(int index)
    {
        GameObject.live.Clear();
        GameObject.live.AddRange(scenes[index].make());
    }
    public static void LoadScene(string name) => LoadScene(Array.FindIndex(scenes, s => s.name == name));
}
