using UnityEngine;

/// <summary>
/// Passed to the model constructors together with the unique index.
/// </summary>
public enum eCharacterType
{
    PLAYER,
    ACTOR,
    MONSTER
};

/// <summary>
/// Implemented by hero and monster models. removeAllModel clears the parts so createModel can
/// rebuild them.
/// </summary>
public interface IGameModel
{
    int index { get; }          //유니크 코드
    string aniCtrlName { get; }
    /// <summary>
    /// Heroes pass null for it to the base constructor.
    /// </summary>
    Table_MOB mobSet { get; }  //몬스터 셋.... 몬스터 이외 사용 불가.

    //************   소유객체 & 컴포넌트   ************//
    GameObject getModel { get; }    //게임 오브젝트 받기.
    AniClipEvent acEvt { get; }             //진행중 이벤트를 받는 클래스.
    /// <summary>
    /// On heroes, weapon and shield have no animator entry, so the animator index is the part index
    /// minus 2.
    /// </summary>
    Animator[] animators { get; }            //각 파츠마다 애니메이터를 참조하고 있음.
    RuntimeAnimatorController aniCtrl { get; }    //각 파츠마다 애니메이터를 참조하고 있음.

    Transform trans_LHand { get; }          //왼손위치 참조.
    Transform trans_RHand { get; }          //오른손위치 참조.
    Transform trans_Pelvis { get; }         //엉덩이 위치 참조.
    Transform trans_Head { get; }           //머리통 위치 참조.
    Transform trans_NamedHead { get; }      //머리통 참조.
    Transform trans_Foot { get; }

    void init();                        //GameModel의 초기화.
    void createModel();                 //객체 Model생성.
    void damageEffect();

    void reFresh();                     //셰이더 다시 설정/파츠 객체 효과 연출.
    void reset();                       //애니메이터 둘다 리셋.

    void removeAllModel();              //모든 파츠 제거.

    void setInvisible(bool isInvisible);         //투명상태로 만듦.
    void SetInvisibleWeapon(bool isInvisible);
    void setShadow(bool isActive);

    void Dispose();
}
