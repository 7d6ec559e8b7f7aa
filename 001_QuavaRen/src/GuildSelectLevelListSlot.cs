/*
 * Shows idx plus the guild's join level limit and renames its GameObject to that text, so index 0
 * with a limit of 10 reads 10.
 */
using UnityEngine;

public class GuildSelectLevelListSlot : MonoBehaviour
{
    public UILabel Text;
    public int Index = -1;

    public void Set(int idx)
    {
        Index = idx;
        string levelText = string.Format("{0}", idx + MonoSingletonWithCreate<GuildStateManager>.Instance.JoinLevelLimit);
        if (Text != null)
        {
            Text.text = levelText;
        }

        // 오토페이징 구현에서 가독성 향상을 위해 오브젝트 이름을 바꿔준다.
        gameObject.name = levelText;
        
    }
}
