// Named by GameData; the scripts read no value of it.
public enum LevelState
{
}
