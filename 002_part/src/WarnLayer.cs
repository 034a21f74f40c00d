/*
 * Shows a localized warning banner with an animation only while the game is counting down, and
 * hides itself otherwise. Awake publishes the instance, showLayer picks the message key by warning
 * type and restarts the animation when the type changes, and Update stops the animation and
 * deactivates the object as soon as the state leaves countdown.
 */
using UnityEngine;

public class WarnLayer : MonoBehaviour
{
	public UILocalize _LocalizeMessage;
	/// <summary>
	/// Last type shown; a repeat of the same type skips relocalizing and only replays a stopped
	/// animation.
	/// </summary>
	private WarnType _WarnType;

	private static WarnLayer _instance = null;
	public static WarnLayer instance
	{
		get{ return _instance;}
	}

    private void Awake()
    {
        _instance = this;
    }

    private void Update()
    {
        if (ProcessGame.instance.GetGameState() == GameState.COUNTDOWN)
        {
            return;
        }
        gameObject.GetComponent<Animation>().Stop();
        gameObject.SetActive(false);
    }

    public void showLayer(WarnType type)
    {
        if (ProcessGame.instance.GetGameState() != GameState.COUNTDOWN)
        {
            return;
        }
        gameObject.SetActive(true);

        if (_WarnType != type)
        {
            _WarnType = type;
            switch (_WarnType)
            {
                case WarnType.NextPark:
                    _LocalizeMessage.key = "NextPark";
                    break;

                case WarnType.ParkingError:
                    _LocalizeMessage.key = "ParkingError";
                    break;
            }
            _LocalizeMessage.Localize();

            if (gameObject.GetComponent<Animation>().isPlaying)
            {
                gameObject.GetComponent<Animation>().Stop();
            }
            gameObject.GetComponent<Animation>().Play();
        }
        else
        {
            // Same type while still playing: leave the running animation alone rather than
            // restarting it.
            if (gameObject.GetComponent<Animation>().isPlaying)
            {
                return;
            }

            if (gameObject.GetComponent<Animation>())
            {
                gameObject.GetComponent<Animation>().Play();
            }

        }
    }

    public void hideLayer()
    {
        if (gameObject.GetComponent<Animation>().isPlaying)
        {
            gameObject.GetComponent<Animation>().Stop();
        }
        gameObject.SetActive(false);
    }
}
