/*
 * Tracks the level's state: it starts in COUNTDOWN, OnCrash and OnTimeUp set GAMEOVER, and
 * OnLevelUp sets LEVELUP, with no way back short of a new instance.
 */
using UnityEngine;

public class ProcessGame : MonoBehaviour
{
	private GameState _GameState = GameState.COUNTDOWN;

	private static ProcessGame _instance = null;
	public static ProcessGame instance
	{
		get{ return _instance;}
	}

	private void Awake()
	{
		_instance = this;
	}

	public GameState GetGameState()
	{
		return _GameState;
	}

	public void OnCrash(int crash)
	{
		_GameState = GameState.GAMEOVER;
	}

	public void OnTimeUp()
	{
		_GameState = GameState.GAMEOVER;
	}

	public void OnLevelUp(int levelUp)
	{
		_GameState = GameState.LEVELUP;
	}
}
