// Stand-in for NGUI, the UI framework that draws the game's menus: nothing is drawn here. Its widgets
// and tweens are components that keep what the scripts set: alpha, enabled, text, the slider's value,
// and whether a tweened panel is being shown (PlayForward) or hidden (PlayReverse).
using UnityEngine;

public class UIWidget : Behaviour
{
	public float alpha = 1f;
}

public class UISprite : UIWidget
{
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
}

public class UISlider : Behaviour
{
	public float value;
}

public class UIPanel : Behaviour
{
}

public class UITweener : Behaviour
{
	public bool shown;

	public void PlayForward()
	{
		shown = true;
	}

	public void PlayReverse()
	{
		shown = false;
	}
}

public class TweenAlpha : UITweener
{
}

public class TweenPosition : UITweener
{
}

public class TweenScale : UITweener
{
}
