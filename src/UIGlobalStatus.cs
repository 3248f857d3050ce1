/*
 * Lazily creates a single UIGlobalStatus on a new GameObject that survives scene loads, and holds
 * a static first-run flag.
 */
using UnityEngine;

public class UIGlobalStatus : MonoBehaviour {

	private static UIGlobalStatus _sharedStatus;

	public static bool isFristRunUI = false;

	//设置为global方便任意处均可调用，（全局变量，随时调用）

	public static UIGlobalStatus SharedUIGlobalStatus {
		get {
			// Unity's object bool check is also false once the component is destroyed, so a
			// destroyed instance gets replaced.
			if(!_sharedStatus){
				GameObject obj = new GameObject("Default UIGlobalStatus");
				DontDestroyOnLoad(obj);
				_sharedStatus = obj.AddComponent<UIGlobalStatus>();
			}
			return _sharedStatus;
		}
	}
}
