/*
 * An EF Core context whose constructor takes its provider settings from the caller, and whose
 * model is built once by OnModelCreating and then reused for every query and save.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.NotificationService.Entities;
using GALREVAN.Framework.DB.EntityConverters;

namespace GALREVAN.NotificationService.DB
{
    public class NotificationsManagementDataContext : DbContext
    {
        public DbSet<NotificationEntity> Notifications { get; set; }
        public DbSet<NotificationUserLastSeenEntity> NotificationUserLastSeen { get; set; }

        /// <summary>
        /// The generic options type keeps these settings tied to this context, so they are not
        /// shared with other contexts.
        /// </summary>
        public NotificationsManagementDataContext(DbContextOptions<NotificationsManagementDataContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // ApplicationId is the leading column, so filters on ApplicationId alone, or on both
            // columns, can use this index, but filters on Module alone cannot seek on it.
            modelBuilder.Entity<NotificationEntity>()
                .HasIndex(c => new
                {
                    c.ApplicationId,
                    c.Module
                });

            modelBuilder
                .Entity<NotificationEntity>()
                .Property(b => b.CreatedAt)
                .HasConversion(EntityConverter.DateTimeConversionToUtcKind);

        }
    }
}
