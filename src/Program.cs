using System.Collections.Concurrent;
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
}
