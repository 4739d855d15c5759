using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as the host does, clicks and reads the screen.
/// </summary>
public class Game
{
    public GameObject root = new GameObject("UI Root");

    public Game()
    {
        this.root.AddComponent<GameStart>();
    }

    public void click(string path)
    {
        GameObject go = UICamera.find(this.root, path);
        Assert.True(go != null && UICamera.click(go), path + " takes no click");
    }

    /// <summary>
    /// The screen's line of the object, or null when it is not shown.
    /// </summary>
    public string show(string path)
    {
        GameObject go = UICamera.find(this.root, path);
        return go == null ? null : UICamera.screen(go)[0].Trim();
    }

    public List<string> screen()
    {
        return UICamera.screen(this.root).Select(line => line.Trim()).ToList();
    }
}
