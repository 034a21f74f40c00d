/// <summary>
/// Chooses the social message that LanguageText.messageOfSocial asks the language for.
/// </summary>
public enum SocialMode
{
	Hard,
	LevelUp
}
