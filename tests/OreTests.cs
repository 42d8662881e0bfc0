using UnityEngine;
using Xunit;

public class OreTests
{
	static Collider Player ()
	{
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
			p.pooledOreStreamLargeAmount = 1;
			p.willGrow = false;
		});
		OreQuickFire tier1 = Example.Add<OreQuickFire> ();
		tier1.transform.position = new Vector3 (1, 0, 5);
		OreQuickFire large = Example.Add<OreQuickFire> ("Untagged", o => o.oreTeir1 = false);
		large.transform.position = new Vector3 (-1, 0, 7);
		PlayerLoop.Run (0.1f);

		Collider other = new GameObject ("Rock").AddComponent<Collider> ();
		tier1.gameObject.SendMessage ("OnTriggerEnter", other);
		PlayerLoop.Run (0.1f);
		Assert.Empty (Scene.Copies ("OreStream"));

		tier1.gameObject.SendMessage ("OnTriggerEnter", player);
		large.gameObject.SendMessage ("OnTriggerEnter", player);
		large.gameObject.SendMessage ("OnTriggerEnter", player);
		PlayerLoop.Run (0.1f);
		Assert.Equal (new Vector3 (1, 0, 5), Assert.Single (Scene.Copies ("OreStream")).transform.position);
		// The one large stream is out and the pool may not grow: the second trigger fires nothing.
		Assert.Equal (new Vector3 (-1, 0, 7), Assert.Single (Scene.Copies ("OreStreamLarge")).transform.position);
	}
}
