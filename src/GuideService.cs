/*
 * Keeps the tutorial's progress in the PlayerPrefs store as three values: a guide index, a step
 * and a first-fly flag. Each getter reads its own key with a default, and each setter overwrites
 * only that key. The index and step are therefore independent. Nothing here resets the step when
 * the index changes, or checks that either stays within the guide's length, so callers must keep
 * them consistent.
 */
using System.Collections.Generic;

public class GuideService : IGuideService
{
	/// <summary>
	/// Each key is a separate store entry. Renaming one makes that value fall back to its default
	/// for every existing player.
	/// </summary>
	private const string GUIDE_INDEX_KEY = "GUIDE_INDEX_KEY";
	private const string GUIDE_STEP_KEY = "GUIDE_STEP_KEY";
	private const string IS_FIRST_FLY_KEY = "IS_FIRST_FLY_KEY";

	public int GetGuideIndex ()
	{
		// A fresh player starts at guide index 0.
		return PreviewLabs.PlayerPrefs.GetInt (GUIDE_INDEX_KEY, 0);
	}

	public void SetGuideIndex (int index)
	{
		PreviewLabs.PlayerPrefs.SetInt (GUIDE_INDEX_KEY, index);
	}

	public int GetGuideStep ()
	{
		// Step 0 until a step is set. Setting a new guide index leaves the stored step as it was.
		return PreviewLabs.PlayerPrefs.GetInt (GUIDE_STEP_KEY, 0);
	}

	public void SetGuideStep (int stepIndex)
	{
		PreviewLabs.PlayerPrefs.SetInt (GUIDE_STEP_KEY, stepIndex);
	}

	public bool GetIsFirstFly ()
	{
		// The flag is stored as 1 or 0 and defaults to 1, so a new player counts as flying for the
		// first time. Any stored value other than exactly 1 reads as false.
		return PreviewLabs.PlayerPrefs.GetInt (IS_FIRST_FLY_KEY, 1) == 1;
	}

	public void SetIsFirstFly (bool isFirstFly)
	{
		// Once false has been written, GetIsFirstFly stays false until true is written again.
		PreviewLabs.PlayerPrefs.SetInt (IS_FIRST_FLY_KEY, isFirstFly ? 1 : 0);
	}

	public void InitializeFreshmenGuide () { throw new System.NotImplementedException (); }
	public void SetGuideStepToNext () { throw new System.NotImplementedException (); }
	public void SetLastGuideIndex (int index) { throw new System.NotImplementedException (); }
	public int GetLastGuideIndex () { throw new System.NotImplementedException (); }
	public int GetGuideLength () { throw new System.NotImplementedException (); }
	public List<string> GetRecycleList () { throw new System.NotImplementedException (); }
	public void AddRecycleList (int index) { throw new System.NotImplementedException (); }
	public void RemoveRecycleList (int index) { throw new System.NotImplementedException (); }
	public int GetGuideIndexLength (int index) { throw new System.NotImplementedException (); }
	public void ActiveRecycle (string[] idx) { throw new System.NotImplementedException (); }
	public bool GetIsFirstAelly () { throw new System.NotImplementedException (); }
	public void SetIsFirstAelly (bool isFrist) { throw new System.NotImplementedException (); }
	public bool GetIsFirstEvent () { throw new System.NotImplementedException (); }
	public void SetIsFirstEvent (bool isFrist) { throw new System.NotImplementedException (); }
	public bool GetIsFirstEventMarket () { throw new System.NotImplementedException (); }
	public void SetIsFirstEventMarket (bool isFirst) { throw new System.NotImplementedException (); }
	public bool GetIsFirstPet () { throw new System.NotImplementedException (); }
	public void SetIsFirstPet (bool isFrist) { throw new System.NotImplementedException (); }
	public bool GetIsFirstTail () { throw new System.NotImplementedException (); }
	public void SetIsFirstTail (bool isFrist) { throw new System.NotImplementedException (); }
	public bool GetIsFirstTool () { throw new System.NotImplementedException (); }
	public void SetIsFirstTool (bool isFrist) { throw new System.NotImplementedException (); }
	public int GetPlayGameTimes () { throw new System.NotImplementedException (); }
	public void SetPlayGameTimes () { throw new System.NotImplementedException (); }
	public bool GetIsFirstLigtGuide (int index) { throw new System.NotImplementedException (); }
	public void SetIsFirstLigtGuide (int index) { throw new System.NotImplementedException (); }
	public GuideStepData GetGuideStepFingerMoveData () { throw new System.NotImplementedException (); }
	public bool GetIsFirstInGame () { throw new System.NotImplementedException (); }
	public void SetIsFirstInGame (bool isFirst) { throw new System.NotImplementedException (); }
}
