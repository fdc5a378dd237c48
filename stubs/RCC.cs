// Stand-in for the car-physics asset (RCC_*): only what the scripts in src/ use. There is no
// physics here: a controller is a script whose enabled flag says which car is driven, and the
// camera only holds the car it follows.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
    public Transform playerCar;
}

public class RCC_CarControllerV3 : MonoBehaviour
{
}

public class RCC_Settings
{
    public static RCC_Settings instance = new RCC_Settings();
    public bool useAccelerometerForSteering;
    public bool useSteeringWheelForSteering;
}
