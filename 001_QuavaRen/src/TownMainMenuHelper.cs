/*
 * Keeps a static registry of town menu components grouped by an integer key, and switches which
 * menu of a group is visible. Menus join with SetMenu and leave with Remove. OnSwitch shows only
 * the menus of a given type, records one of them as the group's current menu and refreshes it.
 * SetActive toggles a type without changing the current menu, and GetGroup finds a type's group by
 * searching the registry.
 */
using System.Collections.Generic;

public class TownMainMenuHelper
{
    // 각 그룹별로 BaseMenu 컴포넌트를 저장,
    // 기본, 마을 씬 구성시 여기에 추가할 것
    public static Dictionary<int, TownMainMenuData> MenuLDic = new Dictionary<int, TownMainMenuData>();
    /// <summary>
    /// The group is created on first use; removing before adding keeps each menu listed once and
    /// moves a re-registered menu to the end.
    /// </summary>
    public static void SetMenu(int group, BaseTownMainMenu menu)
    {
        TownMainMenuData Data;
        if (MenuLDic.TryGetValue(group, out Data) == false)
            MenuLDic.Add(group, new TownMainMenuData());
        if (MenuLDic[group].MenuList.Contains(menu))
            MenuLDic[group].MenuList.Remove(menu);
        MenuLDic[group].MenuList.Add(menu);
    }

    public static void Remove(int group,BaseTownMainMenu menu)
    {
        TownMainMenuData Data;
        if (MenuLDic.TryGetValue(group, out Data) == false)
            MenuLDic.Add(group, new TownMainMenuData());
        if (MenuLDic[group].MenuList.Contains(menu))
            MenuLDic[group].MenuList.Remove(menu);

        menu = null;
    }

    /// <summary>
    /// Looks up T's group first, and group 0 is used if no other group holds T.
    /// </summary>
    public static void OnSwitch<T>() where T : BaseTownMainMenu
    {
        int group = GetGroup<T>();
        OnSwitch<T>(group);
    }
        

    // 메뉴 창전환 시 호출
    public static void OnSwitch<T>(int group) where T : BaseTownMainMenu
    {
        TownMainMenuData Data;
        // 그룹으로 TownMainMenuData 를 가져온다
        if (MenuLDic.TryGetValue(group, out Data) == false)
            return;
        // 데이터에 등록된 메뉴리스트에서
        for (int i = 0; i < Data.MenuList.Count; i++)
        {
            // T 타입으로 등록된 것만 켜준다
            if (Data.MenuList[i] is T)
                Data.CurMenu = Data.MenuList[i];
            // Every menu that is not a T is hidden. With several T menus the last one becomes
            // CurMenu, and with none CurMenu keeps its old value.
            Data.MenuList[i].gameObject.SetActive(Data.MenuList[i] is T);
        }
        OnReflash(group);
    }

    /// <summary>
    /// Returns the key of the first group, in the dictionary's enumeration order, whose key is
    /// above zero and which contains a T. A T in group 0 does not stop the search, and 0 is
    /// returned when nothing else matches.
    /// </summary>
    private static int GetGroup<T>() where T : BaseTownMainMenu
    {
        int group = 0;
        foreach (var i in MenuLDic)
        {
            for (int j = 0; j < i.Value.MenuList.Count; j++)
            {
                if (i.Value.MenuList[j] is T)
                    group = i.Key;
            }
            if (group > 0)
                break;
        }
        return group;
    }

    /// <summary>
    /// Refreshes only the group's current menu; nothing happens for an unknown group or while
    /// CurMenu is null.
    /// </summary>
    public static void OnReflash(int group)
    {
        TownMainMenuData Data;
        if (MenuLDic.TryGetValue(group, out Data) == false)
            return;

        if (Data.CurMenu != null)
            Data.CurMenu.OnReflash();
    }

    // T 타입의 활성화 여부~
    public static void SetActive<T>(bool isActive) where T : BaseTownMainMenu
    {
        // Unlike OnSwitch, this leaves the other menus and CurMenu as they are.
        TownMainMenuData Data;
        int group = GetGroup<T>();
        // 그룹으로 TownMainMenuData 를 가져온다
        if (MenuLDic.TryGetValue(group, out Data) == false)
            return;

        for(int i = 0; i < Data.MenuList.Count; i++)
        {
            if (Data.MenuList[i] is T)
                Data.MenuList[i].gameObject.SetActive(isActive);
        }
    }
}
