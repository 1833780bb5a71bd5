/*
 * Reads records from the App_Data SmartForm.xml file. Elements of a given name under the root are
 * filtered by a caller's predicate, and each element's attributes become a name-to-value map that
 * is converted into the target type. GetQuestionaire uses this to fetch one group's questions.
 */
using RalrarexCoreV2.Extension;
using ItServiceV1.ViewModel.SmartForm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace ItServiceV1.Service.SmartForm
{
    public class RefQuestionaireService
    {
        public static ResultModel<List<T>> Read<T>(string name, Func<XElement, bool> where)
        {
            // The file is reloaded on every call, and every attribute value is passed as a string.
            var data = XElement.Load(HostingEnvironment.MapPath("~/App_Data/SmartForm.xml")).Elements(name)
                .Where(where).Select(e => new JavaScriptSerializer().ConvertToType<T>(
                    e.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value)));
            return new ResultModel<List<T>> { Status = true, Data = data.ToList() };
        }

        public ResultModel<List<FormRefQuestionaireViewModel>> GetQuestionaire(string groupName)
        {
            var result = Read<FormRefQuestionaireViewModel>("Question", q => (string)q.Attribute("GroupName") == groupName);
            // Read always reports success, so an empty match is turned into a failure here.
            result.Status = result.Data.Any();
            result.Message = result.Status ? null : "No such group";
            return result;
        }
    }
}
