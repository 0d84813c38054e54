/*
 * xUnit tests for WindCtrl, each building a zone through Program.Zone. The stub keeps every
 * GameObject in one static list across tests, so clouds are filtered by owner, the newest cloud is
 * taken with Last, and sounds are counted past a snapshot.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WindCtrlTests
{
	[Fact]
	public void StartHidesTheZoneAndLaysTwoRowsOfClouds ()
	{
		var wind = Program.Zone (-20, 40);
		Assert.False (wind.renderer.enabled);
		var clouds = Object.FindObjectsOfType<Cloud> ().Where (c => c.windCtrl == wind).ToArray ();
		Assert.Equal (28, clouds.Count (c => c.transform.position.z == -119));
		Assert.Equal (28, clouds.Count (c => c.transform.position.z == -98));
		Assert.All (clouds, c => Assert.InRange (c.speed, -30, -26));
	}

	[Theory]
	[InlineData (20, -1800)]
	[InlineData (-20, 1000)]
	public void CreatCloudEntersUpwind (float winpower, float x)
	{
		var wind = Program.Zone (winpower, 40);
		wind.CreatCloud (-50);
		var cloud = Object.FindObjectsOfType<Cloud> ().Last ();
		// y is masked; x is -1800 for winpower 20 and 1000 for winpower -20.
		Assert.Equal (new Vector3 (x, 0, -50), cloud.transform.position with { y = 0 });
		// Removes the sign: winpower 20 needs a speed of 26..30, and winpower -20 needs -30..-26.
		Assert.InRange (cloud.speed * winpower / 20, 26, 30);
		Assert.Null (wind.cloud.GetComponent<tk2dSprite> ().spriteName);
	}

	[Theory]
	[InlineData (8, false, -20, 40, 1, 0)]
	[InlineData (8, true, 5, 0, 0, 0)]
	[InlineData (9, false, 5, 0, 0, 5)]
	public void TriggersPushOnlyLiveFireballsOnLayer8 (int layer, bool isdead, float inside, float maxWindSpeed, int sounds, float after)
	{
		var zone = Program.Zone (-20, 40).gameObject;
		var fire = new GameObject { layer = layer }.AddComponent<FireBallCtrl> ();
		fire.isdead = isdead;
		fire.windPower = 5;
		var collider = fire.gameObject.AddComponent<Collider> ();
		var played = Object.FindObjectsOfType<AudioSource> ().Length;
		zone.SendMessage ("OnTriggerEnter", collider);
		Assert.Equal ((inside, maxWindSpeed), (fire.windPower, fire.maxWindSpeed));
		Assert.Equal (Enumerable.Repeat ("wind", sounds), Object.FindObjectsOfType<AudioSource> ().Skip (played).Select (a => a.clip.name));
		zone.SendMessage ("OnTriggerExit", collider);
		// Exit leaves windPower at 0 on either layer-8 fireball, dead or not; the layer-9 fireball
		// keeps 5.
		Assert.Equal (after, fire.windPower);
	}
}
