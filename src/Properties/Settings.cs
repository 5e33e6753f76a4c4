namespace AquariumBrowser.Properties
{
    /// <summary>
    /// The program's user settings (user.config). It holds no values of its own yet; start-up
    /// reloads it and deletes a corrupt file.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
