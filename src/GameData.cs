using UnityEngine;
using System;

/// <summary>
/// The player's game state: a slot per ACHIVMENT_TYPE and per STATISTICS_TYPE, and the sound switches.
/// </summary>
public class GameData {
	
	public static bool[] achivements = new bool[Enum.GetNames(typeof(ACHIVMENT_TYPE)).Length];
	public static int[] statistics = new int[Enum.GetNames(typeof(STATISTICS_TYPE)).Length];
	
	public static bool isMusicing = true;
	public static bool isSounding = true;
	
	/// <summary>
	/// Writes each slot under "Achivement" and its index: 1 for unlocked, 0 for not.
	/// </summary>
	public static void saveAchivements() {
		for (int i = 0; i < achivements.Length; i++) {
			PlayerPrefs.SetInt("Achivement" + i, achivements[i] ? 1 : 0);
		}
	}
}
