/*
 * Serves public home pages plus a login check: CheckLogin looks up a user by name, verifies the
 * password against the stored BCrypt hash, records the username in session on success, and returns
 * true or false as JSON. Only Index carries AuthorizationFilter.
 */
using MarocFlight.DAL;
using MarocFlight.Helper;
using System;
using System.Linq;
using System.Web.Mvc;

namespace MarocFlight.Controllers
{
    public class HomeController : Controller
    {
        dbMarocFlightEntities db =new dbMarocFlightEntities();
        [AuthorizationFilter]
        public ActionResult Index()
        {
        
            return View();
        }

        public ActionResult Login()
        {
            return View();
        }

        public JsonResult CheckLogin(string username, string password)
        {
            dbMarocFlightEntities db = new dbMarocFlightEntities();
            // SingleOrDefault returns null for an unknown username and throws if more than one row
            // has that username.
            var data = db.Tbl_Login.Where(x => x.Username == username).SingleOrDefault();
            bool msg = true;
            // Verify is skipped when no user is found, so an unknown name and a wrong password
            // both return false.
            if (data != null && BCrypt.Net.BCrypt.Verify(password, data.Password))
            {
                // Username is stored in session only on success; a failed attempt leaves any
                // earlier session value in place.
                Session["Username"] = data.Username;
                msg = true;
            }
            else {
                msg = false;
            }
            // AllowGet lets this check answer GET requests, which MVC otherwise refuses for JSON
            // results.
            return Json(msg, JsonRequestBehavior.AllowGet);
        }

        public ActionResult AccessDenied()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
