namespace GameServer
{
	public partial class BattleService
	{
		void BindInventory() { }
		void BindShopAndMail() { }
		void BindProgress() { }
		void BindSocial() { }
	}
}
