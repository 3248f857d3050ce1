using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part in one small scene: builds it from the game's scripts, sends them what
/// Unity would (Start, Update frames, trigger touches, clicks) and prints what changed.
/// </summary>
public static class Program
{
	public static void Main()
	{
		PreviewLabs.PlayerPrefs.DeleteAll();
		Player player = BuildRunner();
		Collider body = player.transform.GetChild(0).GetComponent<Collider>();

		GameObject coin1 = Coin("coin1");
		GameObject coin2 = Coin("coin2");
		coin1.SendMessage("OnTriggerEnter", body);
		coin2.SendMessage("OnTriggerEnter", body);
		Console.WriteLine("coins after two coins: " + player.coins);

		GameObject doubleCoin = new GameObject("DoubleCoin");
		doubleCoin.AddComponent<DoubleCoinStarter>();
		doubleCoin.SendMessage("OnTriggerEnter", body);
		Console.WriteLine("double coin on: multiplier " + player.coinMultiplier + ", coin effect shown " + coin1.transform.GetChild(2).gameObject.activeSelf);
		Coin("coin3").SendMessage("OnTriggerEnter", body);
		Console.WriteLine("coins after a doubled coin: " + player.coins);
		Frames(player, 11f);
		Console.WriteLine("double coin off after 11 s: multiplier " + player.coinMultiplier + ", coin effect shown " + coin1.transform.GetChild(2).gameObject.activeSelf);

		GameObject accelerator = new GameObject("Accelerator");
		accelerator.AddComponent<Accelerator>();
		accelerator.SendMessage("OnTriggerEnter", body);
		Console.WriteLine("rush: duration " + player.deathRushDuration + ", speed " + player.GetComponent<SpeedManager>().speed + ", loop sound " + player.dieRushLoopAudio.isPlaying);
		Frames(player, 4f);
		Console.WriteLine("rush over after 4 s: duration " + player.deathRushDuration + ", speed " + player.GetComponent<SpeedManager>().speed);

		GameObject obstacle = new GameObject("Obstacle");
		obstacle.AddComponent<Demise>();
		obstacle.SendMessage("OnTriggerEnter", body);
		Console.WriteLine("obstacle: dying " + player.inDieAnimation + ", in control " + player.isControl);

		IUserInfoService user = ServiceFactory.SharedFactory.GetUserInfoService();
		ServiceFactory.SharedFactory.GetRewardService().CollectReward("t008", 6000);
		Console.WriteLine("coins banked from a prize: " + user.GetCoinCount());
		UIPetPanelRefresh panel = BuildPetPanel();
		panel.RefreshData(102);
		Console.WriteLine("pet 102: " + Label(panel.gameObject, 0, 1) + ", price " + Label(panel.gameObject, 0, 3, 0, 0, 2) + ", owned " + ServiceFactory.SharedFactory.GetPetDataService().GetPetOwnedStatus(102));
		panel.transform.GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetComponent<SeerPetUnLock>().UnlockPet();
		Pet used = ServiceFactory.SharedFactory.GetPetDataService().GetUsedPet();
		Console.WriteLine("pet 102 unlocked: owned " + ServiceFactory.SharedFactory.GetPetDataService().GetPetOwnedStatus(102) + ", in use " + used.id + ", coins left " + user.GetCoinCount());
	}

	/// <summary>
	/// The runner: a root over "Player", whose children are 0 PlayerNoumenon (the collider the
	/// triggers see), 1 Shadow, 2 Fx and 3 Model, then its scripts, the sounds, and Start.
	/// </summary>
	public static Player BuildRunner()
	{
		GameObject root = new GameObject("Runner");
		GameObject go = Child(root, "Player");
		Child(go, "PlayerNoumenon").AddComponent<Collider>();
		Child(go, "Shadow");
		Child(go, "Fx");
		Child(go, "Model");
		Player player = go.AddComponent<Player>();
		go.AddComponent<InGameStats>();
		go.AddComponent<DoubleCoinManager>();
		go.AddComponent<SpeedManager>();
		go.AddComponent<ToolParticleActiveManager>();
		go.AddComponent<Enlarge>();
		go.AddComponent<ElfPositionFix>();
		player.kaLuLuAccelerator = root.AddComponent<AudioSource>();
		player.saiXiaoXiAccelerator = root.AddComponent<AudioSource>();
		player.aTieDaAccelerator = root.AddComponent<AudioSource>();
		player.dieRushLoopAudio = root.AddComponent<AudioSource>();
		player.kaLuLuEatCommonTool = root.AddComponent<AudioSource>();
		player.saiXiaoXiEatCommonTool = root.AddComponent<AudioSource>();
		player.aTieDaEatCommonTool = root.AddComponent<AudioSource>();
		go.SendMessage("Start");
		return player;
	}

	/// <summary>A coin: child 0 the model, 1 and 2 its effects, with a magnet.</summary>
	static GameObject Coin(string name)
	{
		GameObject go = new GameObject(name);
		Child(go, "model");
		Child(go, "effect");
		Child(go, "doubleEffect").SetActive(false);
		go.AddComponent<Magnet>();
		go.AddComponent<Coin>().Reset(null, null);
		return go;
	}

	/// <summary>
	/// The pet panel: child 0 holds the labels 1 (name), 10 (description), 5/0/2 and 5/0/3
	/// (skills), and the buttons under 3/0: 0 buy (with the unlock script; 1 yuan labels, 2 coin
	/// label, 3 coin icon), 3 equip, 4 equipped. The scene's root holds the unlock panel at 0/0/15.
	/// </summary>
	static UIPetPanelRefresh BuildPetPanel()
	{
		Path(new GameObject("MainUIRoot-Level1"), 0, 0, 15);
		GameObject panel = new GameObject("PetPanel");
		Path(panel, 0, 1).AddComponent<UILabel>();
		Path(panel, 0, 10).AddComponent<UILabel>();
		Path(panel, 0, 5, 0, 2).AddComponent<UILabel>();
		Path(panel, 0, 5, 0, 3).AddComponent<UILabel>();
		Path(panel, 0, 3, 0, 0, 1, 0).AddComponent<UILabel>();
		Path(panel, 0, 3, 0, 0, 1, 1).AddComponent<UILabel>();
		Path(panel, 0, 3, 0, 0, 2).AddComponent<UILabel>();
		Path(panel, 0, 3, 0, 0, 3);
		Path(panel, 0, 3, 0, 4);
		Path(panel, 0, 3, 0, 0).AddComponent<SeerPetUnLock>().SendMessage("Start");
		return panel.AddComponent<UIPetPanelRefresh>();
	}

	static void Frames(Player player, float seconds)
	{
		Time.deltaTime = 0.1f;
		for (float t = 0f; t < seconds; t += Time.deltaTime)
		{
			player.SendMessage("Update");
		}
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>The object down the given child indexes, made as needed.</summary>
	static GameObject Path(GameObject go, params int[] indexes)
	{
		foreach (int index in indexes)
		{
			while (go.transform.childCount <= index)
			{
				Child(go, "" + go.transform.childCount);
			}
			go = go.transform.GetChild(index).gameObject;
		}
		return go;
	}

	static string Label(GameObject go, params int[] indexes)
	{
		return Path(go, indexes).GetComponent<UILabel>().text;
	}
}
