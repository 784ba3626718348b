/// <summary>
/// Holds one T per type argument, made by T's parameterless constructor.
/// </summary>
public static class Singleton<T> where T : new()
{
	public static readonly T Instance = new T();
}
