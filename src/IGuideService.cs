/*
 * Declares tutorial guide state: the current guide index and step, the last index, a recycle list
 * of guide entries, per-feature first-time flags, a play count and finger-move data for a step.
 */
using System;
using System.Collections.Generic;
    public interface IGuideService
    {
        void InitializeFreshmenGuide();
        void SetGuideIndex(int index);
        int GetGuideIndex();
        int GetGuideStep();
        void SetGuideStep(int stepIndex);
        void SetGuideStepToNext();
        void SetLastGuideIndex(int index);
        int GetLastGuideIndex();
        int GetGuideLength();
        /// <summary>
        /// The recycle list comes back as strings, while AddRecycleList and RemoveRecycleList take
        /// int indices and ActiveRecycle takes a string array, so callers convert between forms.
        /// </summary>
        List<String> GetRecycleList();
        void AddRecycleList(int index);
        void RemoveRecycleList(int index);
        int GetGuideIndexLength(int index);
        void ActiveRecycle(String[] idx); 
        bool GetIsFirstFly();
        void SetIsFirstFly(bool isFirstFly);
        bool GetIsFirstAelly();
        void SetIsFirstAelly(bool isFrist);
        bool GetIsFirstEvent();
        void SetIsFirstEvent(bool isFrist);
        bool GetIsFirstEventMarket();
        void SetIsFirstEventMarket(bool isFirst);
        bool GetIsFirstPet();
        void SetIsFirstPet(bool isFrist);
        bool GetIsFirstTail();
        void SetIsFirstTail(bool isFrist);
        bool GetIsFirstTool();
        void SetIsFirstTool(bool isFrist);
        int GetPlayGameTimes();
        /// <summary>
        /// SetPlayGameTimes takes no value, unlike the other setters here.
        /// </summary>
        void SetPlayGameTimes();
        bool GetIsFirstLigtGuide(int index);
        void SetIsFirstLigtGuide(int index);
        GuideStepData GetGuideStepFingerMoveData();

        bool GetIsFirstInGame();
        void SetIsFirstInGame(bool isFirst);
    }
