// Stand-in for the sign-in: puts the user into the session.
using System.Web.Mvc;

namespace SmartForm.Controllers
{
    public class SignInController : Controller
    {
        [Route("signin")]
        public ActionResult Index(string nik, int no_id)
        {
            Session["nik"] = nik;
            Session["no_id"] = no_id;
            return Content(nik);
        }
    }
}
