/// <summary>
/// Fireball state that the wind zone checks and sets on trigger.
/// </summary>
public class FireBallCtrl : UnityEngine.MonoBehaviour {
	public bool isdead;

	public float windPower;

	public float maxWindSpeed;
}
