/*
 * Checks ore components. Ore resets the scene, stores the active vehicle in PlayerPrefs, builds an
 * ore pooler with marked prefabs and a Player, and steps once so that setup has run before a test
 * adds its ore component. Fired ore is read back through Scene.Copies and AssertFiredAt. Random
 * counts are sampled by toggling enabled, which re-rolls spawnThisMuchOre, and the samples are
 * then bounded by their min and max.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class OreTests
{
	static Collider Player ()
	{
		// Gives the player a collider so tests can send it with OnTriggerEnter.
		return Example.Add<PlayerMovement> ("Player").gameObject.AddComponent<Collider> ();
	}

	[Fact]
	public void O5 ()
	{
		Scene.Reset ();
		Collider player = Player ();
		Example.Add<NewOreStreamPoolerScript> ("Untagged", p => {
			p.pooledOreStream = Scene.Marked ("OreStream");
			p.pooledOreStreamLarge = Scene.Marked ("OreStreamLarge");
			// One large stream and no growth, so only one large stream can be out at a time.
			p.pooledOreStreamLargeAmount = 1;
			p.willGrow = false;
		});
		OreQuickFire tier1 = Example.Add<OreQuickFire> ();
		tier1.transform.position = new Vector3 (1, 0, 5);
		// oreTeir1 false makes this trigger fire the large stream instead of the normal one.
		OreQuickFire large = Example.Add<OreQuickFire> ("Untagged", o => o.oreTeir1 = false);
		large.transform.position = new Vector3 (-1, 0, 7);
		PlayerLoop.Run (0.1f);

		Collider other = new GameObject ("Rock").AddComponent<Collider> ();
		tier1.gameObject.SendMessage ("OnTriggerEnter", other);
		PlayerLoop.Run (0.1f);
		// A non-player collider fires no stream.
		Assert.Empty (Scene.Copies ("OreStream"));

		tier1.gameObject.SendMessage ("OnTriggerEnter", player);
		large.gameObject.SendMessage ("OnTriggerEnter", player);
		large.gameObject.SendMessage ("OnTriggerEnter", player);
		PlayerLoop.Run (0.1f);
		Assert.Equal (new Vector3 (1, 0, 5), Assert.Single (Scene.Copies ("OreStream")).transform.position);
		// The one large stream is out and the pool may not grow: the second trigger fires nothing.
		Assert.Equal (new Vector3 (-1, 0, 7), Assert.Single (Scene.Copies ("OreStreamLarge")).transform.position);
	}

	/// <summary>The player and the ore pools with marked prefabs, each named after its pool.</summary>
	static PlayerMovement Ore (int vehicle = 0)
	{
		Scene.Reset ();
		PlayerPrefs.SetInt ("Active Vehicle", vehicle);
		Example.Add<NewOreStreamPoolerScript> ("Untagged", p => {
			p.pooledOreStream = Scene.Marked ("stream");
			p.pooledOreStreamLarge = Scene.Marked ("large");
			p.pooledOreBurstParticle = Scene.Marked ("particle");
			p.pooledOreBurstParticleGroup = Scene.Marked ("group");
		});
		PlayerMovement player = Example.Add<PlayerMovement> ("Player");
		PlayerLoop.Step (1f / 60f);
		return player;
	}

	[Fact]
	public void O1 ()
	{
		Ore ().oreMultiplierFromSave = 2;
		// Max 2 at multiplier 2 rounds to 4: Range (3, 4) is 3.
		var stream = Example.Add<OreStreamFireScript> ("Untagged", o => {
			o.transform.position = new Vector3 (1, 2, 3);
			o.oreAmountMin = 3;
			o.repeatRate = 0.1f;
		});
		// With repeatRate 0.1, all three ore are out within 0.25 s.
		PlayerLoop.Run (0.25f);
		Assert.Equal (3, Scene.Copies ("stream").Count);
		PlayerLoop.Run (1f);
		// After 1.25 s there are still three, so the stream stops at its count.
		Scene.AssertFiredAt ("stream", 3, new Vector3 (1, 2, 3));

		// Disabled after its first ore, the stream fires no more; enabled again, it fires a full count.
		stream.enabled = false;
		stream.enabled = true;
		PlayerLoop.Step (1f / 60f);
		PlayerLoop.Step (1f / 60f);
		stream.enabled = false;
		PlayerLoop.Run (0.5f);
		// The two steps fired exactly one more ore before the stream was disabled again.
		Assert.Equal (4, Scene.Copies ("stream").Count);
		stream.enabled = true;
		PlayerLoop.Run (0.5f);
		// Re-enabled, it fires a full count of three more, for seven in all.
		Assert.Equal (7, Scene.Copies ("stream").Count);
	}

	[Fact]
	public void O2 ()
	{
		PlayerMovement player = Ore ();
		player.oreAmountMin = 2;
		var ore = Example.Add<OreStreamFireScriptAttachedToObstacle> ("Untagged", o => {
			o.transform.position = new Vector3 (0, 0, 9);
			o.oreAmountMax = 3;
			o.repeatRate = 0.1f;
		});
		ore.gameObject.SendMessage ("OnTriggerEnter", new GameObject ("Rock").AddComponent<Collider> ());
		// A non-player collider fires nothing even after half a second.
		PlayerLoop.Run (0.5f);
		Assert.Empty (Scene.Copies ("stream"));

		ore.gameObject.SendMessage ("OnTriggerEnter", player.gameObject.AddComponent<Collider> ());
		PlayerLoop.Run (1f);
		// The player's minimum of 2 and the obstacle's maximum of 3 give exactly two ore, each
		// with a burst group at the obstacle.
		Scene.AssertFiredAt ("stream", 2, new Vector3 (0, 0, 9));
		Scene.AssertFiredAt ("group", 2, new Vector3 (0, 0, 9));

		// Put away after its first ore, the obstacle fires no more until the player touches it again.
		ore.gameObject.SetActive (false);
		ore.gameObject.SetActive (true);
		ore.gameObject.SendMessage ("OnTriggerEnter", player.gameObject.GetComponent<Collider> ());
		PlayerLoop.Step (1f / 60f);
		PlayerLoop.Step (1f / 60f);
		ore.gameObject.SetActive (false);
		ore.gameObject.SetActive (true);
		PlayerLoop.Run (1f);
		// Only one more ore came out over both reactivations, for three in all.
		Assert.Equal (3, Scene.Copies ("stream").Count);
	}

	[Theory]
	[InlineData (31, true, 3)]
	[InlineData (30, true, 1)]
	public void O2_a_trash_can_doubles_its_bound_for_vehicle_31 (int vehicle, bool trashCan, int most)
	{
		Ore (vehicle);
		var ore = Example.Add<OreStreamFireScriptAttachedToObstacle> ("Untagged", o => {
			o.trashCan = trashCan;
			o.pullMinFromPlayerMovement = false;
			o.oreAmountMin = 1;
		});
		// Thirty re-enables sample the roll: vehicle 31 with a trash can reaches 3, while vehicle
		// 30 always gives 1.
		var counts = Enumerable.Range (0, 30).Select (i => {
			ore.enabled = false;
			ore.enabled = true;
			return ore.spawnThisMuchOre;
		}).ToList ();
		Assert.Equal (most, counts.Max ());
		Assert.Equal (1, counts.Min ());
	}

	[Fact]
	public void O2_counts_above_three_are_rerolled_lower_under_the_rarity_rule ()
	{
		PlayerMovement player = Ore ();
		player.oreAmountMin = 6;
		player.higherValueRarityDeterminateMax = 3;
		var ore = Example.Add<OreStreamFireScriptAttachedToObstacle> ("Untagged", o => o.oreAmountMax = 7);
		// The rarity roll of 1 in Range (1, 3) lowers 6 to 1-5; a roll of 2 keeps it.
		var counts = Enumerable.Range (0, 40).Select (i => {
			ore.enabled = false;
			ore.enabled = true;
			return ore.spawnThisMuchOre;
		}).ToList ();
		Assert.Contains (6, counts);
		Assert.Contains (counts, c => c < 6);
		Assert.All (counts, c => Assert.InRange (c, 1, 6));

		// With the rarity rule off, the count is always the player's minimum of 6.
		ore.respectRarityDeterminate = false;
		ore.enabled = false;
		ore.enabled = true;
		Assert.Equal (6, ore.spawnThisMuchOre);
	}

	[Fact]
	public void O3 ()
	{
		Ore ();
		Example.Add<OreBurstGroup> ("Untagged", o => {
			o.fireThisMuchOreMax10 = 4;
			o.transform.position = new Vector3 (5, 0, 0);
		});
		// Four particles appear with no loop run, so the group fires as soon as it is added.
		Scene.AssertFiredAt ("particle", 4, new Vector3 (5, 0, 0));
	}

	[Fact]
	public void O4 ()
	{
		Ore ();
		var fire = Example.Add<OreBurstGroupFire> ("Untagged", o => o.transform.position = new Vector3 (5, 0, 0));
		fire.enabled = false;
		fire.enabled = true;
		// Two groups are expected after the add and one re-enable.
		Scene.AssertFiredAt ("group", 2, new Vector3 (5, 0, 0));
	}

	[Fact]
	public void O6 ()
	{
		Ore ();
		// The reward fires the count stored under "OreAmountToFire", here 3.
		PlayerPrefs.SetInt ("OreAmountToFire", 3);
		GameObject counter = new GameObject ("AdRewardCounter"), button = new GameObject ("WatchAdButton");
		var reward = Example.Add<UnityAdsReward> ("Untagged", r => {
			r.adRewardCounter = counter;
			r.watchAdButton = button;
			r.spawnPoint.position = new Vector3 (0, 4, 0);
		});
		PlayerLoop.Run (0.25f);
		// Two large streams are out after 0.25 s, and the reward is still active.
		Assert.Equal (2, Scene.Copies ("large").Count);
		Assert.True (reward.gameObject.activeSelf);
		PlayerLoop.Run (1f);
		Scene.AssertFiredAt ("large", 3, new Vector3 (0, 4, 0));
		// By 1.25 s all three have fired at the spawn point, and the reward, counter and button
		// are all inactive.
		Assert.False (reward.gameObject.activeSelf || counter.activeSelf || button.activeSelf);
	}
}
