/*
 * Awake stores the latest instance; each subclass gets its own static field.
 */
using UnityEngine;

public class SingletonParent<T> : MonoBehaviour where T : SingletonParent<T>
{
	public static T s_Instance;

	protected virtual void Awake()
	{
		s_Instance = (T)this;
	}
}
