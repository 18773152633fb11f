using System;
using System.Collections.Generic;

namespace TorbeRex.Updater
{
    /// <summary>The updater's shared values: the platform's bitness and the files the last update unpacked.</summary>
    public static class GblVal
    {
        public static bool Is64BitOperatingSystem = Environment.Is64BitOperatingSystem;
        public static List<string> ExtractedFiles = new List<string>();
    }
}
