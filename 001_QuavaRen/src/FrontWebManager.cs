// Front web server: asks BuildInfo.FrontWebServerURL for its config over the engine's WWW; a failed request leaves no market config, and the title goes on as it does for a missing config.
using System.Collections;
using FrontWebServer.Table;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Asks the front web server (BuildInfo.FrontWebServerURL) for its settings before the login: the
/// market's build version and status, and whether this device is an admin's. When the request
/// fails, GetMarketConfig gives null and the title goes on as it does for a missing config.
/// </summary>
public class FrontWebManager : MonoSingletonWithCreate<FrontWebManager>
{
    public WebTableFrontWebServerConfig FrontWebServerConfig { get; private set; }

    public IEnumerator ReqFrontWebConfig()
    {
        WWW www = new WWW(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.FrontWebServerURL);
        yield return www;

        FrontWebServerConfig = null;
        if (string.IsNullOrEmpty(www.error))
        {
            FrontWebServerConfig = JsonConvert.DeserializeObject<WebTableFrontWebServerConfig>(www.text);
        }
        else
        {
            Debug.LogWarning("FrontWebManager : " + www.error);
        }
        if (FrontWebServerConfig == null)
            FrontWebServerConfig = new WebTableFrontWebServerConfig();
        www.Dispose();
    }

    public WebTableMarketConfig GetMarketConfig()
    {
        return FrontWebServerConfig == null ? null : FrontWebServerConfig.marketConfig;
    }
}
