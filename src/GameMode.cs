/*
 * Holds the current play mode, career or challenge, in one static field that starts as career.
 */
using UnityEngine;

public class GameMode {
	
	public const int MODE_COUNT				= 2;
	
	public const int MODE_CAREER			= 0;
	public const int MODE_CHALLENGE			= 1;
	
	private static int currentMode = MODE_CAREER;
	
	public static int getMode() {
		return currentMode;
	}
	
	public static void setMode(int mode) {
		currentMode = mode;
	}
}
