using UnityEngine;

// The car's controller: upgrade_change sets these values on each car.
public class CarControllerV2 : MonoBehaviour {
	public float EngineTorque;
	public float maxSpeed;
	public float Benzin;
	public float Benzin_rate_gear;
	public float Benzin_rate_wait;
	public bool steeringWheelControl;
}
