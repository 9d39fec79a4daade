using UnityEngine;


/// <summary>
/// The car selection screen: selectScreen is true while it is open and false while driving.
/// </summary>
public class CarChange : MonoBehaviour {
	public static bool selectScreen = true;
}
