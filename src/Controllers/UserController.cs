/*
 * Handles user administration: a create form, a post that builds a User from form fields and
 * stores it, and a list of all users. Each controller instance owns one UserBO, so add and save in
 * Create share one data context, and save must follow add for the row to be written. Validation
 * failures from the save become model errors on the redisplayed form.
 */
using eSalesManager.Services;
using eSalesManager.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;
using System.Data.Entity.Validation;
using System.Diagnostics;

namespace eSalesManager.Controllers
{
    public class UserController : Controller
    {
        private UserBO service = new UserBO();

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                //Create a user model and add value from input box to model to add the user to DB.
                User u = new User();
                u.address = collection["address"];
                u.display_name = collection["display_name"];
                u.emergency_contact_no = collection["emergency_contact"];
                u.full_name = collection["full_name"];
                u.NI_number = collection["ni_number"];
                u.notes = collection["notes"];
                // Only a salted hash from Crypto.HashPassword is stored; checkLogin later compares
                // against it with Crypto.VerifyHashedPassword.
                u.password = Crypto.HashPassword(collection["password"]);
                // A missing pay_rate field gives null, which Convert.ToDecimal turns into 0;
                // non-numeric text throws a FormatException that this catch does not handle.
                u.pay_rate = Convert.ToDecimal(collection["pay_rate"]);
                u.phone = collection["phone"];
                u.postcode = collection["postcode"];
                u.role = "Admin";
                u.tax_code = collection["tax_code"];
                u.username = collection["username"];
               
                service.add(u); //add the entity to the context using the add method of the service.
                service.save(); //save the entity to DB using the save method of the service.
            }
            catch (DbEntityValidationException dbEx)
            {
               
                // Each failed entity may carry several property errors; every one is both traced
                // and attached to ModelState under its property name.
                foreach (DbEntityValidationResult validationErrors in dbEx.EntityValidationErrors)
                {
                    foreach (DbValidationError validationError in validationErrors.ValidationErrors)
                    {
                        Trace.TraceInformation("Class: {0}, Property: {1}, Error: {2}", validationErrors.Entry.Entity.GetType().FullName, validationError.PropertyName, validationError.ErrorMessage);
                        ModelState.AddModelError(validationError.PropertyName, validationError.ErrorMessage);
                    }
                }
            }
            return View();
        }

        public ActionResult List()
        {
            return View(service.listOfAllUser());
        }
    }
}
