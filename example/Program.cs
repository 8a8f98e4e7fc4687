// The start: does the engine's part and no more. It loads the scene as Unity would, then runs the
// engine's frames, so GameMgr runs the Lua entry script that the user names.
using System;
using System.IO;
using System.Reflection;
using LANRARIA;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// The game's scene: the main camera, the UI camera and the GameMgr object, whose fields are
    /// set before it wakes. The art they name is blank placeholders.
    /// </summary>
    public static GameMgr Load(string entryScript)
    {
        Application.streamingAssetsPath = Path.GetDirectoryName(Path.GetFullPath(entryScript));
        GameObject main = new GameObject("Main Camera", typeof(Camera), typeof(AudioListener), typeof(Animation));
        main.tag = "MainCamera";
        main.AddComponent<CameraEffectInterface>();
        GameObject ui = new GameObject("UICamera", typeof(Camera));
        ui.layer = UIMgr.UILayer;
        ui.GetComponent<Camera>().depth = 1;

        GameObject go = new GameObject("GameMgr");
        go.SetActive(false);
        GameMgr gm = go.AddComponent<GameMgr>();
        foreach (FieldInfo f in typeof(GameMgr).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            f.SetValue(gm, Placeholder(f.FieldType, f.Name, go.transform) ?? f.GetValue(gm));
        }
        gm.m_sEntryScript = Path.GetFileName(entryScript);
        go.SetActive(true);
        return gm;
    }

    static object Placeholder(Type type, string name, Transform parent)
    {
        if (type == typeof(Shader))
        {
            return Shader.Find(name);
        }
        if (type == typeof(Texture))
        {
            return new Texture2D(1, 1) { name = name };
        }
        if (type == typeof(AnimationClip))
        {
            return new AnimationClip { name = name };
        }
        if (type == typeof(Material))
        {
            return new Material(Shader.Find(name));
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            GameObject holder = new GameObject(name);
            holder.transform.SetParent(parent, false);
            Component c = holder.AddComponent(type);
            Renderer r = c as Renderer;
            if (r != null)
            {
                r.sharedMaterial = new Material(Shader.Find(name));
            }
            return c;
        }
        return null;
    }
}

public static class Program
{
    /// <summary>
    /// Frames run at 30 a second of real time, as on a device, until the script calls GameMgr.Exit
    /// or the count is reached.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length < 1 || !File.Exists(args[0]))
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <script.lua> [frames]");
            return 2;
        }
        int frames = args.Length > 1 ? int.Parse(args[1]) : 60;
        Scene.Load(args[0]);
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        try
        {
            for (int i = 0; i < frames && !Application.isQuitting; i++)
            {
                PlayerLoop.RunFrame(1f / 30);
                int wait = (i + 1) * 1000 / 30 - (int)clock.ElapsedMilliseconds;
                if (wait > 0)
                {
                    System.Threading.Thread.Sleep(wait);
                }
            }
        }
        catch (LuaInterface.LuaException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        return 0;
    }
}
