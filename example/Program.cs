// The host: it does Unity's part. It makes the UI root with the game's start on it, then reads
// commands from standard input until it ends:
//   click NAME   clicks the shown object with that name, or at the end of a path of names such
//                as CarvingWindow/hole2
//   screen       prints every object the UI shows, with its label's text and its sprite
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        GameObject root = new GameObject("UI Root");
        root.AddComponent<GameStart>();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "screen")
            {
                Console.WriteLine(string.Join(Environment.NewLine, UICamera.screen(root)));
            }
            else if (line.StartsWith("click "))
            {
                string name = line.Substring(6).Trim();
                GameObject go = UICamera.find(root, name);
                if (go == null)
                {
                    Console.WriteLine("no " + name + " on screen");
                }
                else if (!UICamera.click(go))
                {
                    Console.WriteLine(name + " takes no click");
                }
            }
            else if (line != "")
            {
                Console.WriteLine("commands: click NAME, screen");
            }
        }
    }
}
