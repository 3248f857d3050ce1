/// <summary>
/// Declares string-keyed timers and counters: countdowns with a duration, daily amounts, daily
/// amounts with an offset time, and total amounts. Each kind has its own register call and int
/// getter, and countdowns, daily and total amounts also have an unregister call; countdowns are
/// reset rather than used.
/// </summary>
public interface ITimeService
{
    void RegisterCountDown(string key, int duration);
    void RegisterDailyAmount(string key, int count);
    void UseDailyAmountCount(string key);
    void RegisterTotalAmount(string key, int count);
    void UseTotalAmountCount(string key);
    void UnregisterCountDown(string key);
    void UnregisterDailyAmount(string key);
    void UnregisterTotalAmount(string key);
    void ResetCountDown(string key);
    void RegisterDailyAmountOffSet(string key, int count, int offSetTime);
    void UseDailyAmountCountOffSet(string key);
    int GetCountDownAmount(string key);
    int GetCountDownRemainedDuration(string key);
    int GetDailyAmount(string key);
    int GetDailyAmountOffSet(string key);
    int GetTotalAmount(string key);
}
