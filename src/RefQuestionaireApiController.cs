/*
 * Serves questionnaire lookups by POST at api/questionaire/get: the request's group name goes to
 * the service, and its result model is returned as JSON without changes.
 */
using RalrarexCoreV2.Extension;
using ItServiceV1.Service.SmartForm;
using ItServiceV1.ViewModel.SmartForm;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace SmartForm.Controllers.Api
{
    [RoutePrefix("api/questionaire")]
    public class RefQuestionaireApiController : Controller
    {
        private RefQuestionaireService _svc;

        public RefQuestionaireApiController()
        {
            _svc = new RefQuestionaireService();
        }

        /// <summary>
        /// Lets a caller supply the service instance in place of the one the parameterless
        /// constructor creates.
        /// </summary>
        public RefQuestionaireApiController(RefQuestionaireService svc)
        {
            _svc = svc;
        }

        [HttpPost]
        [Route("get")]
        public ActionResult Get(string groupName)
        {
            ResultModel<List<FormRefQuestionaireViewModel>> result = _svc.GetQuestionaire(groupName);
            // Setting MaxJsonLength to int.MaxValue stops a large questionnaire list from failing
            // under the serializer's default length limit.
            return new JsonResult()
            {
                Data = result,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet,
                MaxJsonLength = int.MaxValue
            };
        }
    }
}
