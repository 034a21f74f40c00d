/*
 * On click, opens a share dialog with the level-up social message.
 */
using UnityEngine;

public class LevelUpShareClick : MonoBehaviour
{
    private void OnClick()
    {
        UMengSocial.instance.openShare(LanguageText.instance.messageOfSocial(SocialMode.LevelUp));
    }
}
