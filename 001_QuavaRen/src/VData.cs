/*
 * Singleton holding the client's session data and managers, which stay null until Init runs. Init
 * creates fresh instances, initializes the collect dungeon data and the episode manager, and loads
 * global config row 100 from Table_DATA_CONFIG. SetEntryServer separately builds the server list
 * from the build info's entry address, and ServerData stays null until it runs.
 */
using UnityEngine;



public class VData : Singleton<VData>
{
    public VData() : base()
    {

    }

    public ServerInfoManager ServerData
    {
        get;
        private set;
    }

    public DungeonData Dungeon
    {
        get;
        private set;
    }

    public RaidData Raid
    {
        get;
        private set;
    }

    public ChallengeTowerData ChallengeTower
    {
        get;
        private set;
    }

    public PvPData PvP
    {
        get;
        private set;
    }

    public CollectDungeonData Collect
    {
        get;
        private set;
    }

    public InputLanguageData InputLang
    {
        get;
        private set;
    }

    public UserData UserData
    {
        get;
        private set;
    }

    public PlayerData Player
    {
        get;
        private set;
    }

    public ActorManager ActorMng
    {
        get;
        private set;
    }

    public InvenManager InvenMng
    {
        get;
        private set;
    }

    public AvatarInventory AvatarInvenMng
    {
        get;
        // Unlike the other properties, this one has a public setter, so outside code can replace
        // the avatar inventory.
        set;
    }

    public EpisodeManager EpisodeMng
    {
        get;
        private set;
    }

    public Table_DATA_CONFIG GlobalConfig
    {
        get;
        private set;
    }

    public void Init()
    {
        UserData = new UserData();
        Player = new PlayerData();
        Dungeon = new DungeonData();
        Raid = new RaidData();
        ChallengeTower = new ChallengeTowerData(); 
        PvP = new PvPData();
        InputLang = new InputLanguageData();
        ActorMng = new ActorManager();

        InvenMng = new InvenManager();
        AvatarInvenMng = new AvatarInventory();

        Collect = new CollectDungeonData();
        Collect.Init();
        
        // EpisodeMng must exist before SetWorld runs, because SetWorld calls its Init.
        EpisodeMng = new EpisodeManager();
        SetWorld(100);
    }

    public void SetEntryServer()
    {
        var ip = GetEntryServerIP();
        var port = GetEntryServerPort();

        ServerData = new ServerInfoManager();
        // Each call replaces ServerData with a new manager that holds only the entry server.
        ServerData.add(eServerType.Entry, ip, port);
    }

    public static string GetEntryServerIP()
    {
        string ip = string.Empty;

        ip = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.ServerIP;
        return ip;
    }
   
    public static ushort GetEntryServerPort()
    {
        ushort port = 0;
        // The port is cast to ushort, the TCP port range 0–65535.
        port = (ushort)MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.ServerPort;
        return port;
    }

    private void SetWorld(int index)
    {
        EpisodeMng.Init();
        GlobalConfig = TableManager.Get<Table_DATA_CONFIG>(index);
    }
}
