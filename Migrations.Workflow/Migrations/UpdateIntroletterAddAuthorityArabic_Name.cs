using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20220810092127_UpdateIntroletterAddAuthorityArabic_Name")]
    public partial class UpdateIntroletterAddAuthorityArabic_Name : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CREATE OR ALTER lets this script run whether or not the function already exists.
            // Names are joined in descending order, each followed by one space. A name gets the
            // resources tag and then the staff-affairs tag for any count other than 0, NULL
            // included, since CASE matches only 0. A NULL name makes the whole text NULL.
            // The cursor is static and opened before @@Cursor_Rows is read, so that it counts the
            // rows; with none, NULL is returned.
            migrationBuilder.Sql(@"CREATE OR
ALTER   FUNCTION[dbo].[f_GetAllAuthoritiesNames] (@IntroletterId INT)
RETURNS nvarchar
	(max)
AS BEGIN
    DECLARE @Displayed_Text nvarchar(MAX), @Resources_Number int = 0, @Exceptional_Number int = 0, @Counter int = 0, @SubDcmId nvarchar(10), @Invite_Ar_Name nvarchar(50), @Current_User_Assign nvarchar(10)
    DECLARE invite_subdcms CURSOR STATIC FOR
SELECT Invite_Ar_Name,
	Resources_Number,
    Exceptional_Number
FROM
	dbo.VM_INTROLETTER_INVITED_SUBDCMS t
WHERE DECISION_INDEX_NO = @IntroletterId
ORDER BY Invite_Ar_Name DESC
	;
OPEN invite_subdcms
IF @@Cursor_Rows > 0
    BEGIN
FETCH NEXT FROM invite_subdcms
INTO @Invite_Ar_Name,
		 @Resources_Number,
        @Exceptional_Number

        SET @Displayed_Text = ''
WHILE @@FETCH_STATUS = 0 -- loop to get the invited subdcms foe this intro letter
BEGIN
            SET @Displayed_Text = @Displayed_Text + @Invite_Ar_Name
            +CASE @Resources_Number
            WHEN 0 THEN ''
            ELSE ' -  الموارد ' END
            +CASE @Exceptional_Number
            WHEN 0 THEN ''
            ELSE ' -  شؤون الموظفين ' END
	FETCH NEXT FROM invite_subdcms
     INTO @Invite_Ar_Name,
		 @Resources_Number,
        @Exceptional_Number

            if @@FETCH_STATUS <> 0
BEGIN
                SET @Displayed_Text = @Displayed_Text + ' '; -- Close inner parenthesis
END
            ELSE
BEGIN
                SET @Displayed_Text = @Displayed_Text + ' ';
END
END
    END

    RETURN @Displayed_Text;
END");
        }
    }
}
