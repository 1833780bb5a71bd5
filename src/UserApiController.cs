/*
 * Serves menu data as JSON under api/form/user. Top-level menus are looked up for the user named
 * by session values, and child menus by a menu id. Each action passes its inputs straight to the
 * service and returns the result model unchanged.
 */
using RalrarexCoreV2.Extension;
using ItServiceV1.Service.SmartForm;
using ItServiceV1.ViewModel.SmartForm;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace SmartForm.Controllers.Api
{
    [RoutePrefix("api/form/user")]
    public class UserApiController : Controller
    {
        private UserService _svc;

        public UserApiController()
        {
            _svc = new UserService();
        }

        public UserApiController(UserService svc)
        {
            _svc = svc;
        }

        [Route("get/menu")]
        public ActionResult GetParentMenu(string id)
        {
            // A missing "nik" session entry gives null here rather than throwing.
            var nik = Session["nik"]?.ToString();
            // Convert.ToInt32 turns a missing "no_id" entry into 0, but a value that is not
            // numeric throws.
            var org_id = Convert.ToInt32(Session["no_id"]);
            ResultModel<List<MenuMasterViewModel>> result = _svc.GetParent(nik, org_id, id);
            return new JsonResult()
            {
                Data = result,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet,
                MaxJsonLength = int.MaxValue
            };
        }

        [Route("get/menu/child")]
        public ActionResult GetChildMenu(int? menuId)
        {
            // A null menuId is passed on as it is, and child menus use no session data.
            ResultModel<List<MenuMasterViewModel>> result = _svc.GetChild(menuId);
            return new JsonResult()
            {
                Data = result,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet,
                MaxJsonLength = int.MaxValue
            };
        }
    }
}
