/*
 * Places one monster preview in the scene. ReadSerialize reads the monster and animation codes
 * from a spawn row and calls MakeSpawn. MakeSpawn loads the monster model from the mob table entry
 * as a child and sizes a capsule collider on this object from the table's height and radius.
 */
using UnityEngine;

[SelectionBaseAttribute()]
public class StageSettingDataProxy_Spawn : MonoBehaviour
{
    #region - Variator -

    public Transform Trans;

    /// <summary>
    /// Index into the monster table; stays -1 until a row with a monster code is read.
    /// </summary>
    public int Index = -1;

    public int SpawnMonsterAnimtionIndex = -1;

    #endregion

    #region - System -

    public void ReadSerialize(Table_SPAWN_DATA data = null)
    {
        // Rows without a monster code are ignored entirely, so Index and the animation index keep
        // their earlier values.
        if (data != null
            && data.spawn_Monster_Codename != null)
        {
            if(data.spawn_Monster_Codename != null)
                Index = data.spawn_Monster_Codename.index;

            if (data.spawn_Monster_Animation != null)
                SpawnMonsterAnimtionIndex = data.spawn_Monster_Animation.index;
            
            MakeSpawn();
        }
    }

    public void MakeSpawn()
    {
        // If Index has no mob entry, nothing changes, including the old model and collider.
        Table_MOB temp = TableManager.Get<Table_MOB>(Index);
        if (temp != null)
        {
            if (Trans != null)
            {
                // Any earlier model is destroyed first, so repeated calls replace the model
                // instead of adding another.
                GameObject.DestroyImmediate(Trans.gameObject);
                Trans = null;
            }

            Trans = ResManager.LoadAndInstantiate("Monster", temp.model_Name, false, true).transform;
            if (Trans != null)
            {
                Trans.SetParent(transform);
                Trans.localPosition = Vector3.zero;
                Trans.localRotation = Quaternion.identity;
                Trans.localScale = Vector3.one * temp.scale;

                // :) 스킨메쉬 폴더
                SkinnedMeshRenderer[] skinMeshArr = Trans.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                // When GameUtility.OutOfRange reports index 0 outside the skinned mesh array, the
                // plain mesh renderers are gathered under a MeshObjs object and the model's scale
                // is moved onto it. For example, a mob scale of 2 becomes 2 on MeshObjs and 1 on
                // the model.
                if (GameUtility.OutOfRange(0, skinMeshArr) == true)
                {
                    #region 매쉬는 폴더 생성
                    MeshRenderer[] meshs = Trans.GetComponentsInChildren<MeshRenderer>(true);
                    if (GameUtility.OutOfRange(0, meshs) == false)
                    {
                        var dummy = new GameObject("MeshObjs");
                        dummy.transform.parent = meshs[0].transform.parent;
                        dummy.transform.localPosition = Vector3.zero;
                        dummy.transform.localScale = Vector3.one;

                        for (int i = 0; i < meshs.Length; i++)
                        {
                            meshs[i].transform.parent = dummy.transform;
                        }

                        dummy.transform.localScale = Trans.localScale;
                        Trans.localScale = Vector3.one;
                    }
                    #endregion
                }

            }

            #region 충돌체 추가
            if (gameObject.GetComponent<CapsuleCollider>() == null)
            {
                gameObject.AddComponent<CapsuleCollider>();
            }
            // Table sizes are scaled by 0.01 and the center is raised by half the height; for
            // example, height 200 and radius 50 give height 2, radius 0.5 and center y 1. The
            // collider sits on this object, not on the model.
            gameObject.GetComponent<CapsuleCollider>().height = temp.height * 0.01f;
            gameObject.GetComponent<CapsuleCollider>().radius = temp.radius * 0.01f;
            gameObject.GetComponent<CapsuleCollider>().center = Vector3.up * (temp.height * 0.005f);
            #endregion
        }
    }
    #endregion
}
