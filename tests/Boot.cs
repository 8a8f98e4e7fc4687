using System;
using System.IO;
using LANRARIA;
using UnityEngine;
using Xunit;

// The engine stand-in is one process-wide scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the game's scene as the example does, on a fresh engine and data folder, with the given
/// Lua entry script; the script runs in the first frame.
/// </summary>
public static class Boot
{
    public static GameMgr Scene(string entryLua)
    {
        PlayerLoop.Reset();
        string dir = Path.Combine(Path.GetTempPath(), "lanraria-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Application.persistentDataPath = dir;
        string entry = Path.Combine(dir, "main.lua");
        File.WriteAllText(entry, entryLua);
        return global::Scene.Load(entry);
    }

    public static void Frames(int count, float deltaTime)
    {
        for (int i = 0; i < count; i++)
        {
            PlayerLoop.RunFrame(deltaTime);
        }
    }

    public static object[] Lua(string chunk)
    {
        return GameMgr.ms_luaMgr.DoString(chunk);
    }
}
