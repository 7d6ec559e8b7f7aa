/*
 * Keeps the characters as IElement entries and runs their per-frame updates. createCharacter
 * builds a CharBase from a code and appends it. characterActive later picks a controller and an
 * alliance from that same code. A separate cursor, _index, serves next, hasNext and reset, apart
 * from the Update loops. Dispose releases the elements' resources and empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterManager : IElementManager
{
    /// <summary>
    /// The accessors cast entries with "as CharBase", so an entry of any other type comes back as
    /// null.
    /// </summary>
    List<IElement> _elements;

    /// <summary>
    /// Incremented in setItem and decremented in removeAt; its current value is passed as the first
    /// CharBase constructor argument.
    /// </summary>
    int _count;
    /// <summary>
    /// Iteration cursor for next and hasNext, set back to 0 by reset.
    /// </summary>
    int _index;
    AIPatternFactory _aiPatternFactory;

    public CharacterManager()
    {
        _elements = new List<IElement>();
        _aiPatternFactory = new AIPatternFactory();
        _index = 0;
    }

    public AIPatternFactory getAIPatternFactory
    {
        get { return _aiPatternFactory; }
    }
    public List<IElement> getElements
    {
        get { return _elements; }
    }

    #region 캐릭터 생성
    public CharBase createCharacter(int code)
    {
        return createCharacter(code, estateCode.SPAWN);
    }
    //code => mob index  , -1 만들어진 character에서 생성 ,   -2 ~ -5 Party
    public CharBase createCharacter(int code, estateCode start_Motion)
    {
        CharBase charBase = null;

        // Code 0 is the local player and takes no mob table row.
        if (code == 0)
        {
            charBase = new CharBase(_count, code, start_Motion, null);

            // gameObject 는 컬트롤 이후에 생성하고 넣어준다.
        }
        else if (code < -1)
        {
            // Codes below -1 create characters without a mob table row; characterActive gives them
            // the network controller.
            charBase = new CharBase(_count, code, start_Motion, null);
        }
        else if (code > 0)
        {
            // Positive codes are Table_MOB indices; a missing row is logged, but the character is
            // still created with a null mob_Set.
            Table_MOB mob_Set = TableManager.Get<Table_MOB>(code);
            if (mob_Set == null)
            {
                Debug.LogError(" << Error Log >>  Table_MOB  Index null : " + code);
            }

            charBase = new CharBase(_count, code, start_Motion, mob_Set);
            // gameObject 는 컬트롤 이후에 생성하고 넣어준다.
        }

        // Code -1 matches no branch, so nothing is created or added and null is returned.
        if (charBase != null)
            setItem(charBase);

        return charBase;
    }

    public void characterActive(CharBase cb , bool isTown = false)
    {
        // Already-active characters are skipped, so a second call doesn't replace the controller.
        if (cb.active) return;


        // 몬스터니 플레이어니 하는 행동을 한다.
        cb.setActive(isTown);

        // 캐릭터의 테이블 인덱스에 따라서 
        if (cb.code == 0)
        {
            cb.SetConotroller(new Ctrl_JPad());
            cb.AllianceID = AllianceCode.PLAYER; // 아군
        }
        else if (cb.code < -1)
        {
            cb.SetConotroller(new Ctrl_Net());
            cb.AllianceID = AllianceCode.PLAYER; // 아군
        }
        else if(cb.code > 0)
        {
            cb.AllianceID = AllianceCode.MONSTER; // 적군

            // Monsters with no table row or of OBJECT grade get no controller here and keep only
            // the monster alliance.
            if (cb.mobSet != null && cb.mobSet.grade != eGRADE.OBJECT)
            {
                Ctrl_AI ctrl_AI = new Ctrl_AI();

                Table_AI_INFO aiinfo = TableManager.Get<Table_AI_INFO>(cb.mobSet.ai_Codename.index);
                IAIPattern aiPattern = _aiPatternFactory.CreateAIPattern(AIType.DefaultScenario);
                ctrl_AI.InitAIPattern(cb, aiPattern, cb.mobSet);
                cb.SetConotroller(ctrl_AI);

                // Grade 4 and above opens the boss info panel for this character.
                if((int)cb.grade >= 4 && cb.grade != eGRADE.OBJECT)
                    MonoSingleton<GameUIManger>.Instance.bossInfo.Init(cb);
            }
        }

        // This runs for every code once the alliance and controller are set; code -1 gets only
        // setActive and this call.
        cb.start_motion();
    }
    #endregion

    #region setItem , removeItem , getItem , removeAt
    public void setItem(IElement equip, int type = 0)
    {
        // type is not used; the element is appended at the end.
        _elements.Add(equip);
        _count++;
    }

    public void removeItem(IElement equip)
    {
        if (equip == null) return;

        // Matches by Index, not by reference.
        int rm_idx = equip.Index;

        for (int i = 0; i < _elements.Count; ++i)
        {
            if (_elements[i].Index == rm_idx)
                removeAt(i);
        }
    }

    public void removeItem(long code)
    {
        // The code is negated before matching, so removeItem(3) targets elements whose code is -3.
        code = code * -1;
        for (int i = 0; i < _elements.Count; ++i)
        {
            if (_elements[i].code == code)
            {
                removeAt(i);
            }
        }
    }

    /// <summary>
    /// 인덱스에 있는 항목을 삭제하셈
    /// </summary>
    /// <param name="idx"></param>
    public void removeAt(int idx)
    {
        CharBase cb = _elements[idx] as CharBase;
        // Dispose runs only when a game model exists; the slot is removed either way and the count
        // drops.
        if (cb.getGameModel != null)
        {
            _elements[idx].Dispose();
        }

        _elements[idx] = null;
        _elements.RemoveAt(idx);
        _count--;
    }

    /// <summary>
    /// 리스트에 있는 항목 얻으셈
    /// </summary>
    /// <param name="idx"></param>
    /// <returns></returns>
    public IElement getChar(long idx)
    {
        for(int i = 0; i < _elements.Count; ++ i)
        {
            // The first element whose code equals idx is returned.
            if (_elements[i].code == idx)
            {
                return  _elements[i] as CharBase;
            }
        }

        return null;
    }


    /// <summary>
    /// 리스트에 있는 항목 얻으셈
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public IElement getAt(int type)
    {
        // Positions at or past the end give null.
        if (type < _elements.Count)
        {
            return _elements[type] as CharBase;
        }

        return null;
    }
    #endregion

    #region next , length , bContainNext , reset

    /// <summary>
    /// 다음 equip 얻어옴 
    /// </summary>
    /// <returns></returns>
    public IElement next()
    {
        if (_index >= _elements.Count)
        {
            return null;
        }

        // Returns the element at the cursor, then advances: after reset, three calls on a
        // two-element list give element 0, element 1, then null.
        CharBase retVal = _elements[_index] as CharBase;
        _index++;
        return retVal;
    }


    /// <summary>
    /// 원소 개수 얻어옴
    /// </summary>
    public int length
    {
        get
        {
            if (_elements == null)
            {
                return 0;
            }

            return _elements.Count;
        }
    }
    /// <summary>
    /// 다음 원소가 없을 경우 false 아니면 true
    /// </summary>
    public bool hasNext
    {
        get
        {
            if (_index < _elements.Count)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// 인덱스 초기화
    /// </summary>
    public void reset()
    {
        _index = 0;
    }



    /// <summary>
    /// Exposes the iteration cursor, not an element's Index.
    /// </summary>
    public int Index
    {
        get { return _index;}
    }
    #endregion

    #region Update 순환문

    public void Update()
    {
        if (_elements == null || _elements.Count < 1) return;

        for (int i = 0; i < _elements.Count; ++i)
        {
            CharBase element = getAt(i) as CharBase;
            if (element != null)
            {
                // States above READY are updated; DESTORY is checked only for states at or below
                // READY, and it removes the element from the list.
                if (element.getState > CHA_STATE.READY)
                {
                    element.Update();
                }
                else if (element.getState == CHA_STATE.DESTORY)
                {
                    removeAt(i);
                }
            }
        }
    }

    public void FixedUpdate()
    {
        if (_elements == null || _elements.Count < 1) return;

        for (int i = 0; i < _elements.Count; ++i)
        {
            CharBase element = getAt(i) as CharBase;

            // The physics and late passes skip inactive characters, while Update goes by state
            // instead.
            if (element != null && element.active)
            {
                element.FixedUpdate();
            }
        }
    }

    public void LateUpdate()
    {
        if (_elements == null || _elements.Count < 1) return;

        for (int i = 0; i < _elements.Count; ++i)
        {
            CharBase element = getAt(i) as CharBase;
            if (element != null && element.active)
            {
                element.LateUpdate();
            }
        }
    }
    #endregion




    #region dispose
    public void Dispose()
    {
        reset();
        for (int i = 0; i < _elements.Count; ++i)
        {
            CharBase cb = _elements[i] as CharBase;
            // Only elements with a gameObject are disposed; the rest are simply dropped by Clear.
            if (cb != null && cb.gameObject != null)
            {
                _elements[i].Dispose();
            }
        }
        _elements.Clear();
        _aiPatternFactory = null;
        // Both counters end at -1 after disposal.
        _count = -1;
        _index = -1;
    }
    #endregion
}
