// Stand-in for Unity's UI components (UnityEngine.UI): the members the scripts in src/ call.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		float fill = 1;

		// Kept within 0..1, as the engine keeps it.
		public float fillAmount
		{
			get { return fill; }
			set { fill = System.Math.Clamp(value, 0f, 1f); }
		}
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
		// What a tap calls, bound by the host as a scene binds it.
		internal System.Action onClick;
	}
}
