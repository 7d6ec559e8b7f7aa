using UnityEngine;
using System.Security.Cryptography;

/// <summary>
/// Player가 사용할 수 있는 인벤토리
/// </summary>
public class PlayerInventory : InventoryBase
{
    
}
