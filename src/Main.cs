/// <summary>
/// Sington creates one Main on the first call and reuses it. Each PlaySound adds a new AudioSource,
/// loads the named clip, loops on a nonzero loop, and plays after delay.
/// </summary>
public class Main : UnityEngine.MonoBehaviour {
	private static Main instance;

	public static Main Sington ()
	{
		if (instance == null) {
			instance = new UnityEngine.GameObject ().AddComponent<Main> ();
		}
		return instance;
	}

	public void PlaySound (string name, float volume, float pitch, float delay, float loop)
	{
		UnityEngine.AudioSource source = gameObject.AddComponent<UnityEngine.AudioSource> ();
		source.clip = (UnityEngine.AudioClip)UnityEngine.Resources.Load (name);
		source.volume = volume;
		source.pitch = pitch;
		source.loop = loop != 0;
		source.PlayDelayed (delay);
	}
}
