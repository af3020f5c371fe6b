/// <summary>
/// Holds one realm entry from the server list; show_name appends the word found at 850 plus
/// population, e.g. population 2 looks up word 852.
/// </summary>
public class GameServer
{
	public int id;
	public string name;
	public int population;
	public string ip;
	public int port;
	public bool is_default;
    public int eventid;
    public string show_name
    {
        get
        {
            return name + ConfigManager.I.GetWord(850 + population);//人数
        }
    }
}
