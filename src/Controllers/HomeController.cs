/*
 * Serves the login page and several static views; a posted login is checked against stored users
 * through UserBO and, on success, sends the browser to the user area, otherwise redisplays the
 * login form.
 */
using eSalesManager.Services;
using System;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity.Validation;

namespace eSalesManager.Controllers
{
    public class HomeController : Controller
    {
        private UserBO service = new UserBO();

        public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(FormCollection collection)
        {
           
            string username = collection["username"];
            string password = collection["password"];
           
            // checkLogin returns status 1 only when a user with this username has a stored hash
            // matching the password; any other outcome yields 0.
            LoginBO lb =  service.checkLogin(username,password);
            if(lb.status == 1)
            {
                return RedirectToAction("Index", "User");
            }
            else
            {
                return View();
            }
           
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Epos()
        {
            return View();
        }

        public ActionResult Check()
        {
            return View();
        }
        public ActionResult Sample()
        {
            return View();
        }
    }
}
