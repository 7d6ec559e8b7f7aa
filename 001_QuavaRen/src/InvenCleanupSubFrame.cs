/*
 * Base for the cleanup frames, holding the shared labels, the confirm dim sprite and the checkbox
 * sprites. A checkbox counts as checked when its GameObject is active. Init runs SetInvenList and
 * then InitSavedLocalOption, and every checkbox click runs SaveSelectOption. Both base versions
 * end in SetTargetList, which subclasses override to recompute the targets.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class InvenCleanupSubFrame : MonoBehaviour
{
	public UILabel LblDesc;
	public UILabel LblCount;
	public UILabel LblPrice;
	public UILabel LblConfirmBtn;
	public UISprite SprConfirmDim;
	/// <summary>
	/// A checkbox's state is its activeSelf; its list position is the option index.
	/// </summary>
	public UISprite[] SprCheckArr;
	
	public virtual void Init(bool isEnable)
	{
		gameObject.SetActive(isEnable);
		if (isEnable)
		{
			SetInvenList();
			InitSavedLocalOption();
		}
	}
	
	protected virtual void InitSavedLocalOption() 
	{
		SetTargetList();
	}
	
	protected virtual void SetInvenList() {}
	protected virtual void SetTargetList() {}
	
	public void OnSelectOption(GameObject goCheck) 
	{
		// Takes the index from the object name, so "SprCheck_2" gives 2. A name without a number
		// after the prefix makes int.Parse throw.
		int checkIdx = int.Parse( goCheck.name.Replace("SprCheck_", string.Empty) );
		if (! GameUtility.OutOfRange(checkIdx, SprCheckArr) && SprCheckArr[checkIdx] != null)
		{
			// inverse state
			bool isCheck = SprCheckArr[checkIdx].gameObject.activeSelf;
			SetCheck(checkIdx, ! isCheck);
		}
		
		// Runs even when the index matched no sprite, so the targets are still recomputed.
		SaveSelectOption();
	}
	
	public virtual void OnConfirmCleanup() {}
	
	protected virtual void SaveSelectOption() 
	{
		SetTargetList();
	}
	
	protected List<bool> GetSelectOptionList()
	{
		List<bool> selectOptions = new List<bool>();
		for (int i = 0; i < SprCheckArr.Length; i++)
		{
			if (SprCheckArr[i] == null)
			{
				Debug.LogError("Check Sprite is null!!, Can't save select option to LocalAppInfo");
				// One null sprite makes the whole list null, and callers then skip saving.
				return null;
			}
			
			selectOptions.Add(SprCheckArr[i].gameObject.activeSelf);
		}
		return selectOptions;
	}
	
	
	// set
	protected void SetDesc(params int[] txtIdx) 
	{
		if (LblDesc != null)
		{
			if (! GameUtility.OutOfRange(0, txtIdx))
			{
				StringBuilder desc = null;
				for (int i = 0; i < txtIdx.Length; i++)
				{
					string descText = TableHelper.GetText(txtIdx[i]);
					if (! string.IsNullOrEmpty(descText))
					{
						// Texts A, empty and C give "A\nC": empty texts are dropped, and every
						// kept text after the first starts on a new line.
						if (desc == null)
							desc = new StringBuilder();
						else
							descText = string.Format("\n{0}", descText);
						
						desc.Append(descText);
					}
				}
				
				LblDesc.text = desc != null ? desc.ToString() : string.Empty;
			}
		}
	}
	
	protected void SetCount(int count) 
	{
		if (LblCount != null)
		{
			count = Mathf.Max(0, count);
			// "n0" adds group separators, as in 1,234 under en-US; the surrounding format comes
			// from text 10333.
			LblCount.text = string.Format(TableHelper.GetText(10333), count.ToString("n0"));
		}
		
		// Runs even without a label; a count of zero shows the dim sprite over the confirm button.
		SetEnableConfirmBtn(count > 0);
	}
	
	private void SetEnableConfirmBtn(bool isEnable) 
	{
		if (SprConfirmDim != null)
		{
			SprConfirmDim.gameObject.SetActive(! isEnable);
		}
	}
	
	protected void SetPrice(int price) 
	{
		if (LblPrice != null)
		{
			price = Mathf.Max(0, price);
			LblPrice.text = price.ToString("n0");
		}
	}
	
	protected void SetConfirmBtn(string btnLabelStr) 
	{
		if (LblConfirmBtn != null)
		{
			LblConfirmBtn.text = btnLabelStr;
		}
	}
	
	protected void SetCheck(int checkIdx, bool isCheck)
	{
		if (GameUtility.OutOfRange(checkIdx, SprCheckArr))
			return;
		
		if (SprCheckArr[checkIdx] != null)
		{
			SprCheckArr[checkIdx].gameObject.SetActive(isCheck);
		}
	}
}
