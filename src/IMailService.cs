/*
 * Declares mail operations: friend mails are listed and removed, while system mails are fetched by
 * id, received singly or all at once, and tracked for read state and an unread count.
 */
using System.Collections.Generic;

public interface IMailService
{
    IList<FriendMail> GetFriendMails();
    IList<SystemMail> GetSystemMails();

    void RemoveFriendMail(int i);
    void RemoveAllFriendMail();

    SystemMail GetSystemMail(int id);

    void ReceiveAllSystemMail();
    void ReceiveSystemMail(SystemMail systemMail);

    void SetNotificationMailIsRead(int id);
    bool GetNotificationMailIsRead(int id);

    int GetSystemMailNotReadCount();
}
