/// <summary>
/// Builds the English counterpart of the Chinese texts from the same inputs. The share message adds
/// one to GameConfig.nLevel for display and switches to the three-star text only when
/// LevelUpLayer.instance._StarNum equals 3. It takes seconds from CountDown.instance.getUsedTime,
/// so in the LevelUp case both singletons must already exist. Unlisted modes get a fixed
/// promotional line. In the ranking line, time, star count and rank are set off with NumberRed and
/// then reset to NumberWhite. The record and percentile lines use NumberWhite throughout, with a
/// percent sign after leader.
/// </summary>
public class LanguageEnglish : LanguageBase
{
    public override string _messageOfSocial(SocialMode mode)
    {
        switch (mode)
        {
            case SocialMode.Hard:
                return "<Parking3D Bus>, i failed in level  " + (GameConfig.nLevel + 1) + ",dude, come on and try.";
            case SocialMode.LevelUp:
                if (LevelUpLayer.instance._StarNum == 3)
                    return "<Parking3D Bus>, level " + (GameConfig.nLevel + 1) + ", i got three stars in " + CountDown.instance.getUsedTime() + " seconds.dude,come on and try.";
                else
                    return "<Parking3D Bus>, i passed level " + (GameConfig.nLevel + 1) + " in " + CountDown.instance.getUsedTime() + " seconds.dude,come on and try.";
            default:
                return "Enjoy the fun of driving! \"Parking3D bus\" the most realistic 3D simulation game of 2014.";
        }
    }
    public override string _messageOfMinTimeOfLevel(int time)
    {
        return NumberWhite + "(The world record is " + NumberWhite + time + NumberWhite + " seconds in this level.)" + NumberWhite;
    }
    public override string _messageOfLeaderStar(int time, int star, int leader)
    {
        return NumberWhite + "You takes " + NumberRed + time + NumberWhite + " seconds to get " + NumberRed + star + NumberWhite + " stars,world ranking " +
            NumberRed + leader + NumberWhite + "." + NumberWhite;
    }
    public override string _messageOfLeaderLevelUp(int leader)
    {
        return NumberWhite + "You beat the " + NumberWhite + leader + "%" + NumberWhite + " of players around the world." + NumberWhite;
    }
}
