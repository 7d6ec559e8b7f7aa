using System.Collections.Generic;
using UnityEngine;

#region WebviewType
public enum WebviewType
{
    NONE = 0,
    None = NONE,
    QnA,
    Coupon,
    Privacy,       //개인정보보호정책
    Terms,         //이용약관
    Notice,
    Max
}
#endregion WebviewType

#region WebviewData
class WebviewData
{
    public WebviewType Type;
    public UniWebView Webview;
    public GameObject GoWebview;
    public BoxCollider Coll;                                                //Webview 보여줄 특정 위치 콜라이더
    public bool IsLoadComplete = false;                                     //loadComplete 할 경우 true
    public bool IsWaitOpen = false;                                         //로딩만 하고 Webview 보여줄 지 여부(page가 open될때까지 대기)
    public Method.FunctionVoid CallbackLoadComplete = null;                     //Webview Load 완료시 호출할Webview Load Complete Callback

    public WebviewData(WebviewType type, BoxCollider coll, bool isWaitOpen, Method.FunctionVoid callbackLoadComplete)
    {
        Type = type;
        Webview = null;
        GoWebview = null;
        Coll = coll;
        IsLoadComplete = false;
        IsWaitOpen = isWaitOpen;
        CallbackLoadComplete = callbackLoadComplete;
    }

}
#endregion WebviewData
#region MonoSingletonWithCreateDontDestory

#if NGUI
public class WebviewManager : MonoSingletonWithCreateDontDestory<WebviewManager>
{
    public bool IsCompleteTownInitWebview = false; //타운씬에서 webview 생성 완료 후 true
    List<WebviewData> WebviewList = new List<WebviewData>();


    #region Initialize Webview

    /// <summary>
    /// Webview Type 으로 Webview 생성
    /// </summary>
    public void OpenWebview(WebviewType type, BoxCollider webviewAreaColl = null, bool isWaitOpen = false, Method.FunctionVoid callbackLoadComplete = null)
    {
        if (IsContainWebview(type) == false)    //이미 Webview 가 있으면 다시 생성X
        {
            InitWebview(type, webviewAreaColl, isWaitOpen, callbackLoadComplete);
        }
    }

    void InitWebview(WebviewType type, BoxCollider webviewAreaColl, bool isWaitOpen, Method.FunctionVoid callbackLoadComplete)
    {
        if (type == WebviewType.NONE)
        {
            Debug.LogError("Invalid Webview Type!!!");
            return;
        }

        WebviewData data = new WebviewData(type, webviewAreaColl, isWaitOpen, callbackLoadComplete);

        data.Webview = CreateWebview(data);
        data.Webview.OnLoadBegin += OnLoadBegin;
        data.Webview.OnLoadComplete += OnLoadComplete;
        data.Webview.OnReceivedMessage += OnReceivedMessage;
        data.Webview.OnWebViewShouldClose += OnWebViewShouldClose;
        data.Webview.autoShowWhenLoadComplete = false;
        data.Webview.url = GetUrl(type);

        if (webviewAreaColl != null)
        {
            data.Webview.insets = GetWebviewInsets(webviewAreaColl);
        }

        data.Webview.Load();  // Webview URL Load 

        AddWebview(data);  // Webview List Add (URL Load : OnLoadComplete 에서 Show)    
    }

    /// <summary>
    /// 웹뷰를 띄울 위치  
    /// </summary>
    /// <param name="coll"> 웹뷰로 띄울 위치의 Collider (World 상에서 위치(Collider))</param>
    /// <returns> 센터 및 크기를 조절하기위한 return값 </returns>
    UniWebViewEdgeInsets GetWebviewInsets(BoxCollider coll)
    {
        if (coll != null)
        {
            UIRoot uiRoot = coll.transform.GetComponentInParent<UIRoot>();

            Camera cam = NGUITools.FindCameraForLayer(coll.gameObject.layer);
            if (cam == null && FindObjectOfType(typeof(UICamera)) != null)
            {
                cam = ((UICamera)FindObjectOfType(typeof(UICamera))).GetComponent<Camera>();
            }

            if (cam != null)
            {
                int screenWidth = UniWebViewHelper.screenWidth;
                int screenHeight = UniWebViewHelper.screenHeight;

                //cam.rect 사용 Deprecated
                Rect rect = cam.pixelRect;

                //Scale은 실제 Gui Camera의 Height (default : 720) / 현재 Camera Rect Height 이다.
                float height = 720;
                if (uiRoot != null)
                {
                    height = uiRoot.activeHeight;
                }
                else
                {
                    //QxHD의 경우 activeHeight를 못구하는 경우가 있다.
                    var screenRatio = (float)Screen.width / Screen.height;
                    var targetScreenRatio = 16 / 9f;

                    height = 720 * (targetScreenRatio / screenRatio);
                }

                float guiScale = height / rect.height;

                //바운더리의 크기
                float width = coll.size.x / (rect.width * guiScale);
                float height2 = coll.size.y / (rect.height * guiScale);

                //스크린에 웹뷰창이 바운더리에 꼭 끼게 한다.
                float left_margin = (1 - width) * 0.5f;
                float Bottom_margin = (1 - height2) * 0.5f;

                //콜라이더의 월드상의 위치를 얻는다
                Vector3 screenpos = cam.WorldToScreenPoint(coll.transform.position);

                float screenx = screenpos.x / screenWidth - 0.5f;
                float screeny = screenpos.y / screenHeight - 0.5f;

                int top = (int)(screenHeight * (Bottom_margin - screeny));
                int left = (int)(screenWidth * (left_margin + screenx));
                int right = (int)(screenWidth * (left_margin - screenx));
                int bottom = (int)(screenHeight * (Bottom_margin + screeny));

                return new UniWebViewEdgeInsets(top, left, bottom, right);
            }
        }

        return new UniWebViewEdgeInsets(0, 0, 0, 0);
    }

    /// <summary>
    /// (1) Webview 오브젝트 생성 : child로 생성
    /// </summary>
    UniWebView CreateWebview(WebviewData data)
    {
        if (data.GoWebview == null)
        {
            data.GoWebview = new GameObject("Webview_");
            data.GoWebview.transform.parent = transform;
            data.GoWebview.transform.localPosition = Vector3.zero;
            data.GoWebview.transform.localRotation = Quaternion.identity;
            data.GoWebview.transform.localScale = Vector3.zero;
        }

        if (data.GoWebview.GetComponent<UniWebView>() != null)
        {
            return data.GoWebview.GetComponent<UniWebView>();
        }

        return data.GoWebview.AddComponent<UniWebView>();
    }

    string GetUrl(WebviewType type)
    {
        switch (type)
        {
            case WebviewType.QnA:   //문의하기
                return string.Format("http://portal.example/Inquiry?userId={0}&os={1}&modelName={2}",
                                        Singleton<VData>.Instance.Player.name, MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.DeviceOSInfo, MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.DeviceModelInfo);

            case WebviewType.Coupon:    //쿠폰 목록
                {
                    string webserverURL = GameConf.FrontWebServerURL; //웹페이지 서버
                    int serverIndex = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo == null ? 0 : MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ServerSelectIndex;

                    return string.Format("{0}Coupon/List?accountIndex={1}&colonyIndex={2}&heroIndex={3}",
                                            webserverURL.Remove(webserverURL.IndexOf("Config/")),
                                            Singleton<VData>.Instance.Player.accountIndex,
                                            serverIndex,
                                            Singleton<VData>.Instance.Player.index);
                }

            case WebviewType.Privacy:
                return "http://service.example/mobile/game/support/privacy.asp";

            case WebviewType.Terms:
                return "http://service.example/mobile/game/support/terms.asp";

            case WebviewType.Notice:
                return "http://portal.example/Notice";

            default:
                return string.Empty;
        }
    }

    void OnLoadBegin(UniWebView webView, string loadingUrl)
    {
        Debug.Log("OnLoadBegin , loadingURL : " + loadingUrl, GameLogType.Webview);
    }

    void OnLoadComplete(UniWebView webView, bool isSuccess, string errMsg)
    {
        WebviewData data = GetWebviewData(webView);
        if (isSuccess == true)
        {
            if (data == null || data.IsWaitOpen == false)
            {
                //(isBlockMsg = false)  , fadeout = false
                webView.Show(false, UniWebViewTransitionEdge.None, 0.4f);
            }

            Debug.Log("OnLoadComplete, IsSuccess : " + isSuccess, GameLogType.Webview);

            if (data != null)
            {
                data.IsLoadComplete = true;
                if (data.CallbackLoadComplete != null)
                {
                    data.CallbackLoadComplete();
                }
            }
        }
        else
        {
            if (data != null)
            {
                RemoveWebview(data.Type, true);
            }
            else if (webView != null && webView.gameObject != null)
            {
                DestroyImmediate(webView.gameObject);
            }
            Debug.Log("OnLoadComplete Fail , errMsg : " + errMsg, GameLogType.Webview);
        }
    }

    void OnReceivedMessage(UniWebView webView, UniWebViewMessage msg)
    {
        Debug.Log("OnReceivedMessage, path : " + msg.path + "   rawMessage : " + msg.rawMessage + "   scheme" + msg.scheme, GameLogType.Webview);
    }

    bool OnWebViewShouldClose(UniWebView webView)
    {
        WebviewData data = GetWebviewData(webView);
        if (data != null)
        {
            if (data.Type == WebviewType.Privacy || data.Type == WebviewType.Terms)
            {
                return false;
            }
        }

        UIStateManager.SendEventMessage("OnWebViewShouldClose");

        return true;
    }

    void OnApplicationFocus(bool isFocus)
    {
        if (isFocus == true && WebviewList != null)
        {
            for (int i = 0; i < WebviewList.Count; i++)
            {
                if (WebviewList[i] != null && WebviewList[i].Webview != null && WebviewList[i].IsWaitOpen == false)
                {
                    WebviewList[i].Webview.Show(false, UniWebViewTransitionEdge.None, 0.4f);
                }
            }
        }
    }

    void OnApplicationPause(bool isPause)
    {
        if (isPause == true && WebviewList != null)
        {
            for (int i = 0; i < WebviewList.Count; i++)
            {
                if (WebviewList[i] != null)
                {
                    WebviewList[i].Webview.Hide();
                }
            }
        }
    }
    #endregion Initialize Webview

    #region Manage Webview

    /// <summary>
    /// 해당 WebviewType Webview 가 List 에 포함되어 있는 지 체크
    /// </summary>
    bool IsContainWebview(WebviewType type)
    {
        if (WebviewList == null)    return false;

        for (int i = 0; i < WebviewList.Count; i++)
        {
            if (WebviewList[i] != null && type == WebviewList[i].Type)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// WebviewList 에 해당 Webview 추가 
    /// </summary>
    void AddWebview(WebviewData data)
    {
        if (WebviewList == null)
        {
            WebviewList = new List<WebviewData>();
        }

        for (int i = 0; i < WebviewList.Count; i++)
        {
            if (WebviewList[i] != null && data.Type == WebviewList[i].Type)
            {
                WebviewList[i] = data;  //이미 리스트에 있는 webview type은 해당 webviewData 업데이트
                return;
            }
        }

        WebviewList.Add(data);
    }


    WebviewData GetWebviewData(UniWebView webview)
    {
        if (WebviewList != null)
        {
            for (int i = 0; i < WebviewList.Count; i++)
            {
                if (WebviewList[i] != null && webview == WebviewList[i].Webview)
                {
                    return WebviewList[i];
                }
            }
        }
        return null;

    }

    /// <summary>
    /// Webview Type 으로 Webview 보여주기
    /// </summary>
    public void ShowWebview(WebviewType type, BoxCollider webviewAreaColl, Method.FunctionVoid callbackLoadComplete = null)
    {
        if (webviewAreaColl == null)
        {
            Debug.LogError("WebviewArea Collider is null!!");
            return;
        }

        if (WebviewList != null)
        {
            for (int i = 0; i < WebviewList.Count; i++)
            {
                if (WebviewList[i] != null && type == WebviewList[i].Type)
                {
                    WebviewList[i].Coll = webviewAreaColl;   //에어리어 갱신
                    WebviewList[i].CallbackLoadComplete = callbackLoadComplete; //콜백 갱신
                    WebviewList[i].Webview.insets = GetWebviewInsets(webviewAreaColl);
                    if (WebviewList[i].IsLoadComplete == true)
                    {
                        //(isBlockMsg = false)  , fadeout = false
                        WebviewList[i].Webview.Show(false, UniWebViewTransitionEdge.None, 0.4f);

                        //Webview load된 이후 다시 Enable할 때 CallbackLoadComplete 가 호출 안되므로 WebviewList[i].CallbackLoadComplete 사용X
                        if (callbackLoadComplete != null)
                        {
                            callbackLoadComplete();
                        }
                    }

                    WebviewList[i].IsWaitOpen = false;

                    break;
                }
            }
        }
    }

    /// <summary>
    /// 해당 Webview 제거
    /// </summary>
    public bool RemoveWebview(WebviewType type, bool isRemoveData)
    {
        if (WebviewList != null)
        {
            for (int i = 0; i < WebviewList.Count; i++)
            {
                if (WebviewList[i] != null && type == WebviewList[i].Type)
                {
                    //Webview 오브젝트 제거
                    DestroyImmediate(WebviewList[i].GoWebview);

                    //Webview List에서도 Data 제거
                    if (isRemoveData)
                    {
                        WebviewList.RemoveAt(i);
                    }
                    return true;
                }
            }
        }

        return false;
    }
    #endregion Manage Webview
}
#endif

#endregion
