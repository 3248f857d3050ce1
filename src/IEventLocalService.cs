/*
 * Declares local state for timed events: the event list and each event's status, per-event limit
 * counts, milestone tasks, reminder events, the last running event id, user groups and ranks,
 * rank-prize claiming, and a saved score-update parameter with a success flag for it.
 */
using System;
using System.Collections.Generic;

    /// <summary>
    /// Values are fixed explicitly from 0 to 3, so the stored or compared number for each status
    /// stays the same even if members are reordered.
    /// </summary>
    public enum EventStatus
    {
        /// <summary>
        /// 活动之前
        /// </summary>
        PRE_OPEN = 0,
        /// <summary>
        /// 活动之后
        /// </summary>
        CLOSED = 1,
        /// <summary>
        /// 不在有效期内
        /// </summary>
        NOT_IN_WINDOW = 2,
        /// <summary>
        /// 活动进行中
        /// </summary>
        OPEN = 3
    }

        public interface IEventLocalService
    {
            int GetEventTaskIdByEventId(int eventId, int landmark);
            void SetEventList(IList<EventInfo> events);
            IList<EventInfo> GetAllEvents();
            int GetEventLimitCount(EventInfo eventInstance, bool isDateChange);
            void SetEventLimitCount(EventInfo eventInstance, int limitCount);
            EventStatus GetEventStatus(EventInfo eventInstance);
            EventInfo GetAssignEventInfo(int eventId);
            bool DateChange(String prefix);
            void BuildEventMilestoneTask(IList<EventInfo> events);
            IList<Task> GetAllMilestoneTask();
            Task GetAssignEventTask(int id);
            EventInfo GetDailyReminderEvent();
            IList<EventInfo> GetCampaignReminderEvents();
            void SaveUnderwayEventId(int eventId);
            int ReadLastUnderwayEventId();
            int GetUserGroupId(int eventId, int userId);
            void SetUserGroupId(int eventId, int userId, int groupId);
            bool GetEventRankPrizeIsGetReward(int eventId);
            void GiveEventRankPrize(int eventId);
            int GetUserRankInEvent(int eventId);
            void SetUserRankInEvent(int eventId, int rank);
            void UpdateEventRankDataSuccess(int eventId);
            bool GetUpdateEventRankDataSuccess(int eventId);
            /// <summary>
            /// The saved type is UpdateScoreParamJson while ReadUPdateScoreParm returns
            /// UpdateScoreParam, so the stored and returned types differ.
            /// </summary>
            void SaveUpdateScoreParm(UpdateScoreParamJson param);
            UpdateScoreParam ReadUPdateScoreParm();
            void SetLastUpdateScoreParmSuccess(bool boolean);
            bool GetLastUpdateScoreParmSuccess();
    }
