/*
 * Checks display and device-setting components. Each test starts from Scene.Reset, adds one
 * component through Example.Add, then steps or runs PlayerLoop. It then asserts on what the
 * component changed: GUI labels, materials, renderers, tagged cameras, QualitySettings, or the
 * static Everyplay and Advertisement flags. Several of these values are static, so each test first
 * sets every value it relies on and only then asserts.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Rendering;
using Xunit;

public class DisplayTests
{
	/// <summary>
	/// Names and tags the new object with the same string, which gives D4 and D5 a "MainCamera" and
	/// a "TransitionCamera" to check.
	/// </summary>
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
		// After a single 0.02 s step the label must read exactly "2.0 ms (500 fps)". After three
		// more seconds it is matched only by pattern (16.x ms, 6x fps), so small timing
		// differences still pass.
		Assert.Equal ("2.0 ms (500 fps)", Assert.Single (GUI.Labels));
		PlayerLoop.Run (3f);
		Assert.Matches (@"^16\.\d ms \(6\d fps\)$", Assert.Single (GUI.Labels));
	}

	[Fact]
	public void D2 ()
	{
		Scene.Reset ();
		var materials = new[] { new Material (), new Material (), new Material () };
		System.Array.ForEach (materials, m => m.renderQueue = 2450);
		// The false argument and the later SetActive(true) let the renderer and its materials be
		// attached before the object is activated.
		var queue = Example.Add<SetRenderQueue> ("Untagged", null, false);
		queue.gameObject.AddComponent<Renderer> ().materials = materials;
		queue.gameObject.SetActive (true);
		// Only the first material moves to 3000; the other two keep the 2450 they started with.
		Assert.Equal (new[] { 3000, 2450, 2450 }, System.Array.ConvertAll (materials, m => m.renderQueue));
	}

	/// <summary>
	/// With shadows on, casting turns On and receiving becomes true even when it started false.
	/// With shadows off, casting turns Off and receiving follows canReceiveShadowsWhenShadowsOff
	/// rather than its starting value.
	/// </summary>
	[Theory]
	[InlineData (true, true, false, ShadowCastingMode.On, true)]
	[InlineData (false, false, true, ShadowCastingMode.Off, false)]
	[InlineData (false, true, true, ShadowCastingMode.Off, true)]
	public void D3 (bool shadowsOn, bool keepReceiving, bool receivedAtFirst, ShadowCastingMode mode, bool receives)
	{
		Scene.Reset ().turnShadowsOn = shadowsOn;
		var shadows = Example.Add<TurnOffShadows> ("Untagged", t => {
			t.canReceiveShadowsWhenShadowsOff = keepReceiving;
			Renderer renderer = t.gameObject.AddComponent<Renderer> ();
			renderer.receiveShadows = receivedAtFirst;
			// Casting starts opposite to the expected mode, so a pass shows the component set it
			// rather than leaving it alone.
			renderer.shadowCastingMode = mode == ShadowCastingMode.On ? ShadowCastingMode.Off : ShadowCastingMode.On;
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
		main.farClipPlane = 500;
		var far = Example.Add<SetFarShadowandCamera> ("Untagged", s => s.transform.position = new Vector3 (0, 0, 80));
		// With the object at z = 80 the 500 clip plane and the shadow distance of 60 stay as they
		// were.
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (500, main.farClipPlane);
		Assert.Equal (60, QualitySettings.shadowDistance);

		far.transform.position = new Vector3 (0, 0, 40);
		PlayerLoop.Step (1f / 60f);
		// Moved to z = 40, both tagged cameras clip at 97.5 and the shadow distance becomes 91.
		Assert.Equal (97.5f, main.farClipPlane);
		Assert.Equal (97.5f, transition.farClipPlane);
		Assert.Equal (91, QualitySettings.shadowDistance);

		// No step follows, so deactivating must act at once: both planes go to 100 and the shadow
		// distance returns to the 60 set at the start.
		far.gameObject.SetActive (false);
		Assert.Equal (100, main.farClipPlane);
		Assert.Equal (100, transition.farClipPlane);
		Assert.Equal (60, QualitySettings.shadowDistance);
	}

	/// <summary>
	/// With high-end shadow settings, both cameras and the shadow distance drop from 300 to 155;
	/// without them, all three stay at 300.
	/// </summary>
	[Theory]
	[InlineData (true, 155)]
	[InlineData (false, 300)]
	public void D5 (bool highEnd, float distance)
	{
		Scene.Reset ();
		Camera main = Camera ("MainCamera"), transition = Camera ("TransitionCamera");
		main.farClipPlane = transition.farClipPlane = QualitySettings.shadowDistance = 300;
		Example.Add<ShadowSetRemoteSettingsBridge> ("Untagged", s => s.highEndDeviceShadowSettingsEnabled = highEnd);
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (distance, main.farClipPlane);
		Assert.Equal (distance, transition.farClipPlane);
		Assert.Equal (distance, QualitySettings.shadowDistance);
	}

	[Fact]
	public void D6 ()
	{
		Scene.Reset ();
		var fire = Example.Add<EnvironmentFireScript> ("EnvironmentInstantiator");
		var first = Example.Add<SetSpawnPoint> ();
		Assert.Same (first.gameObject, fire.spawnPoint);
		// The most recently added SetSpawnPoint takes over fire.spawnPoint, and re-enabling the
		// first one takes it back, so the latest enable wins.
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
		// A tenth of a second with cheatActive false leaves the cheat object inactive; one step
		// after the flag is set shows it.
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
		// The flag is cleared with no step in between, so the assert shows the button stays active
		// once it has been shown.
		Everyplay.recordingSupported = false;
		Assert.True (button.activeSelf);
	}

	[Fact]
	public void D9 ()
	{
		Scene.Reset ();
		Advertisement.shownCount = 0;
		Advertisement.ready = false;
		// Nothing is shown on the add while the ad is not ready.
		var ads = Example.Add<UnityAdsExample> ();
		Assert.Equal (0, Advertisement.shownCount);
		Advertisement.ready = true;
		ads.enabled = false;
		ads.enabled = true;
		// Readiness is cleared before the assert, so the single count was taken during the
		// re-enable while the ad was ready.
		Advertisement.ready = false;
		Assert.Equal (1, Advertisement.shownCount);
	}
}
