// Stand-in for the maker's SST framework (not served by any registry): only the members this project calls.
using System.Collections.Generic;

namespace SST.ExtensionMethods.Paging
{
    public class PagingResult<T>
    {
        public List<T> Items { get; set; }
        public int TotalCount { get; set; }
    }
}
