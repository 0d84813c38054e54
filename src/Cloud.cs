/// <summary>
/// Per-cloud data: its speed and the WindCtrl zone that owns it.
/// </summary>
public class Cloud : UnityEngine.MonoBehaviour {
	public float speed;

	public WindCtrl windCtrl;
}
