using System.Linq;
using UnityEngine;
using Xunit;

public class ContactTests
{
	static Collider Tagged (string tag)
	{
		return new GameObject (tag) { tag = tag }.AddComponent<Collider> ();
	}

	static void Trigger (MonoBehaviour target, string tag)
	{
		target.gameObject.SendMessage ("OnTriggerEnter", Tagged (tag));
	}

	[Fact]
	public void C1 ()
	{
		Scene.Reset ();
		var fence = Example.Add<FenceFallOver> ("Untagged", f => {
			f.rotateOnY = true;
			f.yRotationDefault = 10;
			f.outwardRotation = 80;
			f.inwardRotation = 280;
			f.particleExplosion = new GameObject ("dust");
			f.particleExplosion.AddComponent<Placed> ();
		});
		var collider = Example.Add<FenceFallCol> ("Untagged", c => {
			c.fenceFallOverObject = fence.gameObject;
			c.toOutwardRotation = true;
		});
		PlayerLoop.Run (0.1f);
		Assert.Equal (new Vector3 (0, 10, 0), fence.transform.localEulerAngles);

		Trigger (collider, "Rock");
		PlayerLoop.Run (0.1f);
		Assert.Equal (10, fence.transform.localEulerAngles.y);
		Trigger (collider, "Player");
		PlayerLoop.Run (0.1f);
		Assert.Equal (80, fence.transform.localEulerAngles.y);
		Assert.Single (Scene.Copies ("dust"));

		// Fallen once: an inward push does nothing until the fence is back past ZPosReset.
		fence.toInwardRotation = true;
		PlayerLoop.Run (0.1f);
		Assert.Equal (80, fence.transform.localEulerAngles.y);
		fence.transform.position = new Vector3 (0, 0, 71);
		PlayerLoop.Run (0.1f);
		Assert.Equal (10, fence.transform.localEulerAngles.y);
	}

	[Fact]
	public void C2 ()
	{
		Scene.Reset ();
		var door = Example.Add<RotateOnCollision> ("Untagged", d => {
			d.rotateOnZ = true;
			d.openRotation = 90;
			d.closedRotation = 0;
			d.transform.localEulerAngles = new Vector3 (0, 0, 45);
		});
		PlayerLoop.Run (0.1f);
		Assert.Equal (0, door.transform.localEulerAngles.z);
		Trigger (door, "Player");
		PlayerLoop.Run (0.1f);
		Assert.Equal (0, door.transform.localEulerAngles.z);
		Trigger (door, "Newspaper");
		PlayerLoop.Run (0.1f);
		Assert.Equal (90, door.transform.localEulerAngles.z);
	}

	[Fact]
	public void C3 ()
	{
		Scene.World ();
		var tree = Scene.Child<ReplaceWithBurntTree> (new GameObject ("Forest").transform, new Vector3 (4, 0, 8));
		Trigger (tree, "Player");
		Assert.True (tree.gameObject.activeSelf);
		Trigger (tree, "BurnedZone");
		Assert.False (tree.gameObject.activeSelf);
		Transform burnt = Scene.Children (tree.transform.root).Single (c => c.name == "pooledBurntTree(Clone)");
		Assert.Equal (new Vector3 (4, 0, 8), burnt.position);
		Assert.True (burnt.gameObject.activeSelf);
	}

	[Fact]
	public void C4 ()
	{
		Scene.Reset ();
		Example.Add<NewBeachObstaclePoolerScript> ("Untagged", p => p.pooledBeachSeagullFlying = Scene.Marked ("gull"));
		PlayerLoop.Step (1f / 60f);
		var gull = Example.Add<OnColSpawnFlyingSeagull> ("Untagged", g => g.transform.position = new Vector3 (0, 1, 2));
		foreach (string tag in new[] { "Player", "DesertBull", "Newspaper", "Crab", "Rock" })
			Trigger (gull, tag);
		Assert.Equal (4, Scene.Copies ("gull").Count);
		Assert.All (Scene.Copies ("gull"), g => Assert.Equal (new Vector3 (0, 1, 2), g.transform.position));
	}

	[Fact]
	public void C5 ()
	{
		Scene.Reset ();
		Example.Add<NewBeachObstaclePoolerScript> ("Untagged", p => p.pooledBeachSeagullFlyingScreen = Scene.Marked ("gull"));
		PlayerLoop.Step (1f / 60f);
		var gull = Example.Add<SpawnFlyingScreenGull> ("Untagged", g => g.transform.position = new Vector3 (0, 1, 2));
		Trigger (gull, "Rock");
		Assert.Empty (Scene.Copies ("gull"));
		Trigger (gull, "Crab");
		Assert.Equal (new Vector3 (0, 1, 2), Assert.Single (Scene.Copies ("gull")).transform.position);
		// The one screen gull is out and its pool may not grow.
		Trigger (gull, "Player");
		Assert.Single (Scene.Copies ("gull"));
	}

	[Theory]
	[InlineData (1f, 0.5f, 0.75f)]
	[InlineData (0.5f, 1f, 0.75f)]
	public void C6 (float start, float target, float halfway)
	{
		Scene.Reset ();
		Time.timeScale = start;
		var slow = Example.Add<ScaleTimeOnCol> ("Untagged", s => s.targetTimeScale = target);
		Trigger (slow, "Rock");
		PlayerLoop.Run (0.1f);
		Assert.Equal (start, Time.timeScale);
		Trigger (slow, "Player");
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (halfway, Time.timeScale);
		Assert.Equal (0.033f * halfway, Time.fixedDeltaTime, 5);
		PlayerLoop.Run (1f);
		Assert.Equal (target, Time.timeScale);
		Assert.Equal (0.033f * target, Time.fixedDeltaTime, 5);
	}

	[Fact]
	public void C7 ()
	{
		Scene.Reset ();
		var tagger = Example.Add<ChangeTagAfterDelay> ("Obstacle", t => t.tagToChangeTo = "Passed");
		PlayerLoop.Run (0.9f);
		Assert.Equal ("Obstacle", tagger.tag);
		PlayerLoop.Run (0.2f);
		Assert.Equal ("Passed", tagger.tag);
		tagger.gameObject.SetActive (false);
		Assert.Equal ("Obstacle", tagger.tag);
	}

	[Theory]
	[InlineData (-2f, "Left")]
	[InlineData (2f, "Right")]
	[InlineData (0f, "Untagged")]
	public void C8 (float x, string tag)
	{
		Scene.Reset ();
		var tagger = Example.Add<ChangeTagBasedOnXPosition> ("Untagged", t => {
			t.leftTag = "Left";
			t.rightTag = "Right";
			t.transform.position = new Vector3 (x, 0, 0);
		});
		Assert.Equal (tag, tagger.tag);
	}

	[Fact]
	public void C9 ()
	{
		Scene.Reset ();
		GameObject lid = new GameObject ("Lid"), trash = new GameObject ("Trash");
		var can = Example.Add<RandomlyActivateComponents> ("Untagged", c => {
			c.lid = lid;
			c.trash = trash;
		});
		var seen = new System.Collections.Generic.HashSet<(bool, bool)> ();
		for (int i = 0; i < 30; i++) {
			seen.Add ((lid.activeSelf, trash.activeSelf));
			PlayerLoop.Run (1.05f);
			can.enabled = false;
			can.enabled = true;
		}
		Assert.Equal (new[] { (false, false), (false, true), (true, false) }, seen.OrderBy (s => s));
	}

	[Fact]
	public void C10 ()
	{
		Scene.Reset ();
		var car = new GameObject ("Car");
		var wheel = Scene.Child<MaintainRotationAsParentRotates> (car.transform, Vector3.zero);
		car.transform.rotation = Quaternion.Euler (0, 0, 40);
		Assert.Equal (40, wheel.transform.rotation.eulerAngles.z, 3);
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (0, wheel.transform.rotation.eulerAngles.z, 3);
	}

	[Fact]
	public void C11 ()
	{
		Scene.Reset ();
		var bullet = Example.Add<BulletDestroyScript> ();
		PlayerLoop.Run (5.9f);
		Assert.True (bullet.gameObject.activeSelf);
		PlayerLoop.Run (0.2f);
		Assert.False (bullet.gameObject.activeSelf);

		// Switched off early and on again: the clock starts over.
		bullet.gameObject.SetActive (true);
		PlayerLoop.Run (3f);
		bullet.gameObject.SetActive (false);
		bullet.gameObject.SetActive (true);
		PlayerLoop.Run (4f);
		Assert.True (bullet.gameObject.activeSelf);
	}

	[Theory]
	[InlineData (true, true, true, true)]
	[InlineData (true, false, true, false)]
	[InlineData (true, false, false, true)]
	[InlineData (false, true, false, false)]
	public void C12 (bool player, bool spawnPoint, bool canDeactivate, bool stays)
	{
		Scene.Reset ();
		if (player)
			_ = new GameObject ("Player") { tag = "Player" };
		if (spawnPoint)
			_ = new GameObject ("ProjectileSpawnPoint") { tag = "ProjectileSpawnPointObject" };
		var check = Example.Add<CheckForProjectile> ("Untagged", c => {
			c.canDeactivate = canDeactivate;
			c.gameObject.AddComponent<Renderer> ().enabled = false;
		});
		PlayerLoop.Run (0.5f);
		Assert.Equal (player, check.gameObject.activeSelf);
		PlayerLoop.Run (0.5f);
		Assert.Equal (stays, check.gameObject.activeSelf);
		Assert.Equal (spawnPoint && player, check.GetComponent<Renderer> ().enabled);
	}

	[Fact]
	public void C13 ()
	{
		Scene.Reset ();
		new GameObject ("Camera") { tag = "MainCamera" }.AddComponent<Camera> ().transform.position = new Vector3 (0, 0, -10);
		Transform left = new GameObject ("Left").transform, right = new GameObject ("Right").transform;
		left.position = new Vector3 (-3, 0, 0);
		right.position = new Vector3 (3, 0, 0);
		var car = Example.Add<DragScript> ("Untagged", d => {
			d.target1 = left;
			d.target2 = right;
			d.speed = 0.5f;
		});
		PlayerLoop.Step (1f / 60f);

		// Grab the car at its centre and drag it 1.5 units right, then let go.
		Input.mousePosition = Camera.main.WorldToScreenPoint (car.transform.position);
		car.gameObject.SendMessage ("OnMouseDown");
		Input.mousePosition += new Vector3 (150, 40, 0);
		car.gameObject.SendMessage ("OnMouseDrag");
		Assert.Equal (new Vector3 (1.5f, 0, 0), car.transform.position);
		PlayerLoop.Step (1f / 60f);
		car.gameObject.SendMessage ("OnMouseUp");
		PlayerLoop.Step (1f / 60f);
		Assert.True (car.moving);
		PlayerLoop.Run (0.1f);
		Assert.Equal (right.position, car.transform.position);
		Assert.False (car.moving);
	}
}
