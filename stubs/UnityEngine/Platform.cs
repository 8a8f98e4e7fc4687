// Stand-in for the Unity engine (UnityEngine): the platform as seen from this machine, PlayerPrefs
// kept in a file, and AndroidJavaClass standing in for the device's Java side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        /// <summary>
        /// A plain field that tests can set, while in Unity it is a read-only property. Any host
        /// other than Windows or macOS reports LinuxPlayer.
        /// </summary>
        public static RuntimePlatform platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
        public static int targetFrameRate = -1;
        public static string dataPath = AppContext.BaseDirectory;
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LANRARIA");
        public static bool isQuitting;

        /// <summary>The host's loop ends once this is set.</summary>
        public static void Quit()
        {
            isQuitting = true;
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class QualitySettings
    {
        static int ms_Level = 3;

        public static int GetQualityLevel()
        {
            return ms_Level;
        }

        public static void SetQualityLevel(int index)
        {
            ms_Level = index;
        }
    }

    public static class SystemInfo
    {
        public static bool supportsImageEffects { get { return true; } }
        public static string deviceModel { get { return RuntimeInformation.OSDescription; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string graphicsDeviceName { get { return "None"; } }

        public static string processorType
        {
            get
            {
                try
                {
                    foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                    {
                        if (line.StartsWith("model name"))
                        {
                            return line.Substring(line.IndexOf(':') + 1).Trim();
                        }
                    }
                }
                catch (IOException)
                {
                }
                return RuntimeInformation.ProcessArchitecture.ToString();
            }
        }
    }

    /// <summary>Saved as key=value lines in persistentDataPath, so values outlive the process.</summary>
    public static class PlayerPrefs
    {
        static string Path { get { return System.IO.Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Load()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(Path))
            {
                foreach (string line in File.ReadAllLines(Path))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                    {
                        values[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
            return values;
        }

        public static int GetInt(string key, int defaultValue)
        {
            string v;
            int n;
            return Load().TryGetValue(key, out v) && int.TryParse(v, out n) ? n : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, string> values = Load();
            values[key] = value.ToString();
            Directory.CreateDirectory(Application.persistentDataPath);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            // Written to disk on every SetInt. Unity holds the values in memory until
            // PlayerPrefs.Save or quit.
            File.WriteAllLines(Path, lines);
        }
    }

    /// <summary>
    /// The device's Java side: CallStatic answers what a test or a try has set for that class and
    /// method with SetAnswer, else the type's default.
    /// </summary>
    public class AndroidJavaClass : IDisposable
    {
        static Dictionary<string, object> ms_Answers = new Dictionary<string, object>();
        string m_ClassName;

        public AndroidJavaClass(string className)
        {
            m_ClassName = className;
        }

        public static void SetAnswer(string className, string methodName, object value)
        {
            ms_Answers[className + "." + methodName] = value;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            object v;
            // The arguments are ignored, while Unity passes them to the Java method. A stored
            // value of another type throws on the cast.
            return ms_Answers.TryGetValue(m_ClassName + "." + methodName, out v) ? (T)v : default(T);
        }

        public void Dispose()
        {
        }
    }
}
