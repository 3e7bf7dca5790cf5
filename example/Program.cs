/*
 * Prints the TweenScale settings present after adding BreatheAnim, then loads a SignDataTable and
 * prints every field of each sign-in entry.
 */
using Assets.Scripts.DataTablez;
using UnityEngine;

GameObject gameObject = new();
gameObject.AddComponent<BreatheAnim>();
TweenScale ts = gameObject.GetComponent<TweenScale>();
Console.WriteLine($"{ts.from} to {ts.to}, {ts.duration}s, {ts.style}");

SignDataTable table = gameObject.AddComponent<SignDataTable>();
table.load();
foreach (SignInTab.SignIn day in table.getInfo().SignDatas)
	Console.WriteLine(string.Join(" ", day.GetType().GetFields().Select(field => field.Name + "=" + field.GetValue(day))));
