public enum GameState
{
	COUNTDOWN,	// the level is in play
	GAMEOVER,
	LEVELUP
}
