/// <summary>
/// The player's own data: the role level, and the cloak shape worn (0 for none).
/// </summary>
public class PlayerVO
{
    public int level;
    public int clothId;
}
