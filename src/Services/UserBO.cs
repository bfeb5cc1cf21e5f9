/*
 * Wraps one Entity Framework context for user storage: add stages a new user and save writes
 * staged changes, so callers pair them; find, list and login checks read through the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using eSalesManager.Models;
using System.Data.Entity.Validation;

namespace eSalesManager.Services
{
    public class UserBO
    {
        private Database1Entities db = new Database1Entities();
        public void add(User user)
        {
            db.Users.Add(user);
        }

        public void save()
        {
            db.SaveChanges();
        }

        public User find(int id)
        {
            return db.Users.Find(id);
        }

        public List<User> listOfAllUser()
        {
            return db.Users.ToList();
        }

        public LoginBO checkLogin(string username, string password)
        {
            
            LoginBO lb = new LoginBO();
            try
            {
                // The username filter runs in the database, then ToList brings rows into memory
                // because the hash check cannot be translated to SQL; First throws
                // InvalidOperationException when no row matches, for example on a wrong password.
                User u = db.Users.Where(x => x.username == username).ToList().First(x => Crypto.VerifyHashedPassword(x.password, password));
                lb.user = u;
                lb.status = 1;
            }
            catch (InvalidOperationException)
            {
                lb.user = null;
                lb.status = 0;
                return lb;
                
            }
            return lb;
        }
    }

    public class LoginBO
    {
        public Object user { get; set; }
        public int status { get; set; }
    }
}
