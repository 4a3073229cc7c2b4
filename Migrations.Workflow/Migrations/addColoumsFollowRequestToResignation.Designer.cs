using Microsoft.EntityFrameworkCore;

namespace Migrations.Workflow.Migrations
{
    partial class addColoumsFollowRequestToResignation
    {
        // no schema change: the same tables as migration 20220810092127
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            UpdateIntroletterAddAuthorityArabic_Name.BuildSeededTables(modelBuilder);
        }
    }
}
