using UnityEngine;

//
public class CardTutorialStatePage21 : CardTutorialBaseState
{
    private GameObject GoAnchor;
    private GameObject GoTexture;
    private Texture Texture;
    
    /// <summary>
    /// Adds an image under the talk window, anchored to the top of NGUICamera2, for the length of
    /// this dialogue.
    /// </summary>
    public override void Play()
    {
        base.Play();

        // 앵커
        GoAnchor = new GameObject("GoAnchor");
        GameUtility.SetInstancingObject(GoAnchor, MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.TalkWnd.transform);

        UIAnchor Anchor = GoAnchor.AddComponent<UIAnchor>();
        Anchor.uiCamera = UIManager.getinstance.NGUICamera2;
        // With the Top side, the texture offset (80, -290) is measured from the top centre of that
        // camera's view.
        Anchor.side = UIAnchor.Side.Top;
        Anchor.enabled = true;

        GoTexture = new GameObject("Texture");
        GameUtility.SetInstancingObject(GoTexture, GoAnchor.transform);
        GoTexture.transform.localPosition = new Vector3(80f, -290f, 0f);

        UITexture	Tex = GoTexture.AddComponent<UITexture>();
        Tex.mainTexture = (Texture)ResManager.Load<Texture2D>("Image", "Tutorial/abili_001.PNG");
        // MakePixelPerfect sizes the widget to the texture's pixel size. Depth 100 draws it above
        // lower-depth widgets.
        Tex.MakePixelPerfect();
        Tex.depth = 100;
        
        GameUtility.SetLayer(GoAnchor, 16);

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialTalk") == true)
        {
            // The created objects are destroyed on advance so they do not stay under the talk
            // window in later steps.
            if (Texture != null)
                GameObject.Destroy(Texture);

            if (GoTexture != null)
                GameObject.Destroy(GoTexture);

            if (GoAnchor != null)
                GameObject.Destroy(GoAnchor);

            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage22));
        }
    }
}
