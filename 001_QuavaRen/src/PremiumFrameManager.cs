/*
 * Shows one icon for each valid monthly premium and daily package held by the PremiumManager
 * singleton, plus a stat frame that every icon receives in its Init. Init hides every existing
 * icon and clones the first icon when more slots are needed. It then places the icons and fills
 * them, premiums first and packages after them. While the stat frame is visible, Update hides it
 * on any left click that is not on an icon.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PremiumFrameManager : MonoBehaviour
{	
	public List<PremiumIconCtrl>	IconList;
	public PremiumStatCtrl			Stat;
	
	void MakeBuffIcon()
	{
		// When index 0 is out of range nothing is cloned, so the list needs a template icon at
		// index 0.
		if( GameUtility.OutOfRange(0, IconList) ) return;
		
		GameObject buff = Instantiate(IconList[0].gameObject) as GameObject;
		buff.transform.parent = IconList[0].transform.parent;
        buff.transform.localScale = Vector3.one;
		
		IconList.Add(buff.transform.GetComponent<PremiumIconCtrl>());
	}
	
	public void Init()
	{
        List<AvatarMonthlyPremiumInfo> premiumList = GetPremiumList();
        List<AvatarMonthlyPackageInfo> packageList = GetPackageList();
		
		for( int i = 0; i < IconList.Count; ++i )
		{
            if (IconList[i] != null)
            {
				IconList[i].gameObject.SetActive(false);
			}
		}
		
        // Premiums take the first slots and packages follow: with 2 premiums and 1 package, icons
        // 0 and 1 get premiumList[0] and premiumList[1], and icon 2 gets packageList[2 - 2].
        for(int i = 0; i < (premiumList.Count + packageList.Count); ++i )
		{
			if( GameUtility.OutOfRange(i, IconList) ) MakeBuffIcon();
			
			// Checked again because MakeBuffIcon adds nothing when there is no template; such
			// slots are skipped.
			if( !GameUtility.OutOfRange(i, IconList) )
			{
				// Icons are spaced 65 units apart, starting at x = -65: i = 0 gives -65, i = 1
				// gives 0 and i = 2 gives 65.
				IconList[i].transform.localPosition = (Vector3.left * 65.0f) + (Vector3.right * (65.0f * i));
				IconList[i].gameObject.SetActive(true);
			}
			else continue;
			
			if( i < premiumList.Count )
				IconList[i].Init (premiumList[i], this.Stat, i);
			else
				IconList[i].Init (packageList[i - premiumList.Count], this.Stat, i);
		}
	}
	
	public void SetEnableStatFrame(bool isEnable)
	{
		if( null != this.Stat )
		{
			this.Stat.gameObject.SetActive(isEnable);
		}
	}
	
	public void ToggleStatFrame()
	{
		if( null != this.Stat )
		{
			this.Stat.gameObject.SetActive( !(this.Stat.gameObject.activeSelf) );
		}
	}
	
	void Update()
	{
		if( null == this.Stat ) return;
		
		if( false == this.Stat.gameObject.activeSelf ) return;
		
		// A click on one of the icons returns early and leaves the frame open.
		if( Input.GetMouseButtonDown(0) )
		{
			if( CheckTouchPremiumIcon(Input.mousePosition) )
			{
				return;
			}
			
			this.Stat.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// True only when NGUI reports the pointer over UI and its selected object is one of the
	/// non-null icons; inputPos is not read.
	/// </summary>
	bool CheckTouchPremiumIcon(Vector3 inputPos)
	{
		// NGUI GUI상의 클릭이면 무조건 터치안함!
		if (UICamera.isOverUI)
		{
			for (int i = 0; i < IconList.Count; i++)
			{
				if( null == IconList[i] ) continue;
				if (UICamera.selectedObject == IconList[i].gameObject) return true;
			}
		}
		return false;
	}

    /// <summary>
    /// Keeps only entries that have server data, a positive premium ID and a cooldown.
    /// GetPackageList applies the same filters to packages.
    /// </summary>
    List<AvatarMonthlyPremiumInfo> GetPremiumList()
    {
        List<AvatarMonthlyPremiumInfo> premiumList = new List<AvatarMonthlyPremiumInfo>();

        PremiumManager   premiumManager = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance;

        for (int i = 0; i < premiumManager.PremiumList.Count; ++i)
        {
            if (null == premiumManager.PremiumList[i])
                continue;

            if (null == premiumManager.PremiumList[i].ServerData)
                continue;

            if (premiumManager.PremiumList[i].ServerData.m_premiumID <= 0)
                continue;

			if (null == premiumManager.PremiumList[i].Cooltime)
				continue;

            premiumList.Add(premiumManager.PremiumList[i]);

        }

        return premiumList;
    }

    List<AvatarMonthlyPackageInfo> GetPackageList()
    {
        List<AvatarMonthlyPackageInfo> packageList = new List<AvatarMonthlyPackageInfo>();

        PremiumManager premiumManager = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance;

        for (int i = 0; i < premiumManager.PackageList.Count; ++i)
        {
            if (null == premiumManager.PackageList[i])
                continue;

            if (null == premiumManager.PackageList[i].ServerData)
                continue;

            if (premiumManager.PackageList[i].ServerData.m_packageID <= 0)
                continue;

			if (null == premiumManager.PackageList[i].Cooltime)
				continue;

            packageList.Add(premiumManager.PackageList[i]);

        }

        return packageList;
    }
}
