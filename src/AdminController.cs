/*
 * Admin pages for listing, adding, editing and deleting reservations and for browsing and editing
 * flights, with AuthorizationFilter applied to the whole class. Reservation changes go through the
 * generic unit-of-work repositories, and each post redirects back to the Reservation list. Flight
 * search queries the db context directly. The add and edit flight pages share one view, filled by
 * copying a Tbl_Vol record into a Vol.
 */
using MarocFlight.DAL;
using MarocFlight.Helper;
using MarocFlight.Models;
using MarocFlight.Repository;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MarocFlight.Controllers
{
    [AuthorizationFilter]
    public class AdminController : Controller
    {
        public GenericUnitOfWork _unitOfWork = new GenericUnitOfWork();
        dbMarocFlightEntities db = new dbMarocFlightEntities();
        public ActionResult Reservation()
        {
            return View(_unitOfWork.GetRepositoryInstance<Tbl_ReservationDetails>().GetReservation());
        }
        /// <summary>
        /// Builds one dropdown item per Tbl_Vol record, with Value set to the flight's VolId and
        /// Text to its Depart, so the form posts a flight id while showing the departure; repeated
        /// Depart values are kept.
        /// </summary>
        public List<SelectListItem> GetDepart()
        {
            List<SelectListItem> li = new List<SelectListItem>();
            var data = _unitOfWork.GetRepositoryInstance<Tbl_Vol>().GetAllRecords();
            foreach(var x in data )
            {
                li.Add(new SelectListItem { Value = x.VolId.ToString(), Text = x.Depart });
            }
            return li;

        }
        public ActionResult ReservationEdit(int resId)
        {
            ViewBag.DepartList = GetDepart();
            return View(_unitOfWork.GetRepositoryInstance<Tbl_ReservationDetails>().GetFirstorDefault(resId));

        }
        [HttpPost]
        public ActionResult ReservationEdit(Tbl_ReservationDetails tbl)
        {
            _unitOfWork.GetRepositoryInstance<Tbl_ReservationDetails>().Update(tbl);
            return RedirectToAction("Reservation");

        }
        [HttpPost]
        public ActionResult ReservationDelete(Tbl_ReservationDetails tbl)
        {
            _unitOfWork.GetRepositoryInstance<Tbl_ReservationDetails>().Remove(tbl);
            return RedirectToAction("Reservation");

        }
        public ActionResult ReservationAdd()
        {
            ViewBag.DepartList = GetDepart();
            return View();
        }

        [HttpPost]
        public ActionResult ReservationAdd(Tbl_ReservationDetails tbl)
        {
            _unitOfWork.GetRepositoryInstance<Tbl_ReservationDetails>().Add(tbl);
            return RedirectToAction("Reservation");
        }
        /// <summary>
        /// The search == null term makes a missing search value match every flight; any other
        /// option, including null, renders the view with no model.
        /// </summary>
        public ActionResult Vols(string option, string search)
        {
            if (option == "Depart")
            {
                return View(db.Tbl_Vol.Where(x => x.Depart == search || search == null).ToList());
            }
            else if (option == "Destination")
            {
                return View(db.Tbl_Vol.Where(x => x.Destination == search || search == null).ToList());
            }
           return View();
        }
        public ActionResult AddVol()
        {
            // Adding reuses the edit path with id 0, so both actions render the same UpdateVol
            // view.
            return UpdateVol(0);
        }
        public ActionResult UpdateVol(int VolId)
        {
                  // Copies the Tbl_Vol record into a Vol by serializing it to JSON and back, so
                  // properties with matching names carry over.
                  var v = JsonConvert.DeserializeObject<Vol>(JsonConvert.SerializeObject(_unitOfWork.GetRepositoryInstance<Tbl_Vol>().GetFirstorDefault(VolId)));

            // The view name is given explicitly because AddVol also calls this method, and MVC
            // would otherwise look for a view named after the AddVol action.
            return View("UpdateVol", v);
        }
    }
}
