// Stand-in for Telerik.Web.Mvc's GridActionAttribute (the library is served by no registry): an
// action that returns a view of a GridModel answers the grid's Ajax request with
// JSON {data: [...], total: N}.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            var model = view == null ? null : view.ViewData.Model as GridModel;
            if (model != null && filterContext.HttpContext.Request.IsAjaxRequest())
                filterContext.Result = new JsonResult { Data = new { data = model.Data, total = model.Total } };
        }
    }
}
