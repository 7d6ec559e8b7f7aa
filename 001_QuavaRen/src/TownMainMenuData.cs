/*
 * Holds a current menu, null at first, and a list of menus, empty at first.
 */
using System.Collections.Generic;

public class TownMainMenuData
{
    public BaseTownMainMenu CurMenu = null;
    public List<BaseTownMainMenu> MenuList = new List<BaseTownMainMenu>();
}
