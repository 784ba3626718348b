/// <summary>
/// Static holder for the selected level index, defaulting to 0.
/// </summary>
public static class Utils
{
	public static int levelSelect;
}
