using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMUser
    {
        SalesManagementEntities db;
        public SelectList QuestionList;
        public SelectList IDTypeList;
        public SelectList EnterpriceNameList;
        public long UserEntityID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNo { get; set; }
        public string EmailId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public long SecurityQuestionEntityId { get; set; }
        public string Answer { get; set; }
        public string IDType { get; set; }
        public string TanenatID { get; set; }
        public VMUser()
        {
            // Every new instance opens its own database context.
            db = new SalesManagementEntities();

            // Only questions that are active and not deleted are listed. Each item's value is the
            // question's SecurityQuestionEntityId, so a posted choice binds to SecurityQuestionEntityId.
            QuestionList = new SelectList(db.SecurityQuestions.Where(s => s.IsActive == true && s.IsDelete == false).ToList(), "SecurityQuestionEntityId", "SecurityQuestion1");
        }
    }
}
