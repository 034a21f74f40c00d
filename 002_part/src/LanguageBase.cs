/// <summary>
/// Declares the per-language text builders: a share message chosen by SocialMode, plus record,
/// ranking and percentile lines built with shared color tags.
/// </summary>
public abstract class LanguageBase
{
    protected const string NumberRed = "[EE5555]";  //Red
    protected const string NumberWhite = "[FFFFFF]";  //White
    protected const string NumberBlue = "[FFFFFF]";
    public abstract string _messageOfSocial(SocialMode mode);
    public abstract string _messageOfMinTimeOfLevel(int time);
    public abstract string _messageOfLeaderStar(int time, int star, int leader);
    public abstract string _messageOfLeaderLevelUp(int leader);
}
