public class EasyLevelNode : UnityEngine.MonoBehaviour {
	public System.Collections.Generic.Dictionary<string, double> values = new ();

	public double getFloat (string name)
	{
		return values [name];
	}
}
