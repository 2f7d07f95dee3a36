/*
 * Fixed configuration values for the plugin: a license module id, a user PIN, logging endpoints,
 * and release and naming identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;

        public const string IikoUserPin = "<user-pin>";

        public const string SentryDsn = "https://<sentry-key>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// These are compile-time constants, so assemblies that reference them embed the values and
        /// must be rebuilt to see changes.
        /// </summary>
        public const string ReleaseVersion = "0.5.99";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
