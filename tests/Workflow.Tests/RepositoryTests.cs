/*
 * Exercises the two repository contracts on the test database. Each test adds and saves a row,
 * edits it through the repository and checks the edit with a separate context. It then lists the
 * rows, deletes the row and looks it up again.
 */
using System;
using System.Linq;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.IRepositories;
using DAL.Workflow.Repositories;
using Xunit;

namespace Workflow.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void UserTypeRepositoryAddsFindsEditsAndDeletes()
        {
            var context = TestDatabase.NewContext();
            using IUserTypeRepository<UserType> repository = new UserTypeRepository(context);
            // No code is set, and the test reads UserTypeCode only after SaveChanges, so it relies
            // on the database generating the key.
            var userType = new UserType { Name = "Manager" };
            repository.Add(userType);
            context.SaveChanges();

            repository.Edit(userType.UserTypeCode, new UserType { UserTypeCode = userType.UserTypeCode, Name = "Director" });
            context.SaveChanges();
            // A new context reads the row from the database rather than the entity the first
            // context is tracking.
            Assert.Equal("Director", TestDatabase.NewContext().UserTypes.Single(p => p.UserTypeCode == userType.UserTypeCode).Name);
            Assert.Contains(repository.GetAllQueryable(), p => p.UserTypeCode == userType.UserTypeCode);

            repository.Delete(repository.GetById(userType.UserTypeCode));
            context.SaveChanges();
            // After deletion the user-type lookup is expected to throw InvalidOperationException,
            // while the notification lookup below is expected to return null.
            Assert.Throws<InvalidOperationException>(() => repository.GetById(userType.UserTypeCode));
        }

        [Fact]
        public void UsersTrackNotificationRepoAddsFindsEditsAndDeletes()
        {
            var context = TestDatabase.NewContext();
            using IUsersTrackNotificationRepo<WfUserTrackNotification> repository = new UsersTrackNotificationRepo(context);
            var notification = new WfUserTrackNotification { UserId = 7, TrackId = 40 };
            repository.Add(notification);
            context.SaveChanges();

            repository.Edit(notification.Id, new WfUserTrackNotification { Id = notification.Id, UserId = 7, TrackId = 41 });
            context.SaveChanges();
            // A separate context again, so the edit is checked in the stored row.
            Assert.Equal(41, TestDatabase.NewContext().WfUserTrackNotifications.Single(p => p.Id == notification.Id).TrackId);
            Assert.Contains(repository.GetAllQueryable(), p => p.Id == notification.Id);

            repository.Delete(repository.GetById(notification.Id));
            context.SaveChanges();
            Assert.Null(repository.GetById(notification.Id));
        }
    }
}
