using SelsaVik.Models;
using System.Linq;
using System.Web.Mvc;

namespace SelsaVik.Controllers
{
    public class AdminController : Controller
    {
        MyBlogContext db = new MyBlogContext();
        public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(string userName, string password)
        {
            Users user = db.Users.FirstOrDefault(u => u.UserName == userName && u.Password == password);
            if (user == null)
            {
                ViewBag.Message = "Kullanıcı adı veya şifre yanlış.";
                return View();
            }
            Session["Kullanici"] = user;
            return RedirectToAction("Index", "Home");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
