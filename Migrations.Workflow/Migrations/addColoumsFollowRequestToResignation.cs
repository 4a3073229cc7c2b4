/*
 * Updates twenty predefined rows across seven tables, each found by a hard-coded Id, and changes
 * no schema. The DbContext attribute binds the migration to WorkflowContext, and EF Core orders
 * migrations by the id in the Migration attribute, so Up runs after every migration whose id sorts
 * earlier. Up writes eight columns (CreatedDate, CreatedUserId, the three flags, LastUpdatedDate,
 * RowVersion, Version) to nineteen rows, and new CreatedDate, Password and RowVersion values to
 * one Users row. Down writes its own listed values to the same twenty rows and columns when the
 * migration is reverted. No call reads a value another call writes.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.Workflow.ApplicationContext;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20241209150902_addColoumsFollowRequestToResignation")]
    public partial class addColoumsFollowRequestToResignation : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. Each of the twenty
        /// UpdateData calls becomes one UPDATE filtered on Id equal to its keyValue, so only that
        /// single row changes, and rows of the same table not named here keep their values. Calls
        /// are grouped by table in ordinal name order, with uppercase names first. Within a table
        /// they are ordered by the key's text, so the CreatedDate ticks do not rise from one call
        /// to the next.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns and values arrays are paired by position, so both must keep the same
            // length and order: index 0 is CreatedDate, index 1 is CreatedUserId, and so on
            // through Version. Adding or removing an entry on one side only misaligns every later
            // value. CreatedDate here is millisecond 247 plus AddTicks(1460). A tick is 100
            // nanoseconds, so 1460 ticks add 146 microseconds, giving 247.146 ms past the second,
            // stored with DateTimeKind.Utc.
            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("45a1d093-2f9a-4272-81e9-f9efeb3cb636"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(1460), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 243 }, 1 });

            // This call uses the same column list as the row above, but its CreatedDate ticks
            // (1476) and RowVersion bytes are its own. Because the values differ per row, each row
            // needs its own call rather than one update over the whole table.
            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("4947d107-aab8-4cc6-97f4-5724a2021e18"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(1476), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 244 }, 1 });

            // LastUpdatedDate is written as null in this row and in every other row of both Up and
            // Down. A row touched by this migration therefore carries no last-update time
            // afterwards, whichever direction was run last.
            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("692ae6e9-b41c-480e-81e9-335b6c38eb15"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(1463), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 245 }, 1 });

            // IsActive true, IsCancel false, IsDeleted false and Version 1 are the same in all
            // nineteen non-Users rows of Up and of Down. Each row's RowVersion bytes also match
            // between the two methods. A rollback therefore changes none of these columns; only
            // CreatedDate and CreatedUserId differ between the two directions.
            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("f64f4594-c7ed-4ef9-b068-e286ac42e5cf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(1469), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 242 }, 1 });

            // The single Companies row has the same eight-column shape as Brands. Its CreatedDate
            // adds 4747 ticks (0.4747 ms) to the shared 247 ms base, giving 247.4747 ms, so it
            // still lands within millisecond 247.
            migrationBuilder.UpdateData(
                table: "Companies",
                keyColumn: "Id",
                keyValue: new Guid("8f68cc88-cc92-40fd-ba28-f77577907a10"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(4747), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 246 }, 1 });

            // Six RequestLoansTypes rows follow, keyed in text order from 2b9b… up to f96f…. Their
            // ticks range from 9120 to 9146, about 0.91 ms past millisecond 247. That places them
            // later than the Users row written below, even though they come first in call order.
            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("2b9b7ee2-e97b-4e16-a01d-c97cabcb1b4e"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9141), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 252 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("45b50eb5-5ca9-4f5d-9e5a-77075485bfaf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9144), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 253 }, 1 });

            // Each key must match an existing row for its values to land. A key with no matching
            // row makes the UPDATE match nothing, and that table's data stays as it was.
            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("8e6e1124-49dc-4250-b9ea-aea182c10212"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9139), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 251 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("d2472770-b312-4415-9b4e-c5db11b7fe17"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9146), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 254 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("ed7db0bc-2f40-4192-8b75-d5ee7fd1e56f"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9132), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 250 }, 1 });

            // This is the last of the six RequestLoansTypes rows. Its 9120 ticks are the smallest
            // in the group even though its key sorts last, because call order follows the keys,
            // not CreatedDate.
            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("f96faf9f-8286-49eb-b86e-7974a2a72daf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9120), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 249 }, 1 });

            // The Users row takes a shorter, four-column list: CreatedDate, LastUpdatedDate,
            // Password and RowVersion, with no CreatedUserId, flags or Version. Its Id equals the
            // CreatedUserId that Up writes to all nineteen other rows, so after Up every one of
            // them points at this user. Password is replaced by the string given here, and Down
            // writes a different string back.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("824823e3-d171-4437-8146-70bd826a8322"),
                columns: new[] { "CreatedDate", "LastUpdatedDate", "Password", "RowVersion" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(6371), null, "$2a$10$vTALuDBXO.Pro/heeJ92C.byg0RGNuVDC2WPN/MRTXvq76kB5zOXS", new byte[] { 0, 0, 0, 0, 0, 0, 8, 19 } });

            // sysDeviceTypes and sysViewingTypes each get one row. They sort after Users because
            // ordinal ordering places lowercase 's' after every uppercase letter. Among the three
            // sys tables, 'D' sorts before 'V', and 'V' before 'r'.
            migrationBuilder.UpdateData(
                table: "sysDeviceTypes",
                keyColumn: "Id",
                keyValue: new Guid("8b3f98bc-e7ef-466a-a4dd-5cb8cb58a7d0"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9632), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 237 }, 1 });

            // This sysViewingTypes CreatedDate uses 9218 ticks, fewer than the 9632 of the
            // sysDeviceTypes row above. The two timestamps are therefore 414 ticks, or 41.4
            // microseconds, apart in the reverse of their call order.
            migrationBuilder.UpdateData(
                table: "sysViewingTypes",
                keyColumn: "Id",
                keyValue: new Guid("fe16afe2-b6ad-4365-8c38-459c1bb8271f"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(9218), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 238 }, 1 });

            // Six sysrequesttypes rows close Up. Their ticks run from 8300 to 8829, so their
            // CreatedDate values fall between the Users row (6371) and the RequestLoansTypes rows
            // (9120 and up).
            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("72139909-7822-44d2-90a5-a606a81e6aee"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8739), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 231 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("72ba24ed-ae17-4ffd-9803-8d7c6d9e108a"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8799), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 235 }, 1 });

            // The 8738 ticks here and the 8739 for key 72139909 differ by a single tick, 100
            // nanoseconds. The two CreatedDate values are distinct, yet at millisecond precision
            // both read as 247 ms.
            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("8a4961b0-be49-43ac-9eb3-0a65316badc6"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8738), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 230 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("99db65a4-af45-4423-bc38-c8a3684f8de9"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8829), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 236 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("a96557c4-9b94-4b0d-9cff-f15849feac1c"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8505), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 233 }, 1 });

            // In the final Up call, key d97ccc76 has the lowest sysrequesttypes ticks, 8300. That
            // gives 247 ms plus 0.83 ms, or 247.83 ms past the second.
            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("d97ccc76-80eb-4ec8-bfdc-6b455a4e7082"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 9, 15, 9, 2, 247, DateTimeKind.Utc).AddTicks(8300), new Guid("824823e3-d171-4437-8146-70bd826a8322"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 232 }, 1 });
        }

        /// <summary>
        /// Runs when this migration is reverted, that is, when the database is migrated back to an
        /// earlier id. It issues the same twenty single-row updates, to the same keys, tables and
        /// columns, in the same order as Up, so each Up call has exactly one counterpart here. A
        /// row added to Up without a matching call here would keep Up's values after a rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Compared with Up, CreatedDate moves to a base of millisecond 71 or 72, and
            // CreatedUserId changes to 8622698d-…. The remaining six values repeat Up's. Here 71
            // ms plus 4898 ticks gives 71.4898 ms past the second.
            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("45a1d093-2f9a-4272-81e9-f9efeb3cb636"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(4898), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 243 }, 1 });

            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("4947d107-aab8-4cc6-97f4-5724a2021e18"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(4914), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 244 }, 1 });

            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("692ae6e9-b41c-480e-81e9-335b6c38eb15"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(4901), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 245 }, 1 });

            migrationBuilder.UpdateData(
                table: "Brands",
                keyColumn: "Id",
                keyValue: new Guid("f64f4594-c7ed-4ef9-b068-e286ac42e5cf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(4908), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 242 }, 1 });

            // The Companies row goes to 71 ms plus 6958 ticks, or 71.6958 ms. It gets the same
            // CreatedUserId as the Brands rows above.
            migrationBuilder.UpdateData(
                table: "Companies",
                keyColumn: "Id",
                keyValue: new Guid("8f68cc88-cc92-40fd-ba28-f77577907a10"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(6958), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 246 }, 1 });

            // From RequestLoansTypes on, the base millisecond is 72 rather than 71, so this row's
            // CreatedDate is 72 ms plus 1319 ticks, or 72.1319 ms. The Brands, Companies and Users
            // rows in this method keep the 71 ms base.
            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("2b9b7ee2-e97b-4e16-a01d-c97cabcb1b4e"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1319), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 252 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("45b50eb5-5ca9-4f5d-9e5a-77075485bfaf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1322), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 253 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("8e6e1124-49dc-4250-b9ea-aea182c10212"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1317), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 251 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("d2472770-b312-4415-9b4e-c5db11b7fe17"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1325), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 254 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("ed7db0bc-2f40-4192-8b75-d5ee7fd1e56f"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1311), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 250 }, 1 });

            migrationBuilder.UpdateData(
                table: "RequestLoansTypes",
                keyColumn: "Id",
                keyValue: new Guid("f96faf9f-8286-49eb-b86e-7974a2a72daf"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1303), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 249 }, 1 });

            // In Down, the Users row gets a different Password string and a CreatedDate of 71 ms
            // plus 3746 ticks. Its RowVersion bytes and null LastUpdatedDate are the same as in
            // Up. Rolling back therefore changes only this user's Password text and CreatedDate.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("824823e3-d171-4437-8146-70bd826a8322"),
                columns: new[] { "CreatedDate", "LastUpdatedDate", "Password", "RowVersion" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 71, DateTimeKind.Utc).AddTicks(3746), null, "$2a$10$fb2txLx6Rk/G1uHzhM0hMuvdpvIapYWE6GzqkfIVSM5Ej4fxksM3e", new byte[] { 0, 0, 0, 0, 0, 0, 8, 19 } });

            // sysDeviceTypes goes to 72 ms plus 1642 ticks, and sysViewingTypes, below, to 72 ms
            // plus 1712 ticks. Unlike in Up, the device row is now the earlier of the two.
            migrationBuilder.UpdateData(
                table: "sysDeviceTypes",
                keyColumn: "Id",
                keyValue: new Guid("8b3f98bc-e7ef-466a-a4dd-5cb8cb58a7d0"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1642), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 237 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysViewingTypes",
                keyColumn: "Id",
                keyValue: new Guid("fe16afe2-b6ad-4365-8c38-459c1bb8271f"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(1712), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 238 }, 1 });

            // The sysrequesttypes ticks in Down are small, from 573 to 919, so these rows sit
            // between 72.0573 and 72.0919 ms. That is earlier than the RequestLoansTypes rows
            // written above in this same method.
            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("72139909-7822-44d2-90a5-a606a81e6aee"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(793), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 231 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("72ba24ed-ae17-4ffd-9803-8d7c6d9e108a"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(866), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 235 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("8a4961b0-be49-43ac-9eb3-0a65316badc6"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(789), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 230 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("99db65a4-af45-4423-bc38-c8a3684f8de9"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(919), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 236 }, 1 });

            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("a96557c4-9b94-4b0d-9cff-f15849feac1c"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(635), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 233 }, 1 });

            // This is the last Down call. Once it runs, all twenty rows hold the values listed in
            // this method, and EF Core no longer records this migration as applied.
            migrationBuilder.UpdateData(
                table: "sysrequesttypes",
                keyColumn: "Id",
                keyValue: new Guid("d97ccc76-80eb-4ec8-bfdc-6b455a4e7082"),
                columns: new[] { "CreatedDate", "CreatedUserId", "IsActive", "IsCancel", "IsDeleted", "LastUpdatedDate", "RowVersion", "Version" },
                values: new object[] { new DateTime(2024, 12, 2, 11, 54, 30, 72, DateTimeKind.Utc).AddTicks(573), new Guid("8622698d-9988-466d-8888-110ef54f6483"), true, false, false, null, new byte[] { 0, 0, 0, 0, 0, 0, 7, 232 }, 1 });
        }
    }
}
