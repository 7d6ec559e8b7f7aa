/*
 * Loads a shop entry's product icon through WWWTextureManager. RenewalProduct clears the texture,
 * then either uses the cached texture at once or restarts CorIconTexture. That coroutine waits for
 * ShopInfo, asks the manager to load the URL and polls every frame until the texture is ready.
 * GetURL gives the base address that the icon path is appended to.
 */
using UnityEngine;
using System.Collections;

public partial class ShopItem : MonoBehaviour
{
	private void RenewalProduct()
	{
		TextureProduct.mainTexture	= null;
		string	iconURL	= GetURL() + ShopInfo.m_iconUrl;
		if( MonoSingletonWithCreate<WWWTextureManager>.Instance.IsTexture( iconURL ) == true )
		{
			// Stopping the coroutine here keeps a load still pending from an earlier entry from
			// replacing this icon later.
			StopCoroutine( "CorIconTexture" );
			TextureProduct.mainTexture	= MonoSingletonWithCreate<WWWTextureManager>.Instance.GetTexture( iconURL );
			TextureProduct.MakePixelPerfect();
		}
		else
		{
			StopCoroutine( "CorIconTexture" );
			StartCoroutine( "CorIconTexture" );
		}
	}
	
	private IEnumerator CorIconTexture()
	{
		while( ShopInfo == null )	yield return null;
		
		string	iconURL	= GetURL() + ShopInfo.m_iconUrl;
		MonoSingletonWithCreate<WWWTextureManager>.Instance.AddTexture( iconURL );
		while( MonoSingletonWithCreate<WWWTextureManager>.Instance.IsTexture( iconURL ) == false )	yield return null;
		
		TextureProduct.mainTexture	= MonoSingletonWithCreate<WWWTextureManager>.Instance.GetTexture( iconURL );
		TextureProduct.MakePixelPerfect();
	}

	public string GetURL()
	{
		// One particular entry server maps ports 10001 and 11001 to their own download bases; any
		// other server or port falls back to GameConf.PatchDownURL.
		if( VData.GetEntryServerIP() == "172.31.206.63" )
		{
			if( VData.GetEntryServerPort() == 10001 )
				return "http://172.31.206.63:8001/";
			else if( VData.GetEntryServerPort() == 11001 )
				return "http://172.31.206.63:8031/";
		}

		return GameConf.PatchDownURL;
	}
}
