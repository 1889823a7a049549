/*
 * Declares one shared float constant, 200, for other code to read.
 */
using UnityEngine;

public class NPCConst
{
	/// <summary>
	/// As a const, its value is compiled into each code that reads it.
	/// </summary>
	public const float NpcViewLen = 200;
}
