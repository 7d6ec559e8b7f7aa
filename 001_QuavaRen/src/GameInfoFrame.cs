/*
 * Drives the account information panel. Awake writes each label's table text once and skips any
 * label not assigned in the inspector. The Connect methods later swap the Facebook and Google link
 * captions. The Enable methods tint a link button white or grey and switch its BoxCollider so that
 * it can or cannot be pressed.
 */
using UnityEngine;

/// <summary>
/// 계정 정보 UI 모음 스크립트.
/// </summary>
public class GameInfoFrame : MonoBehaviour
{
    #region 계정 정보 UI 텍스트 모음
    // 유저 정보 텍스트.
    public UILabel UserText;
    // 계정 아이디 텍스트.
    public UILabel UserID;
    // 버전 정보 텍스트.
    public UILabel VersionText;
    // 실제 버전 숫자.
    public UILabel Version;
    // 페이스북 연동 텍스트.
    public UILabel FacebookText;
    // 구글 계정 연동 텍스트.
    public UILabel GoogleText;
    // 제작진 보기 텍스트.
    public UILabel CrewText;
    // 고객센터 텍스트
    public UILabel CallCenterText;
    // 도움말 텍스트.
    public UILabel HelpText;
    // 쿠폰입력 텍스트.
    public UILabel CouponText;
    // 공식 카페 텍스트.
    public UILabel CafeText;
    // 인트로 보이기 텍스트.
    public UILabel IntroText;
    // 쿠폰 버튼 
    public UISprite SprCouponBtn;

    public UISprite FacebookBtn;
    public UISprite GoogleBtn;

    /// <summary>
    /// Text colour restored when a link button is enabled again; disabling replaces it with grey.
    /// </summary>
    private Color OriginTextColor =  new Color( 1f, 0.843f, 0.635f  );

    #endregion

    #region Element 획득.

    // 텍스트 갱신.
    protected void Awake()
    {
        // FacebookText and GoogleText get no text here; they keep their authored text until
        // ConnectFacebook or ConnectGoogle is called.
        if (UserText != null)
            UserText.text = TableHelper.GetText(10103);

        // The player's account number, as the server knows it.
        if (UserID != null)
                UserID.text = Singleton<VData>.Instance.UserData.accountIndex.ToString();

        if (VersionText != null)
            VersionText.text = TableHelper.GetText(10104);

        if (Version != null)
        {
			// The version string comes from the application's build info rather than from the text
			// table.
			Version.text = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.GetDisplayVersionString();
        }

        if (CrewText != null)
            CrewText.text = TableHelper.GetText(10105);
        if (CallCenterText != null)
            CallCenterText.text = TableHelper.GetText(10110);
        if (HelpText != null)
            HelpText.text = TableHelper.GetText(10106);
        if (CouponText != null)
            CouponText.text = TableHelper.GetText(10109);
        if (CafeText != null)
            CafeText.text = TableHelper.GetText(10107);
        if (IntroText != null)
            IntroText.text = TableHelper.GetText(10130);
        // Whenever the coupon button is assigned, it is switched on here.
        if (SprCouponBtn != null)
            SprCouponBtn.gameObject.SetActive(true);
    }

    // 외부에서 호출.

    public void ConnectFacebook (bool isOn)
    {
        if (FacebookText != null)
        {
            // isOn selects text 10124, otherwise 10122; ConnectGoogle uses 10123 and 10121 the
            // same way.
            if (isOn)
            {
                FacebookText.text = TableHelper.GetText(10124);
            }
            else
            {
                FacebookText.text = TableHelper.GetText(10122);
            }
        }
    }

    public void ConnectGoogle(bool isOn)
    {
        if (GoogleText != null)
        {
            if (isOn)
            {
                GoogleText.text = TableHelper.GetText(10123);
            }
            else
            {
                GoogleText.text = TableHelper.GetText(10121);
            }
        }
    }



    public void EnableFacebook( bool isOn)
    {
        // Only FacebookBtn is checked, and FacebookText is recoloured with no check, so the text
        // must be assigned whenever the button is.
        if (FacebookBtn != null)
        {
                // The collider is optional; without one, only the colours change.
                BoxCollider BTNCol = FacebookBtn.GetComponent<BoxCollider>();
                        
                        
                if (isOn)
                {
                    FacebookBtn.color = Color.white;
                    FacebookText.color = OriginTextColor;
                    if (BTNCol != null)
                    {
                        BTNCol.enabled = true;
                    }
                }
                else
                {
                    // A grey button, grey text and a disabled collider together show and enforce
                    // the locked state; enabling reverses all three.
                    FacebookBtn.color = Color.gray;
                    FacebookText.color = Color.gray;
                    if (BTNCol != null)
                    {
                        BTNCol.enabled = false;
                    }
                }
        }
    }

    public void EnableGoogle(bool isOn)
    {
        if (GoogleBtn != null)
        {
            // Same steps as EnableFacebook, and GoogleText must likewise be assigned whenever
            // GoogleBtn is.
            BoxCollider BTNCol = GoogleBtn.GetComponent<BoxCollider>();


            if (isOn)
            {
                GoogleBtn.color = Color.white;
                GoogleText.color = OriginTextColor;
                if (BTNCol != null)
                {
                    BTNCol.enabled = true;
                }
            }
            else
            {
                GoogleBtn.color = Color.gray;
                GoogleText.color = Color.gray;
                if (BTNCol != null)
                {
                    BTNCol.enabled = false;
                }
            }
        }
    }

    #endregion
}
