// Stand-in for uGUI (UnityEngine.UI): the values the game writes, which the host prints.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour { public Color color = Color.white; }

	public class Text : Graphic { public string text = ""; }

	public class Image : Graphic
	{
		public Sprite sprite;
		float _fillAmount = 1f;
		public float fillAmount { get { return _fillAmount; } set { _fillAmount = Mathf.Clamp01 (value); } }
	}

	public class Slider : Behaviour
	{
		float _value;
		public float minValue;
		public float maxValue = 1f;
		/// <summary>
		/// Setting value raises no onValueChanged here, unlike Unity's Slider.
		/// </summary>
		public float value { get { return _value; } set { _value = Mathf.Clamp (value, minValue, maxValue); } }
	}

	public class InputField : Behaviour { public string text = ""; }
}
