/*
 * Builds the grid's filtered SQL text and its Dapper parameters without touching the database. The
 * overtime repository then counts and pages the command it returns.
 */
using System.Text;
using Dapper;
using DAL.Workflow._IRepositories;

namespace DAL.Workflow.Repositories
{
    public class WFCommonRequestRepository : IWFCommonRequestRepository
    {
        // builds the grid query; a filter at 0 or empty is off
        public CommandDefinition GetOverTimeRequestGridDataQuery(long itemId, long employeeId, long lookupKey, long fkReferenceColumnKey, string itemIds, long permissionRoleColumnKey)
        {
            var query = new StringBuilder();
            var parameters = new DynamicParameters();
            // WHERE 1 = 1 lets each filter begin with AND, whichever one comes first.
            query.AppendLine(" SELECT Id, EmployeeId, OverTimeDate, Hours FROM OverTimeRequests WHERE 1 = 1 ");
            // Adds an equality on the column and a parameter of the same name; negative values are
            // skipped too, and the column names come only from the constant strings below.
            void AddFilter(string column, long value)
            {
                if (value <= 0) return;
                query.AppendLine($" AND {column} = @{column} ");
                parameters.Add(column, value);
            }
            AddFilter("Id", itemId);
            AddFilter("EmployeeId", employeeId);
            AddFilter("LookupKey", lookupKey);
            AddFilter("FkReferenceColumnKey", fkReferenceColumnKey);
            AddFilter("PermissionRoleColumnKey", permissionRoleColumnKey);
            // IsNullOrEmpty treats null the same as an empty string, so either one leaves the id
            // list off.
            if (!string.IsNullOrEmpty(itemIds))
            {
                // The whole list goes in as one string parameter; dbo.f_split turns it into rows
                // whose val is cast to bigint.
                query.AppendLine(" AND Id IN (SELECT CAST(val AS bigint) FROM dbo.f_split(@ItemIds, ',')) ");
                parameters.Add("ItemIds", itemIds);
            }
            return new CommandDefinition(query.ToString(), parameters);
        }
    }
}
