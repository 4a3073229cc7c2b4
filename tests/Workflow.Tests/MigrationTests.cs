/*
 * Checks the two migrations against the test PostgreSQL database through EF's migrator. The first
 * test lists the migrations in order and searches the first one's script for a SQL function
 * header. The second test seeds a brand row and a user row with raw SQL and creates the history
 * table. It then applies the second migration by script, checks the rewritten values, scripts back
 * down and checks that the original values return.
 */
using System;
using System.Linq;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Workflow.Tests
{
    public class MigrationTests
    {
        /// <summary>
        /// Full migration ids, in the form and order that GetMigrations returns.
        /// </summary>
        private const string Introletter = "20220810092127_UpdateIntroletterAddAuthorityArabic_Name";
        private const string FollowRequest = "20241209150902_addColoumsFollowRequestToResignation";

        [Fact]
        public void MigratorFindsBothMigrationsAndScriptsTheFunction()
        {
            using var context = TestDatabase.NewContext();

            Assert.Equal(new[] { Introletter, FollowRequest }, context.Database.GetMigrations());
            // With a null from, GenerateScript scripts everything from an empty database up to the
            // first migration, as text only; nothing runs.
            Assert.Contains("FUNCTION[dbo].[f_GetAllAuthoritiesNames] (@IntroletterId INT)", context.GetService<IMigrator>().GenerateScript(null, Introletter));
        }

        [Fact]
        public void FollowRequestUpRewritesSeededRowsAndDownRestoresThem()
        {
            using var context = TestDatabase.NewContext();
            var connection = context.Database.GetDbConnection();
            var brand = new Guid("45a1d093-2f9a-4272-81e9-f9efeb3cb636");
            var user = new Guid("824823e3-d171-4437-8146-70bd826a8322");
            var earlierUser = new Guid("8622698d-9988-466d-8888-110ef54f6483");
            var downPassword = "$2a$10$fb2txLx6Rk/G1uHzhM0hMuvdpvIapYWE6GzqkfIVSM5Ej4fxksM3e";
            // The rows go in before migrating so that the second migration's updates have rows
            // with these keys to change.
            connection.Execute("INSERT INTO \"Brands\" (\"Id\", \"CreatedDate\", \"CreatedUserId\") VALUES (@brand, @created, @earlierUser);" +
                " INSERT INTO \"Users\" (\"Id\", \"CreatedDate\", \"Password\") VALUES (@user, @created, @downPassword);",
                new { brand, user, earlierUser, downPassword, created = new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc) });
            // EnsureCreated makes no migrations history table, and the generated scripts write to
            // it, so it is created first.
            context.Database.ExecuteSqlRaw(context.GetService<IHistoryRepository>().GetCreateIfNotExistsScript());
            var migrator = context.GetService<IMigrator>();

            // The from migration is excluded, so this scripts only the second migration's Up; the
            // first is never applied here.
            context.Database.ExecuteSqlRaw(migrator.GenerateScript(Introletter, FollowRequest));
            var up = connection.QuerySingle("SELECT * FROM \"Brands\" WHERE \"Id\" = @brand", new { brand });
            Assert.Equal(new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(1460), up.CreatedDate.ToUniversalTime());
            // Compared as one tuple so that a failure shows all six values at once.
            Assert.Equal((user, true, false, false, null, 1), ((Guid)up.CreatedUserId, (bool)up.IsActive, (bool)up.IsCancel, (bool)up.IsDeleted, (DateTime?)up.LastUpdatedDate, (int)up.Version));
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 7, 243 }, (byte[])up.RowVersion);
            var upUser = connection.QuerySingle("SELECT * FROM \"Users\" WHERE \"Id\" = @user", new { user });
            Assert.Equal("$2a$10$vTALuDBXO.Pro/heeJ92C.byg0RGNuVDC2WPN/MRTXvq76kB5zOXS", (string)upUser.Password);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 8, 19 }, (byte[])upUser.RowVersion);

            // With from later than to, the script runs the second migration's Down.
            context.Database.ExecuteSqlRaw(migrator.GenerateScript(FollowRequest, Introletter));
            var down = connection.QuerySingle("SELECT * FROM \"Brands\" WHERE \"Id\" = @brand", new { brand });
            // 71 ms plus 4898 ticks; PostgreSQL keeps microseconds, not 100 ns ticks
            Assert.Equal(new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(4890), down.CreatedDate.ToUniversalTime());
            Assert.Equal(earlierUser, (Guid)down.CreatedUserId);
            // Password is read alone as a string to check that Down restored the seeded value.
            Assert.Equal(downPassword, connection.QuerySingle<string>("SELECT \"Password\" FROM \"Users\" WHERE \"Id\" = @user", new { user }));
        }
    }
}
