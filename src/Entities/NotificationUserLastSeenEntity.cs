/*
 * Pairs a user id string with a LastSeen time under an integer key.
 */
using System;

namespace GALREVAN.NotificationService.Entities
{
    public class NotificationUserLastSeenEntity
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public DateTime LastSeen { get; set; }
    }
}
