using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Rendering;
using Xunit;

public class DisplayTests
{
	static Camera Camera (string tag)
	{
		return new GameObject (tag) { tag = tag }.AddComponent<Camera> ();
	}

	[Fact]
	public void D1 ()
	{
		Scene.Reset ();
		Example.Add<FPSDisplay> ();
		PlayerLoop.Step (0.02f);
		Assert.Equal ("2.0 ms (500 fps)", Assert.Single (GUI.Labels));
		PlayerLoop.Run (3f);
		Assert.Matches (@"^16\.\d ms \(6\d fps\)$", Assert.Single (GUI.Labels));
	}

	[Fact]
	public void D2 ()
	{
		Scene.Reset ();
		var materials = new[] { new Material (), new Material (), new Material () };
		var queue = Example.Add<SetRenderQueue> ("Untagged", null, false);
		queue.gameObject.AddComponent<Renderer> ().materials = materials;
		queue.gameObject.SetActive (true);
		Assert.Equal (new[] { 3000, 2000, 2000 }, System.Array.ConvertAll (materials, m => m.renderQueue));
	}

	[Theory]
	[InlineData (true, true, false, ShadowCastingMode.On, true)]
	[InlineData (false, false, true, ShadowCastingMode.Off, false)]
	[InlineData (false, true, false, ShadowCastingMode.Off, false)]
	public void D3 (bool shadowsOn, bool keepReceiving, bool receivedAtFirst, ShadowCastingMode mode, bool receives)
	{
		Scene.Reset ().turnShadowsOn = shadowsOn;
		var shadows = Example.Add<TurnOffShadows> ("Untagged", t => {
			t.canReceiveShadowsWhenShadowsOff = keepReceiving;
			t.gameObject.AddComponent<Renderer> ().receiveShadows = receivedAtFirst;
		});
		PlayerLoop.Step (1f / 60f);
		Renderer renderer = shadows.GetComponent<Renderer> ();
		Assert.Equal (mode, renderer.shadowCastingMode);
		Assert.Equal (receives, renderer.receiveShadows);
	}

	[Fact]
	public void D4 ()
	{
		Scene.Reset ();
		QualitySettings.shadowDistance = 60;
		Camera main = Camera ("MainCamera"), transition = Camera ("TransitionCamera");
		var far = Example.Add<SetFarShadowandCamera> ("Untagged", s => s.transform.position = new Vector3 (0, 0, 80));
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (1000, main.farClipPlane);

		far.transform.position = new Vector3 (0, 0, 40);
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (97.5f, main.farClipPlane);
		Assert.Equal (97.5f, transition.farClipPlane);
		Assert.Equal (91, QualitySettings.shadowDistance);

		far.gameObject.SetActive (false);
		Assert.Equal (100, main.farClipPlane);
		Assert.Equal (100, transition.farClipPlane);
		Assert.Equal (60, QualitySettings.shadowDistance);
	}

	[Theory]
	[InlineData (true, 155)]
	[InlineData (false, 1000)]
	public void D5 (bool highEnd, float farClip)
	{
		Scene.Reset ();
		Camera main = Camera ("MainCamera"), transition = Camera ("TransitionCamera");
		Example.Add<ShadowSetRemoteSettingsBridge> ("Untagged", s => s.highEndDeviceShadowSettingsEnabled = highEnd);
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (farClip, main.farClipPlane);
		Assert.Equal (farClip, transition.farClipPlane);
		Assert.Equal (highEnd ? 155 : 150, QualitySettings.shadowDistance);
	}

	[Fact]
	public void D6 ()
	{
		Scene.Reset ();
		var fire = Example.Add<EnvironmentFireScript> ("EnvironmentInstantiator");
		var first = Example.Add<SetSpawnPoint> ();
		Assert.Same (first.gameObject, fire.spawnPoint);
		var second = Example.Add<SetSpawnPoint> ();
		Assert.Same (second.gameObject, fire.spawnPoint);
		first.enabled = false;
		first.enabled = true;
		Assert.Same (first.gameObject, fire.spawnPoint);
	}

	[Fact]
	public void D7 ()
	{
		Scene.Reset ();
		GameObject cheat = Example.Prefab ("Cheat");
		var activator = Example.Add<RemoteCheatActivator> ("Untagged", a => a.cheatObject = cheat);
		PlayerLoop.Run (0.1f);
		Assert.False (cheat.activeSelf);
		activator.cheatActive = true;
		PlayerLoop.Step (1f / 60f);
		Assert.True (cheat.activeSelf);
	}

	[Fact]
	public void D8 ()
	{
		Scene.Reset ();
		Everyplay.recordingSupported = false;
		GameObject button = Example.Prefab ("ReplaysButton");
		Example.Add<ReactivateReplaysButton> ("Untagged", r => r.replaysButtonObject = button);
		PlayerLoop.Run (0.1f);
		Assert.False (button.activeSelf);
		Everyplay.recordingSupported = true;
		PlayerLoop.Step (1f / 60f);
		Everyplay.recordingSupported = false;
		Assert.True (button.activeSelf);
	}

	[Fact]
	public void D9 ()
	{
		Scene.Reset ();
		Advertisement.shownCount = 0;
		Advertisement.ready = false;
		var ads = Example.Add<UnityAdsExample> ();
		Assert.Equal (0, Advertisement.shownCount);
		Advertisement.ready = true;
		ads.enabled = false;
		ads.enabled = true;
		Advertisement.ready = false;
		Assert.Equal (1, Advertisement.shownCount);
	}
}
