/*
 * Compile-time constants for the plugin: a license module id, a user PIN, logging endpoints,
 * release labels and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<USER_PIN>";

        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Const values are copied into referencing assemblies when they compile, so changing one
        /// means rebuilding those assemblies.
        /// </summary>
        public const string ReleaseVersion = "7.6.3.2";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
