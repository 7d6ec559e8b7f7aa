namespace FrontWebServer.Table
{
    /// <summary>
    /// The store and maintenance settings the front web server gives the title (apkVersion is
    /// the newest build code in the store).
    /// </summary>
    public class WebTableMarketConfig
    {
        public string apkVersion = string.Empty;
        public string apkMarketURL = string.Empty;
        public QuavaRen.InspectStatus inspectStatus;
        public string inspectMessage = string.Empty;
    }

    /// <summary>
    /// The front web server's settings for this device (isAdmin lets it in during Preview and
    /// PreOpen maintenance).
    /// </summary>
    public class WebTableFrontWebServerConfig
    {
        public bool isAdmin;
        public WebTableMarketConfig marketConfig;
    }
}
