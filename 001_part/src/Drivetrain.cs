using UnityEngine;

// Held by ChangeGear only; the scripts call nothing on it.
public class Drivetrain : MonoBehaviour {
}
