using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from a fresh boot, as the program starts, and taps objects where they show.
/// </summary>
static class Game
{
	public static StringWriter output;

	public static void Reset()
	{
		Console.SetOut(output = new StringWriter());
		PlayerLoop.Reset();
		Manager.Inst = new Manager();
		C_control.m_Time = 0;
	}

	public static void Boot()
	{
		Reset();
		C_start.Boot();
	}

	public static void Play() { Tap("btnPlay"); }

	public static GameObject Find(string name) { return PlayerLoop.objects.Single(o => o.name == name); }

	public static void Tap(string name) { Tap(Find(name)); }

	public static void Tap(GameObject o)
	{
		Vector3 p = Camera.main.WorldToScreenPoint(o.transform.position);
		PlayerLoop.Tap(p.x, p.y);
	}
}
