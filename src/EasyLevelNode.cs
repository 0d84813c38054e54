/// <summary>
/// Named float values; getFloat throws KeyNotFoundException for a missing name.
/// </summary>
public class EasyLevelNode : UnityEngine.MonoBehaviour {
	public System.Collections.Generic.Dictionary<string, float> values = new ();

	public float getFloat (string name)
	{
		return values [name];
	}
}
