/*
 * One menu entry built from a Menu element's attributes, without ParentId on top-level entries.
 */
namespace ItServiceV1.ViewModel.SmartForm
{
    public class MenuMasterViewModel
    {
        public int MenuId { get; set; }
        public int? ParentId { get; set; }
        public string MenuName { get; set; }
        public string Url { get; set; }
    }
}
