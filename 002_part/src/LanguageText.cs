/*
 * Picks the message texts once, on first use of instance: Chinese when the system language is
 * Chinese, English for any other, and messageOfSocial hands each request to that choice.
 */
using UnityEngine;

public class LanguageText
{
	private static LanguageText _instance = null;
	public static LanguageText instance
	{
		get
		{
			if (_instance == null)
				_instance = new LanguageText();
			return _instance;
		}
	}

	private LanguageBase _Language;

	private LanguageText()
	{
		if (Application.systemLanguage == SystemLanguage.Chinese)
			_Language = new LanguageChinese();
		else
			_Language = new LanguageEnglish();
	}

	public string messageOfSocial(SocialMode mode)
	{
		return _Language._messageOfSocial(mode);
	}
}
