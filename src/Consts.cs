/*
 * Groups the plugin's compile-time constants; because they are const, their values are copied into
 * every assembly that uses them at build time, so changing one means rebuilding those assemblies.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://logs.example";
        
        public const string ReleaseVersion = "0.5.102";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        
        public const string PluginName = "IxtanoPlugin";
    }
}
