// Front web server stand-in: there is no web server here, so the config request comes back empty and the title goes on as it does for a null config.
using System.Collections;
using FrontWebServer.Table;

/// <summary>
/// Asks the front web server (BuildInfo.FrontWebServerURL) for its settings before the login.
/// There is no web server here, so the request comes back empty: GetMarketConfig gives null and
/// the title goes on as it does for a missing config.
/// </summary>
public class FrontWebManager : MonoSingletonWithCreate<FrontWebManager>
{
    public WebTableFrontWebServerConfig FrontWebServerConfig { get; private set; }

    public IEnumerator ReqFrontWebConfig()
    {
        FrontWebServerConfig = new WebTableFrontWebServerConfig();
        yield return null;
    }

    public WebTableMarketConfig GetMarketConfig()
    {
        return FrontWebServerConfig == null ? null : FrontWebServerConfig.marketConfig;
    }
}
