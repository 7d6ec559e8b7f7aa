/*
 * Downloads textures by URL and keeps them in a dictionary keyed by that URL. AddTexture queues a
 * URL, and a coroutine started in Awake fetches queued URLs one at a time, in order; LoadTexture
 * can also be run directly. Wait polls each frame until a URL's texture is stored, and GetTexture
 * returns it or null.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WWWTextureManager : MonoSingletonWithCreate<WWWTextureManager>
{
	private Dictionary<string, Texture2D> TexContainer = new Dictionary<string, Texture2D>();
    private List<string> ReservationTex = new List<string>();

	protected override void Awake()
	{
		base.Awake();
		StartCoroutine(CoUpdate());
	}
  
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Clear();
    }

	public void Clear()
	{
		DeleteAllTexture();
	}

	private Texture2D ScaleTexture(Texture2D source, int targetWidth, int targetHeight)
	{
		Texture2D result = new Texture2D(targetWidth, targetHeight, source.format, true);
		Color[] rpixels = result.GetPixels(0);
		float incX = (1.0f / (float)targetWidth);
		float incY = (1.0f / (float)targetHeight);
		for (int px = 0; px < rpixels.Length; px++)
		{
			// Walks the target row by row: index px maps to column px % width and row px / width,
			// each scaled into 0..1 for bilinear sampling. For a 4x4 target, px 6 samples (0.5,
			// 0.25).
			rpixels[px] = source.GetPixelBilinear(incX * ((float)px % targetWidth), incY * ((float)Mathf.Floor(px / targetWidth)));
		}
		result.SetPixels(rpixels, 0);
		result.Apply();
		return result;
	}

	private IEnumerator CoUpdate()
    {
        while(true)//이거는 무조건 돌아야함
        {
            if (ReservationTex.Count > 0)
            {
                yield return StartCoroutine(LoadTexture(ReservationTex[0]));

                // The URL is removed only after its load finishes, so ReservationTex[0] is the URL
                // being fetched, and a failed download is dropped without retry.
                ReservationTex.RemoveAt(0);
            }

            yield return null;
        }
    }

    //워닝!! 로드하고싶을땐 이함수 쓰지말고 로드 쓰세요
    public void AddTexture(string url)
    {
        if (IsTexture(url))
            return;

        // The queue itself is not checked for duplicates, so a URL added twice is queued twice; if
        // the first load succeeded, the second LoadTexture finds it stored and returns at once.
        ReservationTex.Add(url);
    }

	public IEnumerator LoadTexture(string url)
	{
		if (IsTexture(url))
			yield break;
		var www = new WWW(url);
		yield return www;

		var tex = www.texture;
		www.Dispose();
		// A failed download stores nothing, so IsTexture stays false for that URL.
		if (tex != null)
		{			
			tex.wrapMode = TextureWrapMode.Clamp;
			tex.filterMode = FilterMode.Bilinear;
			tex.anisoLevel = 1;

			TexContainer.Add(url, tex);
		}
	}

	/// <summary>
	/// 사용자들이 직접 함수를 불러서 비동기 실행을 기다릴경우 사용
	/// </summary>
	public IEnumerator Wait(string url)
	{
		// Always yields at least one frame, and loops until the URL is stored; if that URL's
		// download fails, this never finishes.
		do
		{
			yield return null;
		}
		while (!IsTexture(url));
	}

	public Texture2D GetTexture(string url)
	{
		if (!IsTexture(url))
			return null;
		return TexContainer[url];
	}

	public bool IsTexture(string url)
	{
		return TexContainer.ContainsKey(url);
	}

	public void DeleteTexture(string url)
	{
		if (!IsTexture(url))
			return;
		// Only the dictionary entry is dropped; the Texture2D object itself is not destroyed here.
		TexContainer.Remove(url);
	}

	public void DeleteAllTexture()
	{
		TexContainer.Clear();
	}
}
