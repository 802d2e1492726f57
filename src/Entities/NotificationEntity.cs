/*
 * Holds one notification row: an integer key, application and module strings, and a creation time.
 */
using System;

namespace GALREVAN.NotificationService.Entities
{
    public class NotificationEntity
    {
        public int Id { get; set; }
        public string ApplicationId { get; set; }
        public string Module { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
