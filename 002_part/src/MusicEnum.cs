public enum MusicEnum
{
	// Menu and Game index MusicControl's two clips; Length means no track.
	Menu,
	Game,
	Length
}
