using UnityEngine;

public class UIAudioController : MonoBehaviour {

	private static UIAudioController _sharedAudio;

	public AudioSource jiesuo;
	public AudioSource kaLuLuMaxLevel;
	public AudioSource saiXiaoXiMaxLevel;
	public AudioSource aTieDaMaxLevel;
	public AudioSource KaLuLuUpgrade;
	public AudioSource saiXiaoXiUpgrade;
	public AudioSource aTieDaUpgrade;

	/// <summary>
	/// The scene's controller, or else a holder kept across loads, with a source for each sound.
	/// </summary>
	public static UIAudioController sharedUIAudio() {
		if(!_sharedAudio){
			GameObject obj = new GameObject("Default UIAudioController");
			DontDestroyOnLoad(obj);
			_sharedAudio = obj.AddComponent<UIAudioController>();
		}
		return _sharedAudio;
	}

	void Awake () {
		_sharedAudio = this;
		jiesuo = gameObject.AddComponent<AudioSource>();
		kaLuLuMaxLevel = gameObject.AddComponent<AudioSource>();
		saiXiaoXiMaxLevel = gameObject.AddComponent<AudioSource>();
		aTieDaMaxLevel = gameObject.AddComponent<AudioSource>();
		KaLuLuUpgrade = gameObject.AddComponent<AudioSource>();
		saiXiaoXiUpgrade = gameObject.AddComponent<AudioSource>();
		aTieDaUpgrade = gameObject.AddComponent<AudioSource>();
	}

	public void StopOtherAudio () {
		jiesuo.Stop();
		kaLuLuMaxLevel.Stop();
		saiXiaoXiMaxLevel.Stop();
		aTieDaMaxLevel.Stop();
		KaLuLuUpgrade.Stop();
		saiXiaoXiUpgrade.Stop();
		aTieDaUpgrade.Stop();
	}
}
