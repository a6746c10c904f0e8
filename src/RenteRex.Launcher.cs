/*
 * Plain data holders for launcher settings, a patch manifest that lists files with sizes and
 * SHA-256 values, a record of the last successful patch, and saved login choices. The types have
 * no logic and no constructors, only public get-set properties. Anything left unset stays null for
 * strings and lists, zero for numbers and false for flags.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace RenteRex.Launcher
{
    internal sealed class LauncherConfig
    {
        public string api_base_url { get; set; }
        public string manifest_url { get; set; }
        public string discord_url { get; set; }
        public string register_url { get; set; }
        public string install_root { get; set; }
        public int launch_field_count { get; set; }
        public string launch_argument_mode { get; set; }
        public string launch_login_type { get; set; }
        public string launch_auth_source { get; set; }
        public int launch_channel { get; set; }
        public int launch_game_start_type { get; set; }
        public string launch_region { get; set; }
        public string launch_server_type { get; set; }
    }

    internal sealed class LauncherUpdate
    {
        public string version { get; set; }
        public string url { get; set; }
        public string sha256 { get; set; }
    }

    internal sealed class PatchManifest
    {
        public string version { get; set; }
        public string base_url { get; set; }
        public string launch_executable { get; set; }
        public LauncherUpdate launcher { get; set; }
        /// <summary>
        /// None of these lists has an initializer, so each one is null unless assigned, not empty.
        /// </summary>
        public List<string> delete_files { get; set; }
        public List<string> delete_dirs { get; set; }
        public List<ManifestFile> files { get; set; }
    }

    internal sealed class ManifestFile
    {
        public string path { get; set; }
        /// <summary>
        /// The size is a long, so values above the Int32 range still fit.
        /// </summary>
        public long size { get; set; }
        public string sha256 { get; set; }
    }

    /// <summary>
    /// This pairs a manifest with the URL it came from and a SHA-256 string for it.
    /// </summary>
    internal sealed class FetchedManifest
    {
        public PatchManifest manifest { get; set; }
        public string source_url { get; set; }
        public string manifest_sha256 { get; set; }
    }

    /// <summary>
    /// Its URL, version and SHA-256 fields mirror the ones in FetchedManifest and PatchManifest.
    /// The success time is held as a string, not a DateTime.
    /// </summary>
    internal sealed class PatchState
    {
        public string manifest_url { get; set; }
        public string manifest_version { get; set; }
        public string manifest_sha256 { get; set; }
        public int file_count { get; set; }
        public string install_root { get; set; }
        public string last_success_utc { get; set; }
    }

    internal sealed class LoginSettings
    {
        public bool remember_account { get; set; }
        public bool save_password { get; set; }
        public string username { get; set; }
        public string protected_password { get; set; }
    }
}
