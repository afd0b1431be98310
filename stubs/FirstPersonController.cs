// Stand-in for the FirstPersonController of Unity's Standard Assets.
namespace UnityStandardAssets.Characters.FirstPerson {
	/// <summary>
	/// Empty here, unlike Standard Assets, where it moves the player.
	/// </summary>
	public class FirstPersonController : UnityEngine.MonoBehaviour { }
}
