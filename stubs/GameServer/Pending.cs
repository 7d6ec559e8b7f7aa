namespace GameServer
{
	public partial class BattleService
	{
		void BindSocial() { }
	}
}
