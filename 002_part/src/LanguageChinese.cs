/// <summary>
/// Builds the Chinese texts declared by LanguageBase. The share message reads live game state:
/// GameConfig.nLevel plus one is the shown level, so nLevel 0 reads as level 1. In the LevelUp
/// case, a LevelUpLayer.instance._StarNum of exactly 3 picks the three-star wording and any other
/// count picks the plain pass wording, with seconds from CountDown.instance.getUsedTime. Modes
/// other than Hard and LevelUp fall to a fixed promotion. The ranking line marks its numbers with
/// NumberRed; the other lines use only NumberWhite.
/// </summary>
public class LanguageChinese : LanguageBase
{
    public override string _messageOfSocial(SocialMode mode)
    {
        switch (mode)
        {
            case SocialMode.Hard:
                return "《停车大师3D:巴士版》关卡 " + (GameConfig.nLevel + 1) + " 过不去了，朋友们来帮帮忙吧。";
            case SocialMode.LevelUp:
                // Both branches give the level number and the time in seconds.
                if (LevelUpLayer.instance._StarNum == 3)
                    return "《停车大师3D:巴士版》关卡" + (GameConfig.nLevel + 1) + "，我只花了" + CountDown.instance.getUsedTime() + "秒就拿到了的三星评分。";
                else
                    return "《停车大师3D:巴士版》，我只花了" + CountDown.instance.getUsedTime() + "秒就过了第" + (GameConfig.nLevel + 1) + "关。";
            default:
                return "《停车大师3D:巴士版》最真实的3D巴士停车模拟游戏。享受不一样的驾车乐趣，挑战驾驶技术的极限！好像很厉害的样子，赶快来试试吧！";
        }
    }
    public override string _messageOfMinTimeOfLevel(int time)
    {
        return NumberWhite + "(通关世界记录 " + NumberWhite + time + NumberWhite + " 秒.)" + NumberWhite;
    }
    public override string _messageOfLeaderStar(int time, int star, int leader)
    {
        return NumberWhite + "总计花费" + NumberRed + time + NumberWhite + "秒获得" + NumberRed + star + NumberWhite + "星，世界排名第" + NumberRed + leader + NumberWhite + "位." +
                NumberWhite;
    }
    public override string _messageOfLeaderLevelUp(int leader)
    {
        return NumberWhite + "你已击败世界" + NumberWhite + leader + "%" + NumberWhite + "玩家！" + NumberWhite;
    }
}
