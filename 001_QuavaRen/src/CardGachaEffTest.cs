/*
 * Previews a card draw effect. Awake loads data and enters TownUI_Running. Each Home release
 * destroys any previous effect instance, loads a fresh one from EffPath and optionally parents it.
 * If the instance carries CardOpenEffect, it is given one ItemCard per id in CardList.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardGachaEffTest : MonoBehaviour
{
    /// <summary> 카드 뽑기 연출 </summary>
    private GameObject Eff;
    public GameObject Parent;
    public int[] CardList;

    public Vector3 ParticleEmitScale = Vector3.one;
    public Vector3 RootScale = Vector3.one;
    public float GravityScale = 1;
    /// <summary>
    /// Read on each Home press, so a changed path applies on the next press.
    /// </summary>
    public string EffPath = "Effect/FXUI_ElevenCardEffect";

    private void Awake()
    {

        Singleton<VData>.Instance.Init();
        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TownUI_Running));
    }

    private void Update()
    {
        if (Input.GetKeyUp(KeyCode.Home))
        {
            // 카드 이펙트 출력 테스트
            if (Eff != null)
            {
                // Destroying the old instance first keeps only one effect alive across repeated
                // presses.
                ResManager.Destroy(Eff);
                Eff = null;
            }

            Eff = ResManager.LoadAndInstantiate("UI", EffPath, false, true);

            if (Parent != null)
            {
                GameUtility.AddChild(Eff, Parent);
            }
            
            CardOpenEffect coe = Eff.GetComponent<CardOpenEffect>();

            if (coe != null)
            {
                List<ItemCard> list = new List<ItemCard>();
                // An empty CardList still calls Init, with an empty list.
                for (int i = 0; i < CardList.Length; ++i)
                {
                    list.Add(new ItemCard(CardList[i]));
                }

                coe.Init(list);
            }
        }
    }
}
