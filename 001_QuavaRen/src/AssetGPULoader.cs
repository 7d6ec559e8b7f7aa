using UnityEngine;

/// <summary>
/// Warms up the GPU with newly loaded objects (meshes, textures, particle shaders) so their first
/// appearance does not stall. Nothing is drawn headless, so there is nothing to warm.
/// </summary>
public class AssetGPULoader : MonoSingletonWithCreateDontDestory<AssetGPULoader>
{
	public void PreLoadObject(GameObject go)
	{
	}
}
