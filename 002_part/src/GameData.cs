/*
 * Value type bundling audio settings, level progress, per-level stars, best times and rating
 * fields; its arrays stay null until assigned.
 */
using UnityEngine;
using System.Collections;

public struct GameData
{
	public int nStudy;
	public int[] nStars;
	public int nMusic;
	public int nSound;
	public int nLevelPass;
	public LevelState[] nLevelState;
	public int nTotleTime;
	public int[] nTimeBest;
	public int nPassTime;
	public string nRatedVersion;
	public int nRated;
	public int nRatedStar;
	public int nGyro;
	public int nGyroNew;
};
