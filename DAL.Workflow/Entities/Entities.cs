/*
 * Plain entity classes for the workflow context: user types keyed by an explicit code, user-track
 * notifications, and rule filter details that each point at one rule filter holding a clause and
 * code lists.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities
{
    public class UserType
    {
        /// <summary>
        /// [Key] is needed because UserTypeCode doesn't fit EF's Id or TypeNameId key convention,
        /// which the other entities follow.
        /// </summary>
        [Key]
        public int UserTypeCode { get; set; }
        public string Name { get; set; }
    }

    public class WfUserTrackNotification
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int TrackId { get; set; }
    }

    public class EmployeeRuleFilterDetail
    {
        public int Id { get; set; }
        public int ReferenceId { get; set; }
        public int TypeCode { get; set; }
        /// <summary>
        /// EF finds EmployeeRuleFilter through this navigation even though the context has no set
        /// for it.
        /// </summary>
        public EmployeeRuleFilter EmployeeRuleFilter { get; set; }
    }

    public class EmployeeRuleFilter
    {
        public int Id { get; set; }
        public string EmployeeFilter { get; set; }
        public string SecurityGroupCodes { get; set; }
        public string SectionGroupCodes { get; set; }
        public string PositionGroupCodes { get; set; }
    }
}
