/*
 * Looks up menu entries in the shared XML file through RefQuestionaireService.Read. GetParent
 * returns one app's top-level menus for a user or organisation, and GetChild returns the entries
 * under a parent.
 */
using RalrarexCoreV2.Extension;
using ItServiceV1.ViewModel.SmartForm;
using System.Collections.Generic;

namespace ItServiceV1.Service.SmartForm
{
    public class UserService
    {
        public ResultModel<List<MenuMasterViewModel>> GetParent(string nik, int org_id, string id)
        {
            if (nik == null)
            {
                return new ResultModel<List<MenuMasterViewModel>> { Message = "Not signed in" };
            }
            // A missing OrgId casts to null and never equals org_id, so such entries match only by
            // Nik. A non-numeric OrgId makes the cast throw.
            return RefQuestionaireService.Read<MenuMasterViewModel>("Menu", m => m.Attribute("ParentId") == null
                && (string)m.Attribute("AppId") == id
                && ((string)m.Attribute("Nik") == nik || (int?)m.Attribute("OrgId") == org_id));
        }

        public ResultModel<List<MenuMasterViewModel>> GetChild(int? menuId)
        {
            if (menuId == null)
            {
                return new ResultModel<List<MenuMasterViewModel>> { Message = "menuId is required" };
            }
            // Unlike GetQuestionaire, an empty list still comes back with Status true.
            return RefQuestionaireService.Read<MenuMasterViewModel>("Menu", m => (int?)m.Attribute("ParentId") == menuId);
        }
    }
}
