/*
 * Compile-time constants for the plugin: a license module id, a user PIN, Sentry and log
 * endpoints, and release and naming labels. Being const, each value is built into every caller
 * when it compiles.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/27";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.5.1.163";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
