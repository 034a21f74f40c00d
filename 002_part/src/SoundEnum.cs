/*
 * Lists the game's sound effects, ending with a count entry.
 */
using UnityEngine;
using System.Collections;

public enum SoundEnum
{
	Button,
	CountDown,
	LevelUp,
	LevelUp_Num,
	LevelUp_Star,
	GameOver,
	PopUp,
	Teach,
	Engine,
	Crash,

	/// <summary>
	/// Equals 10, the number of sounds listed above.
	/// </summary>
	Length
};
