/*
 * Reads launcher settings from a JSON file beside the executable into a static property at
 * startup, and declares a two-value patch mode enum.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace RenteRex.Launcher
{
    internal enum PatchMode
    {
        FullRepair,
        PlayGate
    }

    internal static class Program
    {
        internal static LauncherConfig Config { get; private set; }

        [STAThread]
        private static void Main()
        {
            // Using the base directory rather than the working directory finds the file wherever
            // the launcher is started from.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launcher.json");
            Config = new JavaScriptSerializer().Deserialize<LauncherConfig>(File.ReadAllText(path));
        }
    }
}
