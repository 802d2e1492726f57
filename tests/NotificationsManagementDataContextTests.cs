/*
 * Round-trips one row per table through an in-memory SQLite database and checks that the creation
 * time comes back with UTC kind.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using GALREVAN.NotificationService.DB;
using GALREVAN.NotificationService.Entities;
using Xunit;

namespace GALREVAN.NotificationService.Tests
{
    public class NotificationsManagementDataContextTests
    {
        [Fact]
        public void SavesAndReadsBackBothTables()
        {
            var options = new DbContextOptionsBuilder<NotificationsManagementDataContext>().UseSqlite("Data Source=:memory:").Options;
            using var db = new NotificationsManagementDataContext(options);
            // An in-memory SQLite database lasts only while its connection stays open, so it must
            // be opened before EnsureCreated.
            db.Database.OpenConnection();
            db.Database.EnsureCreated();
            db.Notifications.Add(new NotificationEntity { CreatedAt = DateTime.Now });
            db.NotificationUserLastSeen.Add(new NotificationUserLastSeenEntity { UserId = "user" });
            db.SaveChanges();
            // Detaching tracked entities makes the queries below read from the database instead of
            // returning the added instances.
            db.ChangeTracker.Clear();
            Assert.Equal(DateTimeKind.Utc, db.Notifications.Single().CreatedAt.Kind);
            Assert.Equal("user", db.NotificationUserLastSeen.Single().UserId);
        }
    }
}
