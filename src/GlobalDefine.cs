/*
 * Screen scale factors and their reciprocals against a 480 by 800 reference, computed once when
 * the class is first used, so a later resolution change does not update them.
 */
using UnityEngine;

public class GlobalDefine {
	public const int STANDARD_SCREEN_WIDTH	= 480;
	public const int STANDARD_SCREEN_HEIGHT	= 800;
	
	public static float SCREEN_SCALE_WIDTH	= (float)Screen.width / STANDARD_SCREEN_WIDTH;
	public static float SCREEN_SCALE_HEIGHT	= (float)Screen.height / STANDARD_SCREEN_HEIGHT;
	
	public static float SCREEN_SCALE_WIDTH_REC	= (float)STANDARD_SCREEN_WIDTH / Screen.width;
	public static float SCREEN_SCALE_HEIGHT_REC	= (float)STANDARD_SCREEN_HEIGHT / Screen.height;
	
	public static float TIME_SCALE			= 1.0f;
}
