/// <summary>
/// Numbers service calls from 1 to 11, with DUMMY as value 0.
/// </summary>
public enum ServiceCallEnum
{
    DUMMY = 0,
    GET_ALL_EVENT_INFO = 1,
    GET_ANNOUNCEMENT = 2,
    GET_EVENT_TOPN = 3,
    GET_FRIEND_RANK = 4,
    GET_INFINITE_MODE_TOP_50 = 5,
    GET_RANK = 6,
    GET_SERVER_TIME = 7,
    JOIN_EVENT = 8,
    UPDATE_SCORE = 9,
    GET_ACTIVE_EVENT_INFO_LIST = 10,
    GET_USER_RANK = 11,
}
