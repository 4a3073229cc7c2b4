using System;
using Microsoft.EntityFrameworkCore;

namespace Migrations.Workflow.Migrations
{
    partial class UpdateIntroletterAddAuthorityArabic_Name
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            BuildSeededTables(modelBuilder);
        }

        // the seeded tables that migration 20241209150902 updates, with only the columns it writes and no
        // column types, so that each provider maps them
        internal static void BuildSeededTables(ModelBuilder modelBuilder)
        {
            foreach (var table in new[] { "Brands", "Companies", "RequestLoansTypes", "sysDeviceTypes", "sysViewingTypes", "sysrequesttypes" })
            {
                modelBuilder.Entity(table, b =>
                {
                    b.Property<Guid>("Id");
                    b.Property<DateTime>("CreatedDate");
                    b.Property<Guid>("CreatedUserId");
                    b.Property<bool>("IsActive");
                    b.Property<bool>("IsCancel");
                    b.Property<bool>("IsDeleted");
                    b.Property<DateTime?>("LastUpdatedDate");
                    b.Property<byte[]>("RowVersion");
                    b.Property<int>("Version");
                    b.HasKey("Id");
                    b.ToTable(table);
                });
            }

            modelBuilder.Entity("Users", b =>
            {
                b.Property<Guid>("Id");
                b.Property<DateTime>("CreatedDate");
                b.Property<DateTime?>("LastUpdatedDate");
                b.Property<string>("Password");
                b.Property<byte[]>("RowVersion");
                b.HasKey("Id");
                b.ToTable("Users");
            });
        }
    }
}
