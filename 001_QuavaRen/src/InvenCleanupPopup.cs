/*
 * Hosts the three cleanup frames and shows only the one that matches the mode it is opened with.
 * Init stores the mode first, because every later step reads it: background size, title text,
 * confirm label and which frame gets enabled. Every frame receives Init; only the matching one
 * loads its lists. The confirm click is passed on to whichever frame matches the mode.
 */
using UnityEngine;

public class InvenCleanupPopup : MonoBehaviour
{
	public UISprite SprBg;
	public UISprite SprBgInner;
	public UILabel LblTitleShadow;
	public UILabel LblTitleOutline;
	public UILabel LblConfirm;
	
	public FrameSellAllItem ItemSellAll;
	public FrameSellAllCard CardSellAll;
	public FrameExtractionAllItem ItemExtract;
	
	
	// frame state index
	private InvenCleanupMode Mode;
	
	private InvenCleanupSubFrame CurrentFrame
	{
		get
		{
			switch (Mode)
			{
            case InvenCleanupMode.ItemSell: return ItemSellAll;
            case InvenCleanupMode.CardSell: return CardSellAll;
            case InvenCleanupMode.ItemExtract: return ItemExtract;
			}
			
			// A mode not listed above yields no frame, and confirm then does nothing.
			return null;
		}
	}
	
	public void Init(InvenCleanupMode mode) 
	{
		Mode = mode;
		
		InitBg();
		InitTitle();
		InitConfirmBtn();
		InitFrame();
	}
	
	
	private void InitBg() 
	{
		bool isCard = (Mode == InvenCleanupMode.CardSell);
		
		// Card mode makes both sprites 60 taller: 470 against 410, and 412 against 352.
		if (SprBg) { SprBg.SetDimensions(604, (isCard ? 470 : 410)); }
		if (SprBgInner) { SprBgInner.SetDimensions(566, (isCard ? 412 : 352)); }
	}
	
	private void InitTitle() 
	{
		int txtIdx = 10308;
		switch (Mode)
		{
		case InvenCleanupMode.ItemSell: txtIdx = 10308; break;
		case InvenCleanupMode.CardSell: txtIdx = 10308; break;
		case InvenCleanupMode.ItemExtract: txtIdx = 10317; break;
		}
		
		if (LblTitleShadow) { LblTitleShadow.text = TableHelper.GetText(txtIdx); }
		if (LblTitleOutline) { LblTitleOutline.text = TableHelper.GetText(txtIdx); }
	}
	
	private void InitConfirmBtn() 
	{
		int txtIdx = 50037;
		switch (Mode)
		{
		case InvenCleanupMode.ItemSell: txtIdx = 50037; break;
		case InvenCleanupMode.CardSell: txtIdx = 50037; break;
		case InvenCleanupMode.ItemExtract: txtIdx = 31000; break;
		}
		
		if (LblConfirm) { LblConfirm.text = TableHelper.GetText(txtIdx); }
	}
	
	private void InitFrame() 
	{
		// Each frame is disabled unless its mode matches; only an enabled frame builds its lists.
		if (ItemSellAll) { ItemSellAll.Init(Mode == InvenCleanupMode.ItemSell); }
		if (CardSellAll) { CardSellAll.Init(Mode == InvenCleanupMode.CardSell); }
		if (ItemExtract) { ItemExtract.Init(Mode == InvenCleanupMode.ItemExtract); }
	}
	
	public void OnConfirmCleanup() 
	{
		if (CurrentFrame != null)
		{
			CurrentFrame.OnConfirmCleanup();
		}
	}
}
