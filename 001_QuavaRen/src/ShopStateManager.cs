/*
 * Holds the shop state shared for the session: the server's product list, the tab being shown,
 * per-product load times and the shop panel object. It also sends the shop requests to the server.
 * ShopPanelState fills ShopInfoList and creates or destroys the panel. Tab switches call OpenShop,
 * which asks the server for the list when no panel exists and otherwise raises an "OpenShop"
 * event. While a purchase request is waiting, IsReqBuying blocks a second one, until
 * ResBuyShopItem takes the server's answer and forwards it to the shop state as events.
 */
using Nettention.Proud;
using System.Collections.Generic;


using UnityEngine;
using QuavaRen;

/// <summary>
/// Name, tab, texture and icon URL of a product, stored as one value.
/// </summary>
public struct ShopBuyItemInfo
{
	public string ProductName;
	public eDISPLAY_TAP TabType;
	public Texture Texture;
	public string IconUrl;

	public ShopBuyItemInfo(string productName, eDISPLAY_TAP tabType, Texture texture, string iconUrl)
	{
		ProductName = productName;
		TabType = tabType;
		Texture = texture;
		IconUrl = iconUrl;
	}
}

public class ShopStateManager : MonoSingletonWithCreate<ShopStateManager>
{
	public eDISPLAY_TAP CurrentTapType;
	public ShopPanelManager ShopPanel { get; private set; }

	// Shop Information List
	public List<CShopInfo> ShopInfoList = new List<CShopInfo>();
	/// <summary>
	/// Maps a template ID to the Time.realtimeSinceStartup value of its last load; remaining times
	/// are counted from that moment.
	/// </summary>
	public Dictionary<long, float> ShopInfoInitTimeDict = new Dictionary<long, float>();

	public ShopBuyItemInfo ShopBuyItemInfo;
	/// <summary>
	/// Set when REQ_BuyShopItem is sent and cleared in ResBuyShopItem, whether the purchase
	/// succeeds or fails.
	/// </summary>
	public bool IsReqBuying = false;

	/// <summary>
	/// Builds a new filtered list on each read, holding the products whose display tab equals
	/// CurrentTapType.
	/// </summary>
	public List<CShopInfo> CurrentShopList
	{
		get
		{
			return ShopInfoList.FindAll((CShopInfo shopInfo) =>
			{
				return CurrentTapType == (eDISPLAY_TAP)shopInfo.m_displayTap;
			});
		}
	}

	public void CreateObject()
	{
		if (ShopPanel == null)
		{
			// The panel is loaded only while none exists and is parented under PanelNGUI1.
			GameObject obj = ResManager.LoadAndInstantiate("UI", "Town/Shop/ShopPanel", false, true);
			GameUtility.SetInstancingObject(obj, UIManager.getinstance.PanelNGUI1.transform, false);
			if (obj != null)
			{
				ShopPanel = obj.GetComponent<ShopPanelManager>();
			}
		}
	}

	public List<CShopInfo> GetShopInfoListByProductType(ePRODUCT_TYPE type)
	{
		return ShopInfoList.FindAll((CShopInfo shopInfo) =>
		{
			return type == (ePRODUCT_TYPE)shopInfo.m_productType;
		});
	}

	public void SetShopInfoInitTime(long templateID)
	{
		if (ShopInfoInitTimeDict.ContainsKey(templateID))
		{
			ShopInfoInitTimeDict[templateID] = Time.realtimeSinceStartup;
		}
		else
		{
			ShopInfoInitTimeDict.Add(templateID, Time.realtimeSinceStartup);
		}
	}

	public bool IsAvailableRemainTime(long templateID, double remainTime)
	{
		if (!ShopInfoInitTimeDict.ContainsKey(templateID))
			return false;

		// Both terms are truncated to whole numbers before subtracting. Example: remainTime 300
		// loaded 120.7 seconds ago gives 300 - 120 = 180, so the result is true. A template that
		// was never stamped returns false.
		int time = (int)remainTime - (int)(Time.realtimeSinceStartup - ShopInfoInitTimeDict[templateID]);
		return time > 0;
	}

	public int GetCurrentLayer()
	{
		if (ShopPanel == null)
		{
			return UIManager.getinstance.PanelNGUI1.layer;
		}
		return ShopPanel.gameObject.layer;
	}

	public void DestroyObject()
	{
		if (ShopPanel != null)
		{
			ResManager.Destroy(ShopPanel.gameObject);
			ShopPanel = null;
		}
	}

	public void OpenShopPackage()
	{
		OpenShop(eDISPLAY_TAP.PACKAGE);
	}

	public void OpenShopGold()
	{
		OpenShop(eDISPLAY_TAP.GOLD);
	}

	public void OpenShopCash()
	{
		OpenShop(eDISPLAY_TAP.CASH);
	}

	public void OpenShopCard()
	{
		OpenShop(eDISPLAY_TAP.CARD);
	}

	public void OpenShopActionPoint()
	{
		OpenShop(eDISPLAY_TAP.ACTION_POINT);
	}

	public void OpenShopEtc()
	{
		OpenShop(eDISPLAY_TAP.ETC);
	}

	public void OpenShopCostume()
	{
		OpenShop(eDISPLAY_TAP.COSTUME);
	}

	public void OpenShop(eDISPLAY_TAP tabType)
	{
		CurrentTapType = tabType;
		OpenShop();
	}

	public void OpenShop()
	{
		if (ShopPanel == null)
		{
			// Without a panel the product list is requested from the server; with one, the shop
			// state is told to redraw.
			InventoryNetProxy.SendPacket("REQ_GetShopInfoList", HostID.HostID_Server, RmiContext.ReliableSend, 
				Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
		}
		else
		{
			UIStateManager.SendEventMessage("OpenShop");
		}
	}

	/// <summary>
	/// The market arguments keep their empty defaults for purchases that don't come from the in-app
	/// store.
	/// </summary>
	public void ReqBuyShopItem(long templateID,
		int marketType = 0, string marketOrderID = "", string marketPackageName = "", string marketProductID = "", 
		long marketPurchaseTime = 0, string marketPurchaseToken = "")
	{
		if (IsReqBuying)
		{
			UIManager.getinstance.AlertPopupState("Already Request Buy Item!!");
			return;
		}

		// With no current connection nothing is sent and IsReqBuying stays false.
		if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current != null)
		{
			IsReqBuying = true;
			InventoryNetProxy.SendPacket("REQ_BuyShopItem", HostID.HostID_Server, RmiContext.ReliableSend,
				Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index,
				templateID, marketType, marketOrderID, marketPackageName, marketProductID, marketPurchaseTime, marketPurchaseToken);
		}
	}

	public void ResBuyShopItem(ShopBuyResult result, CShopBuyInfo shopbuyInfo)
	{
		// Cleared first so that any result, success or failure, allows the next purchase.
		IsReqBuying = false;

		if (result == ShopBuyResult.Success)
		{
			// Gold, gems and action points are overwritten with the server's totals before the
			// events below make the shop refresh its top bar and apply the items.
			Singleton<VData>.Instance.UserData.setGold(shopbuyInfo.m_gold);
			Singleton<VData>.Instance.UserData.setGem(shopbuyInfo.m_cash);
			Singleton<VData>.Instance.Player.SetActionPointData(shopbuyInfo.m_action_point, Singleton<VData>.Instance.Player.actionPointChargeSec, false);
			
			UIStateManager.SendEventMessage("UpdateGoodsText");
			UIStateManager.SendEventMessage("ResBuyShopItem", shopbuyInfo);

			// Update BuyItem Complete State
			MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.ResPurchaseProduct(shopbuyInfo.m_shopIndex.ToString());

			// 우편 알림 (구매하면서 받은 아이템)
			if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
			{
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.CheckNewIcon(shopbuyInfo.m_rewardList);
			}

			// 상점 구매 분석 이벤트 트래킹
			Table_SHOP_INFO shopTableInfo = TableManager.Get<Table_SHOP_INFO>((int)shopbuyInfo.m_shopIndex);
			if (shopTableInfo != null)
			{
				TapjoyManager.TrackEvent("GameItem", "Purchase", shopTableInfo.code_Name,
					"Lv" + Singleton<VData>.Instance.Player.level, 0);
			}
		}
		else
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		}
	}
}
