/*
 * Serves the public site pages. Each action reads only active rows through one shared Entity
 * Framework context and passes them to a view or partial view. Commentlist saves a posted comment
 * and then returns the refreshed list, and CommentCount returns the comment count as JSON. Apiler
 * downloads weather and market JSON from URLs in app settings. The context lives as long as the
 * controller and is released in Dispose.
 */
using SelsaVik.Models;
using SelsaVik.Models.ApiModel;
using SelsaVik.Models.ViewModel;
using Newtonsoft.Json;
using PagedList;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace SelsaVik.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// One context per controller instance, shared by every action and disposed when the
        /// controller is disposed.
        /// </summary>
        MyBlogContext db = new MyBlogContext();
        public ActionResult Index()
        {
            IndexViewModel indexViewModel = new IndexViewModel();
            indexViewModel.Sliders = db.Sliders.Where(u => u.IsActive == true).ToList();
            indexViewModel.Services = db.Services.Where(u => u.IsActive == true).ToList();
            indexViewModel.Blogs = db.Blogs.Where(u => u.IsActive == true).ToList();
            indexViewModel.WorkStyles = db.WorkStyles.Where(u => u.IsActive == true).ToList();
            return View(indexViewModel);
        }

        public ActionResult About()
        {
            List<Abouts> abouts = db.Abouts.Where(u => u.IsActive == true).ToList();

            return View(abouts);
        }
        public ActionResult Services()
        {
            List<Services> services = db.Services.Where(u => u.IsActive == true).ToList();

            return View(services);
        }
        public ActionResult Portfolio()
        {
            PortfolioViewModel portfolioViewModel = new PortfolioViewModel();
            portfolioViewModel.Portfolios = db.Portfolios.Where(u => u.IsActive == true).ToList();
            portfolioViewModel.Tags = db.Tags.Where(u => u.IsActive == true).ToList();
            return View(portfolioViewModel);
        }

        public ActionResult Blog(int? pageNumber)
        {
            BlogsViewModel bvm = new BlogsViewModel();
            // A null, zero or negative page number falls back to page 1, so ToPagedList never gets
            // a page below 1.
            if (pageNumber == null || pageNumber <= 1) // 1 inci sayfada isek
            {
                ViewBag.Page = 1;
                // ToList loads every active blog before paging, so pages are cut in memory, 4 to a
                // page; for example, page 3 holds items 9 to 12.
                bvm.Blogs = db.Blogs.Where(u => u.IsActive == true).ToList().ToPagedList(1, 4);
                bvm.Tags = db.Tags.Where(u => u.IsActive == true).ToList();

            }
            else
            {
                ViewBag.Page = pageNumber;
                bvm.Blogs = db.Blogs.Where(u => u.IsActive == true).ToList().ToPagedList(pageNumber.Value, 4);
                bvm.Tags = db.Tags.Where(u => u.IsActive == true).ToList();

            }

            return View(bvm);
        }

        public PartialViewResult BlogList(int id)
        {
            List<Blogs> blogList = db.Blogs.Where(u => u.IsActive == true).ToList();
            // An id of 0 means no tag filter, so every active blog is returned.
            if (id == 0)
            {
                return PartialView("_BlogList", blogList);
            }

            // Keeps only active blogs linked to the tag whose TagId equals id; an unknown id gives
            // an empty list.
            List<Blogs> tBlogs = db.Blogs.Where(q => q.IsActive == true && q.Tags.Any(x => x.TagId == id)).ToList();

            return PartialView("_BlogList", tBlogs);
        }

        public ActionResult BlogDetails(int id)
        {
            var model = db.Blogs.Find(id);
            return View(model);
        }

        /// <summary>
        /// When commentId is given it is stored in IsReply; otherwise IsReply keeps the int default
        /// of 0.
        /// </summary>
        public PartialViewResult Commentlist(int blogId, string name, string comment, int? commentId)
        {
            Comments comments = new Comments();
            comments.BlogId = blogId;

            if (commentId != null)
            {
                comments.IsReply = commentId.Value;
            }
            comments.GuestName = name;
            comments.IsActive = true;
            comments.Comment = comment;
            comments.RegisterDate = DateTime.Now;
            db.Comments.Add(comments);
            db.SaveChanges();

            // This query runs after SaveChanges, so the returned list already includes the comment
            // just added.
            List<Comments> commentList = db.Comments.Where(u => u.IsActive == true && u.BlogId == blogId).ToList();



            return PartialView("_CommentList", commentList);
        }

        public ActionResult CommentCount(int blogId)
        {

            int count = db.Comments.Where(u => u.IsActive == true && u.BlogId == blogId).Count();

            // AllowGet lets this count be requested with an HTTP GET.
            return Json(count, JsonRequestBehavior.AllowGet);
        }

        public ActionResult NftPage()
        {

            return View();
        }

        public ActionResult Apiler()
        {
            // Both downloads run synchronously one after the other, and an exception from either
            // leaves this action.
            var hd= HavaDurumuGetir();
            var coin = CoinBase();
            ApiViewModel apiModel = new ApiViewModel();
            apiModel.Weathers = hd.weather.ToList();
            apiModel.markets = coin.Markets.ToList();
            // The city name shown by the view comes from the weather response's name field.
            ViewBag.City = hd.name;
            return View(apiModel);
        }

        public HavaDurumuApi HavaDurumuGetir()
        {
            using(WebClient web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                string response = web.DownloadString(ConfigurationManager.AppSettings["WeatherApi"]);
                HavaDurumuApi model = JsonConvert.DeserializeObject<HavaDurumuApi>(response);
                // Only the first weather entry's icon code is turned into a full image URL; any
                // other entries keep the raw code.
                model.weather[0].icon = "http://openweathermap.org/img/w/"+model.weather[0].icon+".png";
                return model;
            }
        }
        
        public Coin CoinBase()
        {
            using(WebClient web=new WebClient())
            {
                web.Encoding = Encoding.UTF8;

                // The endpoint comes from the CoinApi app setting, and the response is
                // deserialized whole into Coin.
                string response = web.DownloadString(ConfigurationManager.AppSettings["CoinApi"]);
                Coin model = JsonConvert.DeserializeObject<Coin>(response);

                return model;
            }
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
