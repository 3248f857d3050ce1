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
	/// The scene's controller, with the sources the scene sets on it, or else a holder kept across
	/// loads, with a source of its own for each sound.
	/// </summary>
	public static UIAudioController sharedUIAudio() {
		if(!_sharedAudio){
			GameObject obj = new GameObject("Default UIAudioController");
			DontDestroyOnLoad(obj);
			_sharedAudio = obj.AddComponent<UIAudioController>();
			_sharedAudio.jiesuo = obj.AddComponent<AudioSource>();
			_sharedAudio.kaLuLuMaxLevel = obj.AddComponent<AudioSource>();
			_sharedAudio.saiXiaoXiMaxLevel = obj.AddComponent<AudioSource>();
			_sharedAudio.aTieDaMaxLevel = obj.AddComponent<AudioSource>();
			_sharedAudio.KaLuLuUpgrade = obj.AddComponent<AudioSource>();
			_sharedAudio.saiXiaoXiUpgrade = obj.AddComponent<AudioSource>();
			_sharedAudio.aTieDaUpgrade = obj.AddComponent<AudioSource>();
		}
		return _sharedAudio;
	}

	void Awake () {
		_sharedAudio = this;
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
