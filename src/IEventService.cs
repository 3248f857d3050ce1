/*
 * Declares loading and listing of event info and fetching a user's nearby rank in one event.
 */
using System.Collections.Generic;


    public interface IEventService
    {
        void LoadAllEventInfo();
        IList<EventInfo> GetAllEventInfo();
        NearByRank GetRank(int userId, int eventId);
    }
