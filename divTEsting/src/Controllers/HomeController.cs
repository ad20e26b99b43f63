/*
 * Serves the product page, an about page and a grid data action. Index and GetProductinfo both
 * load every Product through one entity context that lives as long as the controller instance and is
 * disposed with it, and Index also passes column settings to its view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using divTEsting.Models;
using Telerik.Web.Mvc;

namespace divTEsting.Controllers
{
    public class HomeController : Controller
    {
        ResizableGridEntities objEntity = new ResizableGridEntities();
        
        public ActionResult Index(IDictionary<string, int> config)
        {
            // A request that carries no config values leaves this null, so the four fixed entries
            // are used. A supplied dictionary is passed on unchanged, even if it lacks some of
            // these keys.
            if (config == null)
                config = new Dictionary<string, int>
                    {
                        { "GridWidth", 0 },
                        { "PNameWidth", 100 },
                        { "CnameWidth", 200 },
                        { "Price", 200 }
                    };
            ViewData["config"] = config;
            var lstProducts = objEntity.Products.ToList();
            return View(lstProducts);
        }
       
        public ActionResult About()
        {
            return View();
          }

        [GridAction]
        public ActionResult GetProductinfo()
        {
            var lstProducts = objEntity.Products.ToList();
           // The whole list goes into the GridModel with no paging or sorting applied here, and
           // the GridAction attribute shapes the result for the grid's data request.
           return View(new GridModel(lstProducts));
        }

        protected override void Dispose(bool disposing)
        {
            objEntity.Dispose();
            base.Dispose(disposing);
        }
    }
}
