// Stand-in for Telerik.Web.Mvc's GridModel (the library is served by no registry): the rows of one
// grid data request and their count.
using System.Collections;
using System.Linq;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }
}
