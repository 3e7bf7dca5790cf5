/*
 * Checks BreatheAnim's tween settings and restart timing, and that SignDataTable reads the shipped
 * sign-in rewards only after load.
 */
using Assets.Scripts.DataTablez;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void BreathesAroundTheScaleAndRestartsADisabledTween()
	{
		GameObject gameObject = new();
		gameObject.AddComponent<BreatheAnim>();
		TweenScale ts = gameObject.GetComponent<TweenScale>();
		Assert.Equal((new Vector3(0.93f), new Vector3(1.07f), 1.1f, UITweener.Style.PingPong), (ts.from, ts.to, ts.duration, ts.style));

		ts.enabled = false;
		gameObject.transform.localScale = new Vector3(1.05f);
		// Sixty updates leave the disabled tween off.
		for (int frame = 1; frame < 61; frame++)
			gameObject.SendMessage("Update");
		Assert.False(ts.enabled);
		// The sixty-first restarts it, keeping from at 0.93 rather than scaling it by the 1.05
		// localScale.
		gameObject.SendMessage("Update");
		Assert.Equal((true, new Vector3(0.93f)), (ts.enabled, ts.from));

		// refresh does rescale from the current localScale: 2 × 0.93 = 1.86.
		gameObject.transform.localScale = new Vector3(2);
		gameObject.SendMessage("refresh");
		Assert.Equal(new Vector3(1.86f), ts.from);
	}

	[Fact]
	public void LoadsTheShippedRewards()
	{
		SignDataTable table = new GameObject().AddComponent<SignDataTable>();
		Assert.Null(table.getInfo());
		table.load();
		SignInTab.SignIn day = table.getInfo().SignDatas[1];
		Assert.Equal((2, 1001, 800), (day.days, day.parameter1, day.num2));
	}
}
