/*
 * Load replaces the list with the trimmed Levels resource's lines.
 */
using System.Collections.Generic;
using UnityEngine;

public class Levels : List<string>
{
	public void Load()
	{
		Clear();
		AddRange(Resources.Load<TextAsset>("Levels").text.Trim().Split('\n'));
	}
}
