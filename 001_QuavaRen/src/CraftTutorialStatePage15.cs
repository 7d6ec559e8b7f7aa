/*
 * Shows up to three craft buttons together without a touch target. Clones are made of the
 * background sprites for CraftButtonDic keys 10000, 20000 and 30000 and placed on the craft
 * manager, and then all of them are highlighted. After a 2 second timer the focus advances. On
 * NextTutorialFocus the clones are destroyed before the state moves to CraftTutorialStatePage16.
 */
using UnityEngine;
using System.Collections.Generic;

public class CraftTutorialStatePage15 : CraftTutorialBaseState
{
    /// <summary>
    /// Holds the clones made in Play until OnEvent destroys them and drops the list.
    /// </summary>
    private List<Transform> ButtonList = new List<Transform>();

    public override void Play()
    {
        base.Play();
   
        var craftManager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<ItemCraftManager>(true);
        if (IsNullOrStop(craftManager)) return;
    
        // Keys absent from CraftButtonDic are skipped, so the list holds zero to three clones;
        // with zero, the empty check below returns before any focus is created.
        CreateTransform(craftManager, 10000);
        CreateTransform(craftManager, 20000);
        CreateTransform(craftManager, 30000);

        Transform[] list = ButtonList.ToArray();
        if (IsNullOrEmptyOrStop(list)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        // RemoveButtonFunction is applied to the clones, and no touch callback is set, so only the
        // 2 second timer calls TutorialFocus.Next.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(list)
            .SetProtectorRectangle(list)
            .AddFocusEffectRectangle(list)
            .RemoveButtonFunction(list)
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 2f);


    }

    /// <summary>
    /// Copies the entry's background sprite transform under the manager. The copy gets the
    /// original's world position and the same local rotation and scale.
    /// </summary>
    private void CreateTransform(ItemCraftManager manager, int index)
    {
        if (manager.CraftButtonDic.ContainsKey(index))
        {
            var palette = manager.CraftButtonDic[index].Spr_Bg.cachedTransform;
            var t = Object.Instantiate(palette) as Transform;
            t.parent = manager.transform;
            t.position = palette.position;
            t.localRotation = palette.localRotation;
            t.localScale = palette.localScale;
            var collider = t.GetComponent<Collider>();
            // Turning the copy's collider off keeps it from receiving touches.
            if (collider != null) collider.enabled = false;
            ButtonList.Add(t);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
                // Under Unity's overloaded equality, a destroyed object compares equal to null, so
                // such entries are skipped.
                if (ButtonList[i] == null) continue;
                Object.Destroy(ButtonList[i].gameObject);
            }
            ButtonList.Clear();
            ButtonList = null;
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage16));
        }
    }
}
