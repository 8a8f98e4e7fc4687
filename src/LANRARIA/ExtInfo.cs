/*
 * Reads the build's settings from key=value lines in the static constructor, which runs on first
 * use of any member. After that, every field is a plain static read. A missing key, or a value
 * that fails to parse, throws from that constructor, and the type can't be used afterwards.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LANRARIA
{
    public enum RunMode
    {
        Release,
        Debug,
    }

    /// <summary>
    /// The build's settings, read once from ExtInfo.txt (key=value lines) in the game's data folder.
    /// </summary>
    public static class ExtInfo
    {
        public static int ms_nChannel;
        public static int ms_nChanTag;
        public static string ms_sClientVersion;
        public static string ms_sPatcherInfo;
        public static bool ms_bAppleReview;
        public static int ms_nArchive;
        public static string ms_sGasIp;
        public static string ms_sGasPort;
        public static RunMode ms_eRunMode;

        static ExtInfo()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(Application.dataPath, "ExtInfo.txt")))
            {
                int i = line.IndexOf('=');
                // i > 0 skips lines with no '=' and lines that start with one. A later line with
                // the same key wins, and "GasPort = 8080" gives key GasPort, value 8080.
                if (i > 0)
                {
                    values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            ms_nChannel = int.Parse(values["Channel"]);
            ms_nChanTag = int.Parse(values["ChanTag"]);
            ms_sClientVersion = values["ClientVersion"];
            ms_sPatcherInfo = values["PatcherInfo"];
            ms_bAppleReview = bool.Parse(values["AppleReview"]);
            ms_nArchive = int.Parse(values["Archive"]);
            ms_sGasIp = values["GasIp"];
            ms_sGasPort = values["GasPort"];
            // The value must name a RunMode member with matching case; a number string also
            // parses.
            ms_eRunMode = (RunMode)System.Enum.Parse(typeof(RunMode), values["RunMode"]);
        }

        public static int GetChannel()
        {
            return ms_nChannel;
        }
    }
}
