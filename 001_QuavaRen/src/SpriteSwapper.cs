/*
 * Cycles a UISprite through numbered sprite names built from prefix, zero-padded index and suffix,
 * switching every Duration seconds between FirstIndex and LastIndex.
 */
using UnityEngine;

public class SpriteSwapper : MonoBehaviour {

	public	UISprite	SprTarget	= null;
	public string		SprNameBeforeIndex	= string.Empty;
	public string		SprNameAfterIndex	= string.Empty;
	
	public string		FirstIndex	= "0";
	public string		LastIndex	= "0";

	uint	Idx		= 0;
	uint	FIdx	= 0;
	uint	LIdx	= 0;
	public float	Duration	= .1f;

	float	dt		= 0f;
	
	void OnEnable()
	{
		if( null == SprTarget )
		{
			SprTarget = transform.GetComponent<UISprite>();
		}

		dt = 0f;

		try{
			FIdx = uint.Parse(FirstIndex);
		}catch{
			Debug.LogError("Can't convert FirstIndex! , SpriteSwapper");
		}

		try{
			LIdx = uint.Parse(LastIndex);
		}catch{
			Debug.LogError("Can't convert LastIndex! , SpriteSwapper");
		}
	}	

	// Update is called once per frame
	void Update () 
	{
		if( null == SprTarget )
		 	return;

		if( FIdx >= LIdx )
			return;

		// A zero or negative Duration is reset to 0.1 s.
		if( Duration <= 0f )
			Duration = .1f;

		dt += Time.deltaTime;
		if( dt >= Duration )
		{
			++Idx;
			dt = 0f;

			if( Idx > LIdx )
			{
				Idx = FIdx;
			}				
			
			// The pad width is the length of FirstIndex: from "01" to "12" the names run 01 to 12,
			// and after 12 the index wraps back to 1.
			string Result = Idx.ToString( string.Format( "D{0}" ,FirstIndex.Length) );

			SprTarget.spriteName = string.Format("{0}{1}{2}" ,SprNameBeforeIndex , Result , SprNameAfterIndex );
		}
	}
}
