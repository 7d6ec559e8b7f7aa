// UniWebView stand-in: the UniWebView component; there is no web view here, so a Load loads nothing and, in the next frame, raises OnLoadBegin then OnLoadComplete with failure.
using System;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public delegate void LoadBeginDelegate(UniWebView webView, string loadingUrl);

	public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

	public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);

	public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

	public event LoadBeginDelegate OnLoadBegin;
	public event LoadCompleteDelegate OnLoadComplete;
	// never raised: no page sends messages
	public event ReceivedMessageDelegate OnReceivedMessage;
	// never raised: there is no page to close
	public event WebViewShouldCloseDelegate OnWebViewShouldClose;

	public string url;
	public UniWebViewEdgeInsets insets = new UniWebViewEdgeInsets(0, 0, 0, 0);
	public bool autoShowWhenLoadComplete;

	bool m_LoadPending;
	bool m_Shown;

	// whether Show was called last (nothing is drawn)
	public bool isShown { get { return m_Shown; } }

	public void Load()
	{
		m_LoadPending = true;
	}

	// edge is the game's UniWebViewTransitionEdge (declared in the game's UniWebView.cs, which this assembly cannot see)
	public void Show(bool fade, Enum edge, float duration)
	{
		m_Shown = true;
	}

	public void Hide()
	{
		m_Shown = false;
	}

	void Update()
	{
		if (!m_LoadPending)
			return;
		m_LoadPending = false;
		string loadingUrl = url;
		if (OnLoadBegin != null)
			OnLoadBegin(this, loadingUrl);
		if (OnLoadComplete != null)
			OnLoadComplete(this, false, "No web view in this build: " + loadingUrl + " was not loaded.");
	}
}

// UniWebView stand-in: the margins of the web view from the screen's edges, in pixels.
public class UniWebViewEdgeInsets
{
	public int top;
	public int left;
	public int bottom;
	public int right;

	public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight)
	{
		top = aTop;
		left = aLeft;
		bottom = aBottom;
		right = aRight;
	}
}

// UniWebView stand-in: a message a page sends to the game (never sent here).
public class UniWebViewMessage
{
	public string rawMessage { get; private set; }
	public string scheme { get; private set; }
	public string path { get; private set; }
}

// UniWebView stand-in: the screen size the web view is laid out in.
public static class UniWebViewHelper
{
	public static int screenWidth { get { return Screen.width; } }

	public static int screenHeight { get { return Screen.height; } }
}
