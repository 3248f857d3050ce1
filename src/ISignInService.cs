/*
 * Declares sign-in operations over prizes, the days in the current month, total signed days and
 * prize collection.
 */
using System.Collections.Generic;
public interface ISignInService
{
    void LoadSignInPrize();
    IList<SignInPrize> GetAllSignInPrize();
    int GetDaysOfCurrentMounth();
    int GetSignInTotalDay();
    void SetSignIn();
    void CheckMonthChange();
    void CollectSignPrize();
}
