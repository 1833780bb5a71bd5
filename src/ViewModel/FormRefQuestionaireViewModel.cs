/*
 * One question row built from a Question element's attributes.
 */
namespace ItServiceV1.ViewModel.SmartForm
{
    public class FormRefQuestionaireViewModel
    {
        public int Id { get; set; }
        public string GroupName { get; set; }
        public string Question { get; set; }
    }
}
