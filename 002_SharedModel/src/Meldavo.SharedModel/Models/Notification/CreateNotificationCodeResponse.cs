/*
 * Returns a newly created notification code together with the moment it expires.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Notification
{
    public class CreateNotificationCodeResponse
    {
        public string Code { get; set; }
        public DateTime ExpirationDate { get; set; }
    }
}
