// Stand-in for 2D Toolkit's sprite, which these machines lack: it keeps the sprite name it was set to and its scale.
public class tk2dSprite : UnityEngine.MonoBehaviour
{
	public string spriteName;
	public UnityEngine.Vector3 scale;
	public void SetSprite (string name) => spriteName = name;
}
