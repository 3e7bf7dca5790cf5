/*
 * Pulses the object's scale with a ping-pong tween around its current scale, and every 61 frames
 * restarts that tween, first resetting the scale to the range midpoint, if it has been disabled.
 */
using UnityEngine;

public class BreatheAnim : MonoBehaviour
{
	TweenScale ts;

	int	frames;

	public float breatheTime = 1.1f;
	public float scaleDelta = 0.07f;

	// Use this for initialization
	void Awake()
	{
		ts = gameObject.AddComponent<TweenScale>();
		InitTweener();
	}

	public void refresh()
	{
		// With a scale of 1 and the default delta, the range is 0.93 to 1.07.
		ts.from = gameObject.transform.localScale*(1-scaleDelta);
		ts.to = gameObject.transform.localScale*(1+scaleDelta);
	}
	
	void InitTweener()
	{
		if(ts == null)
		{
			return;
		}

		ts.from = gameObject.transform.localScale*(1-scaleDelta);
		ts.to = gameObject.transform.localScale*(1+scaleDelta);

		ts.duration = breatheTime;
		ts.tweenName = "BreatheAnim";
		ts.style = UITweener.Style.PingPong;
		ts.animationCurve = new AnimationCurve(new Keyframe(0.045f, 0f, 0f, 0f), new Keyframe(0.98f, 1f, 0f, 0f));
		ts.method = UITweener.Method.Linear;
		
		ts.enabled = true;
	}

	void Update()
	{
		frames ++;
		
		if (frames > 60)
		{
			frames = 0;
		}
		else
		{
			return;
		}
		
		if(ts.enabled == false)
		{
			// The midpoint equals the base scale, so InitTweener rebuilds the same range rather
			// than one centred on wherever the tween stopped.
			gameObject.transform.localScale = (ts.from+ts.to)/2;
			InitTweener();
		}
	}
}
