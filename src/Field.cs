using UnityEngine;

/// <summary>
/// One playing spot of a level: where the ball starts, the target, the ground it lies on and the wind.
/// </summary>
public class Field {
	
	public Vector3 start;
	public Vector3 target;
	public string groundName;
	public float wind;
	public WindDirection windDirection;
	
	public void set(Vector3 _start, Vector3 _target, string _groundName, float _wind, WindDirection _windDirection) {
		start = _start;
		target = _target;
		groundName = _groundName;
		wind = _wind;
		windDirection = _windDirection;
	}
}
