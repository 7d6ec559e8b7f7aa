using UnityEngine;

/// <summary>
/// Side a character fights on; NONE = 0 means no side.
/// </summary>
public enum AllianceCode : int           //진영 코드.
{
    NONE = 0,
    PLAYER,             //플레이어
    MONSTER             //적(몬스터)
};

public enum CHA_STATE : int         //캐릭터 각 스테이트.
{
    NONE = 0,
    DESTORY,                        //소멸
    READY,                          //준비상태.
    IDLE,                           //대기상태.
    ATTACK,                         //공격상태.
    STUN,                           //스턴 상태(지금은 일정시간 공격안함)
    DEATH,                          //사망상태.
}

/// <summary>
/// State is read and set as estateCode, not the CHA_STATE enum above; setState reports success as
/// bool.
/// </summary>
public interface ICharControl
{
    void setChar(CharBase charBase);
    estateCode getState();

    bool setState(estateCode stateNum);       //캐릭터 스테이트 설정.

    bool Postion(Vector3 pos);          //위치 잡기.
    bool Move(Vector3 pos);                 //이동을 시작함. 목표위치까지 알아서 이동함.
    bool Skill(SkillNum skilType);          //스킬을 사용함.
    void damage(float value);

    void Update();                      //Router가 특정 상황에 따라 이동, 사용, 스킬을 수행하도록 처리함.

    void Dispose();
}
