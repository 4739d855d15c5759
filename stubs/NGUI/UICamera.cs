// Stand-in for NGUI's UICamera, the part that turns input into events. Here the host names
// the object under its UI root to click, and asks what the UI shows.
using System.Collections.Generic;
using UnityEngine;

public static class UICamera
{
    /// <summary>
    /// The first shown object under root with that name, or at the end of that path of names
    /// such as "CarvingWindow/hole2"; null when there is none.
    /// </summary>
    public static GameObject find(GameObject root, string path)
    {
        string[] names = path.Split('/');
        foreach (GameObject go in shown(root.transform))
        {
            Transform t = go.transform;
            int i = names.Length - 1;
            while (i >= 0 && t != null && t.name == names[i])
            {
                t = t.parent;
                i--;
            }
            if (i < 0)
            {
                return go;
            }
        }
        return null;
    }

    /// <summary>
    /// Clicks the object, or the first object inside it that listens for clicks, as a touch on
    /// its area would. A listener with no collider, or a disabled one, takes no click. True when
    /// a click was taken.
    /// </summary>
    public static bool click(GameObject go)
    {
        foreach (GameObject target in shown(go.transform))
        {
            UIEventListener listener = target.GetComponent<UIEventListener>();
            if (listener == null)
            {
                continue;
            }
            BoxCollider box = target.GetComponent<BoxCollider>();
            if (box == null || !box.enabled)
            {
                return false;
            }
            if (listener.onClick != null)
            {
                listener.onClick(target);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// One line for each shown object under root, indented under its parent: its name, its
    /// label's text in quotes, its sprite in brackets, and "(off)" when it takes no clicks.
    /// </summary>
    public static List<string> screen(GameObject root)
    {
        List<string> lines = new List<string>();
        foreach (GameObject go in shown(root.transform))
        {
            int depth = 0;
            for (Transform t = go.transform.parent; t != null; t = t.parent)
            {
                depth++;
            }
            string line = new string(' ', 2 * depth) + go.name;
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                line += " \"" + label.text + "\"";
            }
            UISprite sprite = go.GetComponent<UISprite>();
            if (sprite != null)
            {
                line += " [" + sprite.spriteName + "]";
            }
            BoxCollider box = go.GetComponent<BoxCollider>();
            if (box != null && !box.enabled)
            {
                line += " (off)";
            }
            lines.Add(line);
        }
        return lines;
    }

    private static List<GameObject> shown(Transform t)
    {
        List<GameObject> list = new List<GameObject>();
        if (!t.gameObject.activeSelf)
        {
            return list;
        }
        list.Add(t.gameObject);
        for (int i = 0; i < t.childCount; i++)
        {
            list.AddRange(shown(t.GetChild(i)));
        }
        return list;
    }
}
