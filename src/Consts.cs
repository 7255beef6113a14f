/*
 * Holds compile-time constants the plugin shares: a license module id, a user PIN, Sentry and
 * Elasticsearch endpoints, and release fields.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Because these are const, their values are copied into each calling assembly when it
        /// compiles, so changing one needs those callers rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        //Ссылка на сентри
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/33";

        //Ссылку на эластик
        public const string ElkUrl = "https://elk.example";

        //Поля для сентри и эластика
        public const string ReleaseVersion = "3.2.1.1";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
