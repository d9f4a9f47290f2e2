/*
 * Before an action runs, sends any visitor whose session has no Username to the access-denied page
 * instead.
 */
using System.Web.Mvc;

namespace MarocFlight.Helper
{
    public class AuthorizationFilter : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext.HttpContext.Session["Username"] == null)
            {
                filterContext.Result = new RedirectResult("~/Home/AccessDenied");
            }
        }
    }
}
