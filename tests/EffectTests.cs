/*
 * Checks effect-firing components. Effects builds an explosion pooler whose prefabs are marked and
 * named after their pools, plus a Player at (0, 0, 7). Effect places a component on a child of a
 * new "Car" root at (2, 0, 3). Tests then run PlayerLoop and count the copies handed out with
 * Scene.Copies and Scene.AssertFiredAt. Trigger-driven effects are poked with
 * SendMessage("OnTriggerEnter", collider), and only the Player's collider is expected to set them
 * off, in which case the copies land at the player's position.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests
{
	/// <summary>The effects pooler with marked prefabs, each named after its pool.</summary>
	static NewExplosionEffectPoolerScript Effects (bool enhanced = true)
	{
		// The flag is set before the pooler is added; per P11, it decides which trail prefab the
		// boost getters hand out.
		Scene.Reset ().turnEnhancedBoostOn = enhanced;
		Example.Add<PlayerMovement> ("Player").transform.position = new Vector3 (0, 0, 7);
		return Example.Add<NewExplosionEffectPoolerScript> ("Untagged", p => {
			p.pooledExplosionEffect = Scene.Marked ("explosion");
			p.pooledExplosionEffectBlack = Scene.Marked ("black");
			p.pooledBoostTrailEffectEnhanced = Scene.Marked ("trail");
			p.pooledBoostTrailEffectFlame = Scene.Marked ("flame");
			p.pooledFireWallParticleEffect = Scene.Marked ("firewall");
			p.pooledDeathParticleEffect = Scene.Marked ("death");
			p.pooledDynamiteParticleEffect = Scene.Marked ("dynamite");
			p.pooledFuseParticleEffect = Scene.Marked ("fuse");
		});
	}

	static T Effect<T> (System.Action<T> set = null) where T : MonoBehaviour, new()
	{
		// Keeping the effect under a separate root lets E1 deactivate the whole car and check that
		// firing stops.
		return Scene.Child<T> (new GameObject ("Car").transform, new Vector3 (2, 0, 3), set);
	}

	[Fact]
	public void E1 ()
	{
		Scene.Reset ();
		Example.Add<NewDustTrailPoolerScript> ("Untagged", p => p.pooledDustTrail = Scene.Marked ("dust"));
		var dust = Effect<DustTrailFireScript> ();
		// 1.05 s is expected to lay exactly three dust trails at the car's position.
		PlayerLoop.Run (1.05f);
		Scene.AssertFiredAt ("dust", 3, new Vector3 (2, 0, 3));

		// Once the car is gone, no trail is laid.
		dust.transform.root.gameObject.SetActive (false);
		PlayerLoop.Run (2f);
		Assert.Equal (3, Scene.Copies ("dust").Count);
	}

	[Fact]
	public void E2 ()
	{
		Effects ();
		Effect<FireTrailScript> ();
		// 0.55 s of flame trail gives six copies at the car's position.
		PlayerLoop.Run (0.55f);
		Scene.AssertFiredAt ("flame", 6, new Vector3 (2, 0, 3));
		PlayerLoop.Run (1f);
		int fired = Scene.Copies ("flame").Count;
		// After 1.55 s the count sits at 10 or 11, and over the next second it does not grow at
		// all.
		Assert.InRange (fired, 10, 11);
		PlayerLoop.Run (1f);
		Assert.Equal (fired, Scene.Copies ("flame").Count);
	}

	[Theory]
	[InlineData (true, 6)]
	[InlineData (false, 0)]
	public void E3 (bool constantFire, int fired)
	{
		Effects ();
		Effect<FireWallParticleEffectFireScript> (f => f.constantFire = constantFire);
		PlayerLoop.Run (0.55f);
		Scene.AssertFiredAt ("firewall", fired, new Vector3 (2, 0, 3));
	}

	[Fact]
	public void E4 ()
	{
		Effects ();
		Effect<DeathParticleEffectFireScript> ();
		PlayerLoop.Run (0.05f);
		// Ten death effects come out within the first 0.05 s, and after two more seconds there are
		// 100 to 110, all still active.
		Scene.AssertFiredAt ("death", 10, new Vector3 (2, 0, 3));
		PlayerLoop.Run (2f);
		Assert.InRange (Scene.Copies ("death").Count, 100, 110);
		Assert.Equal (Scene.Copies ("death").Count, Scene.Copies ("death").Count (c => c.activeSelf));
	}

	[Fact]
	public void E5 ()
	{
		Effects ();
		// With explodeForThisLong at 0.25 s, 10 copies appear in the first 0.05 s and 30 in all,
		// so firing stops after its window.
		Effect<DynamiteParticleEffectFireScript> (d => d.explodeForThisLong = 0.25f);
		PlayerLoop.Run (0.05f);
		Scene.AssertFiredAt ("dynamite", 10, new Vector3 (2, 0, 3));
		PlayerLoop.Run (1f);
		Assert.Equal (30, Scene.Copies ("dynamite").Count);
	}

	[Fact]
	public void E6 ()
	{
		NewExplosionEffectPoolerScript pooler = Effects ();
		// With growth off, the fuse pool holds only its three starting copies.
		pooler.fuseWillGrow = false;
		var fuse = Effect<FuseParticleEffectFireScript> (f => f.stopEffectAfterDelay = false);
		fuse.rootGameObject = fuse.transform.root.gameObject;
		PlayerLoop.Run (0.05f);
		// Three fuses in the pool that may not grow: the tick ends at the fourth.
		Scene.AssertFiredAt ("fuse", 3, new Vector3 (2, 0, 3));
		// Deactivating the copies returns them to the pool, and within 0.1 s all three are taken
		// again.
		Scene.Copies ("fuse").ForEach (f => f.SetActive (false));
		PlayerLoop.Run (0.1f);
		Assert.All (Scene.Copies ("fuse"), f => Assert.True (f.activeSelf));

		// With the fire script's object inactive, returned fuses stay inactive for half a second.
		fuse.gameObject.SetActive (false);
		Scene.Copies ("fuse").ForEach (f => f.SetActive (false));
		PlayerLoop.Run (0.5f);
		Assert.All (Scene.Copies ("fuse"), f => Assert.False (f.activeSelf));
	}

	[Fact]
	public void E7 ()
	{
		Effects ();
		var effect = Effect<ExplosionEffectFireScript> ();
		// A trigger from a non-player collider fires no explosion.
		effect.gameObject.SendMessage ("OnTriggerEnter", new GameObject ("Rock").AddComponent<Collider> ());
		PlayerLoop.Run (0.5f);
		Assert.Empty (Scene.Copies ("explosion"));

		effect.gameObject.SendMessage ("OnTriggerEnter", GameObject.FindWithTag ("Player").AddComponent<Collider> ());
		PlayerLoop.Run (2f);
		Assert.InRange (Scene.Copies ("explosion").Count, 10, 11);
		// The player's trigger gives 10 or 11 explosions, all at the player's position (0, 0, 7)
		// rather than the car's.
		Assert.All (Scene.Copies ("explosion"), c => Assert.Equal (new Vector3 (0, 0, 7), c.transform.position));
	}

	[Fact]
	public void E8 ()
	{
		Effects ();
		var effect = Effect<ExplosionEffectBlackFireScript> (e => e.explodeForThisLong = 0.25f);
		effect.gameObject.SendMessage ("OnTriggerEnter", GameObject.FindWithTag ("Player").AddComponent<Collider> ());
		PlayerLoop.Run (1f);
		// A 0.25 s black explosion gives three copies, placed at the player rather than at the
		// effect.
		Scene.AssertFiredAt ("black", 3, new Vector3 (0, 0, 7));
	}

	[Fact]
	public void E9 ()
	{
		Effects ();
		var left = Effect<BoostTrailEffectFireLOCALScript> (t => {
			t.tag = "DustInstantiatorL";
			t.leftTire = true;
			t.lineRenderToggleMaster = true;
			t.repeatRate = 0.1f;
		});
		var right = Effect<BoostTrailEffectFireLOCALScript> (t => {
			t.tag = "DustInstantiatorR";
			t.rightTire = true;
			t.repeatRate = 0.1f;
		});
		right.transform.position = new Vector3 (-2, 0, 3);
		var pad = Example.Add<BoostTrailEffectFireScript> ();
		Collider player = GameObject.FindWithTag ("Player").AddComponent<Collider> ();
		// The left tire with lineRenderToggleMaster starts at variant 1.
		Assert.Equal (1, left.useLineRenderer2);

		// Each pad trigger advances the master's variant 1 → 2 → 3 → 1, while the right tire,
		// without the master flag, stays at 1.
		foreach (int variant in new[] { 2, 3, 1 }) {
			pad.gameObject.SendMessage ("OnTriggerEnter", player);
			PlayerLoop.Run (0.5f);
			Assert.Equal (variant, left.useLineRenderer2);
		}
		// Three bursts of 0.3 s at 0.1 s: three or four trails a tire a burst.
		var trails = Scene.Copies ("trail");
		Assert.InRange (trails.Count (t => t.transform.position.x == 2), 9, 12);
		// Left trails at x = 2 and right trails at x = -2 must match in number, so both tires fire
		// together.
		Assert.Equal (trails.Count (t => t.transform.position.x == 2), trails.Count (t => t.transform.position.x == -2));
		Assert.Equal (1, right.useLineRenderer2);
	}

	[Theory]
	[InlineData ("TireTrailL", 2, "TireTrailL2")]
	[InlineData ("TireTrailR3", 1, "TireTrailR1")]
	[InlineData ("Untagged", 3, "Untagged")]
	public void E10 (string tag, int variant, string becomes)
	{
		Scene.Reset ();
		Example.Add<BoostTrailEffectFireLOCALScript> ("DustInstantiatorL");
		PlayerLoop.Step (1f / 60f);
		// The variant is written on the object found by the DustInstantiatorL tag, and
		// ChangeTagOnEnable is expected to read it when it is added.
		GameObject.FindWithTag ("DustInstantiatorL").GetComponent<BoostTrailEffectFireLOCALScript> ().useLineRenderer2 = variant;
		var trail = Example.Add<ChangeTagOnEnable> (tag);
		Assert.Equal (becomes, trail.tag);
	}
}
