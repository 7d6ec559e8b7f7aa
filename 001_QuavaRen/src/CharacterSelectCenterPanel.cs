/*
 * Runs the middle of a character-select screen. Init parks the chosen PlayerUnit at the origin
 * with a fixed turn. It then either shows the hero's level and name or shows face choices,
 * depending on whether the user already has a hero of that race's class. Dragging over the
 * listener's collider spins the unit, and the face buttons swap the unit's face from the race
 * table, light one effect sprite and start a camera zoom coroutine. CameraZoom keeps at most one
 * zoom coroutine running, and the center button sends either a name-input or a hero-select message
 * through UIStateManager.
 */
using System.Collections;
using UnityEngine;

public class CharacterSelectCenterPanel : MonoBehaviour
{
	[SerializeField] public  UITexture[]            Tex_Face;
	[SerializeField] public  UISprite[]             Spr_FaceEffect;
	[SerializeField] public  UILabel                Lb_NameOutLine;
	[SerializeField] public  UILabel                Lb_NameShadow;
	[SerializeField] public  UILabel                Lb_CenterBtn;
	[SerializeField] public  UIEventListener        EventListener;
    [SerializeField] public  UISprite               Spr_White;
	[SerializeField] public  Texture[]				MagicianFace;
    [SerializeField] public  Texture[]              SwordManFace;
    [SerializeField] public  Texture[]              ThiefFace;

    /// <summary>
    /// SelectUnit, PcActorData and PcRace are filled by Init and read without null checks by
    /// ChangeFace, OnClickCenterBtn and CameraZoom, so Init must run before those.
    /// </summary>
    private PlayerUnit SelectUnit;
    private ActorData PcActorData;
    private Table_PC_RACE PcRace;

    private Vector3 Position = new Vector3(0f, 0f, 0f);
    private Vector3 Rotation = new Vector3(0f, 25f, 0f);
    /// <summary>
    /// FaceNum is never reset, so a face picked for one unit is reapplied the next time Init runs
    /// for a class the user does not own.
    /// </summary>
    private int FaceNum = 1;

    /// <summary>
    /// ZoomType starts at the enum's default value, so a first CameraZoom request for that same
    /// value returns without starting a coroutine.
    /// </summary>
    private CameraZoomType ZoomType;
    private float CameraRotX;
    private Coroutine ZoomCoroutine;
    private bool IsPlaySkilAni = false;
    private void Awake ( )
    {
        if( null != EventListener )
            EventListener.onDrag = OnDragEvent;
    }

    public void Init(PlayerUnit selectUnit)
    {
        // The previous unit is only moved 999 units down out of view, not destroyed or
        // deactivated.
        if( null != SelectUnit )
            SelectUnit.SetPosition(Vector3.down * 999f);

        SelectUnit = selectUnit;
        PcActorData = SelectUnit.PcStatus.EquicMng.actor;
        // PcRace's class_Type decides below whether this hero is already owned, which controls the
        // labels, the face textures and the center button's action.
        PcRace = TableManager.Get<Table_PC_RACE>(PcActorData.pcRaceIndex);

        SelectUnit.SetPosition(Position);
        SelectUnit.transform.rotation = Quaternion.Euler(Rotation);

        // The outline and shadow labels get identical text, so the two layers stay aligned.
        if (Singleton<VData>.Instance.UserData.IsHasHero(PcRace.class_Type))
        {
            Lb_NameOutLine.text = string.Format("Lv.{0}\n{1}", PcActorData.level, PcActorData.name);
            Lb_NameShadow.text = string.Format("Lv.{0}\n{1}", PcActorData.level, PcActorData.name);

            for( int i = 0; i < Tex_Face.Length; ++i )
            {
                Tex_Face[i].gameObject.SetActive(false);
            }
            Lb_CenterBtn.text = TableHelper.GetText(98313);
        }
        else
        {
            Lb_NameOutLine.text = string.Empty;
            Lb_NameShadow.text = string.Empty;
            
            for( int i = 0; i < Tex_Face.Length; ++i )
            {
                Tex_Face[i].gameObject.SetActive(true);
            }
            Lb_CenterBtn.text = TableHelper.GetText(50207);

            ChangeFace(FaceNum);
        }

        // Textures are assigned in both branches, including when the face widgets were just
        // hidden.
        InitFace(SelectUnit.PcStatus.EquicMng.actor.pClass);
        SetCharacterRotate(true);
    }

    /// <summary>
    /// Slot i of Tex_Face takes entry i of the class's array, so each face array needs at least as
    /// many entries as Tex_Face. Any other class leaves the previous textures in place.
    /// </summary>
    private void InitFace(eREQUIREMENT_CLASS selectClass)
    {
        if( selectClass == eREQUIREMENT_CLASS.MAGICIAN )
        {
            for( int i = 0; i < Tex_Face.Length; i++ )
                Tex_Face[i].mainTexture = MagicianFace[i];
        }else if( selectClass == eREQUIREMENT_CLASS.SWORDMAN )
        {
            for( int i = 0; i < Tex_Face.Length; i++ )
                Tex_Face[i].mainTexture = SwordManFace[i];
        }
        else if( selectClass == eREQUIREMENT_CLASS.THIEF )
        {
            for( int i = 0; i < Tex_Face.Length; i++ )
                Tex_Face[i].mainTexture = ThiefFace[i];
        }
    }

    /// <summary>
    /// Drag rotation only arrives while the listener's BoxCollider is enabled. Init turns it on,
    /// and opening the name popup turns it off.
    /// </summary>
    public void SetCharacterRotate(bool isEnable)
    {
        BoxCollider collider = EventListener.GetComponent<BoxCollider>();
        if (null != collider)
        {
            collider.enabled = isEnable;
        }
    }

    private void OnDragEvent(GameObject go, Vector2 delta)
    {
        // Vector2.up becomes (0,1,0), so this is a yaw turn. For example, delta.x 10 at deltaTime
        // 0.016 gives 10 × 0.016 × -100 = -16 degrees.
        if (SelectUnit != null)
            SelectUnit.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -100f);
    }

    // 얼굴 선택 시 이펙트 표시
    private void ChangeFace( int faceNum )
    {
        // A faceNum outside 1–3 is still stored, and SetFace and the message still run, but the
        // face and effect sprites stay unchanged. Spr_FaceEffect must hold at least three sprites.
        FaceNum = faceNum;

        switch( faceNum )
        {
            case 1:
                SelectUnit.PcStatus.EquicMng.face = PcRace.make_Pc_Face_1;
                Spr_FaceEffect[0].enabled = true;
                Spr_FaceEffect[1].enabled = false;
                Spr_FaceEffect[2].enabled = false;
                break;

            case 2:
                SelectUnit.PcStatus.EquicMng.face = PcRace.make_Pc_Face_2;
                Spr_FaceEffect[0].enabled = false;
                Spr_FaceEffect[1].enabled = true;
                Spr_FaceEffect[2].enabled = false;
                break;

            case 3:
                SelectUnit.PcStatus.EquicMng.face = PcRace.make_Pc_Face_3;
                Spr_FaceEffect[0].enabled = false;
                Spr_FaceEffect[1].enabled = false;
                Spr_FaceEffect[2].enabled = true;
                break;
        }

        // SetFace runs after the face field is assigned, so the skin picks up the new face. The
        // message then passes the number on to other UI.
        SelectUnit.PcSkin.SetFace(SelectUnit);
        UIStateManager.SendEventMessage("ChangeFace", faceNum);
    }
	
    public void OnClickCenterBtn()
    {
        // For an unowned class, rotation is blocked while the name popup is open. Init is what
        // enables it again.
        if (!Singleton<VData>.Instance.UserData.IsHasHero(PcRace.class_Type))
        {
            SetCharacterRotate(false);
            UIStateManager.SendEventMessage("OpenNameInputPopup");
        }
        else
        {
            UIStateManager.SendEventMessage("SelectHero");
        }
    }

    public void OnClickFace1()
    {
        ChangeFace(1);
        // CameraZoom turns this In request into Origin when the class is already owned.
        CameraZoom(CameraZoomType.In);
    }

    public void OnClickFace2()
    {
        ChangeFace(2);
        CameraZoom(CameraZoomType.In);

    }

    public void OnClickFace3()
    {
        ChangeFace(3);
        CameraZoom(CameraZoomType.In);
    }
    


    /// <summary>
    /// This must be started with StartCoroutine. Alpha grows by deltaTime from 0, so the white fade
    /// takes about one second before the state change.
    /// </summary>
    public IEnumerator StartWhiteFadeIn()
    {
        for( int i = 0; i < Tex_Face.Length; ++i )
        {
            Tex_Face[i].gameObject.SetActive(false);
        }
        Lb_CenterBtn.transform.parent.gameObject.SetActive(false);
        Lb_NameOutLine.enabled = false;
        Lb_NameShadow.enabled = false;
        Spr_White.alpha = 0f;
        Spr_White.gameObject.SetActive(true);
        while (Spr_White.alpha < 1f)
        {
            Spr_White.alpha += Time.deltaTime;
            yield return null;
        }
        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(TownState_Ready));
    }

    public void CameraZoom(CameraZoomType zoomType)
    {
        // Owned heroes always get the Origin framing, whatever was asked.
        if (Singleton<VData>.Instance.UserData.IsHasHero(PcRace.class_Type))
            zoomType = CameraZoomType.Origin;
        // Asking for the current zoom again does nothing, so repeated face clicks do not restart
        // the animation.
        if( ZoomType == zoomType )
            return;

        ZoomType = zoomType;

        // Stopping the running zoom first keeps two coroutines from writing the camera in the same
        // frame.
        if (ZoomCoroutine != null)
            StopCoroutine(ZoomCoroutine);

        ZoomCoroutine = StartCoroutine(StartFaceZoom(zoomType));
    }

    public void ResetCamera()
    {
        IsPlaySkilAni = false;
        CameraZoom(CameraZoomType.Origin);
    }

    /// <summary>
    /// Start values are captured once, and time rises by deltaTime × 4, so a zoom lasts about a
    /// quarter second. For example, after one 0.1 s frame time is 0.4, and the field of view for In
    /// is 50 + (20 − 50) × 0.4 = 38 when starting from 50.
    /// </summary>
    IEnumerator StartFaceZoom(CameraZoomType zoomType)
    {
        float speed = 4f;
        float time = 0f;

        Camera camera = Camera.main;
        Vector3 cameraOriginPos = camera.transform.position;
        Quaternion camerarOriginRot = camera.transform.rotation;
        Vector3 cameraOriginRot = camerarOriginRot.eulerAngles;
        float fieldOfViewOrigin = camera.fieldOfView;

        if (zoomType == CameraZoomType.In)
        {
            while (time < 1f)
            {
                time += Time.deltaTime * speed;

                // 카메라 Field of View 값 사용 ( 원근 처리 )
                camera.fieldOfView = Mathf.Lerp(fieldOfViewOrigin, 20f, time);

                // 카메라 Position 값 이동
                Vector3 cameraPos = camera.transform.position;
                cameraPos.y = Mathf.Lerp(cameraOriginPos.y, 1f, time);
                camera.transform.position = cameraPos;

                // 카메라 X축 회전
                Quaternion rot = camera.transform.rotation;
                Vector3 cameraRot = rot.eulerAngles;
                // Yaw is forced to -150 and roll to 0 on every frame, so only pitch is blended
                // from its start value.
                cameraRot.x = Mathf.Lerp(GetAngle(cameraOriginRot.x), -4f, time);
                cameraRot.y = -150f;
                cameraRot.z = 00f;

                camera.transform.rotation = Quaternion.Euler(cameraRot);

                yield return null;
            }

            // Only the field of view is set again after the loop. Because Mathf.Lerp clamps t at
            // 1, the last frame already left position and pitch at their targets.
            camera.fieldOfView = 20f;
        }
        else if (zoomType == CameraZoomType.Origin)
        {
            while (time < 1f)
            {
                time += Time.deltaTime * speed;

                // 카메라 Field of View 값 사용 ( 원근 처리 )
                camera.fieldOfView = Mathf.Lerp(fieldOfViewOrigin, 50f, time);
                // Origin targets a field of view of 50, a height of 0.75 and a pitch of -4. It
                // shares the pitch target with In but uses a lower height and a wider view.
                Vector3 cameraPos = camera.transform.position;
                cameraPos.y = Mathf.Lerp(cameraOriginPos.y, 0.75f, time);
                camera.transform.position = cameraPos;

                Quaternion rot = camera.transform.rotation;
                Vector3 cameraRot = rot.eulerAngles;
                cameraRot.x = Mathf.Lerp(GetAngle(cameraOriginRot.x), -4f, time);
                cameraRot.y = -150f;
                cameraRot.z = 00f;

                camera.transform.rotation = Quaternion.Euler(cameraRot);

                yield return null;
            }

            camera.fieldOfView = 50f;
        }
        else if (zoomType == CameraZoomType.Out)
        {
            // Out widens the view to 80, raises the camera to height 2 and tilts the pitch down to
            // 20.
            while (time < 1f)
            {
                time += Time.deltaTime * speed;

                // 카메라 Field of View 값 사용 ( 원근 처리 )
                camera.fieldOfView = Mathf.Lerp(fieldOfViewOrigin, 80f, time);

                // 카메라 Position 값 이동
                Vector3 cameraPos = camera.transform.position;
                cameraPos.y = Mathf.Lerp(cameraOriginPos.y, 2f, time);
                camera.transform.position = cameraPos;

                // 카메라 X축 회전
                Vector3 cameraRot = camera.transform.rotation.eulerAngles;
                cameraRot.x = Mathf.Lerp(GetAngle(cameraOriginRot.x), 20f, time);
                cameraRot.y = -150f;
                cameraRot.z = 00f;

                camera.transform.rotation = Quaternion.Euler(cameraRot);

                yield return null;
            }

            camera.fieldOfView = 80f;
        }
    }

    /// <summary>
    /// eulerAngles reports 0–360, so values above 180 are shifted into -180–180 before blending.
    /// For example, 356 becomes -4, and a blend toward -4 then stays put instead of sweeping
    /// through the whole circle.
    /// </summary>
    private float GetAngle(float value)
    {
        if( value > 180f )
            return value - 360f;
        else if( value < -180f )
            return value + 360f;
        else
            return value;
    }

    void Update()
    {
        // The W key requests the Out zoom. For an owned class it is turned into Origin like every
        // other request.
        if( Input.GetKeyDown(KeyCode.W) )
        {
            CameraZoom(CameraZoomType.Out);
        }
    }
}
