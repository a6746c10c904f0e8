/*
 * Writes a launcher.json beside the test binaries, runs the launcher's entry point, then checks
 * that Program.Config holds each value from that JSON.
 */
using System;
using System.IO;
using Xunit;

namespace RenteRex.Launcher
{
    public sealed class ProgramTests
    {
        [Fact]
        public void MainReadsLauncherJsonIntoConfig()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launcher.json");
            // The C# literal puts C:\\RenteRex into the JSON text, and JSON unescaping turns that
            // into C:\RenteRex, which is the value asserted below.
            File.WriteAllText(path, "{\"manifest_url\": \"http://localhost/manifest.json\", \"install_root\": \"C:\\\\RenteRex\", \"launch_channel\": 3}");

            // The entry point comes from the assembly that holds PatchMode and is invoked
            // statically, with no instance and no arguments.
            typeof(PatchMode).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("http://localhost/manifest.json", Program.Config.manifest_url);
            Assert.Equal(@"C:\RenteRex", Program.Config.install_root);
            Assert.Equal(3, Program.Config.launch_channel);
        }
    }
}
