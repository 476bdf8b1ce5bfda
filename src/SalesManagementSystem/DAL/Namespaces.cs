// Four view models import these namespaces; they hold no types of their own.
namespace SalesManagementSystem.DAL.DataModel
{
}

namespace SalesManagementSystem.DAL.CustomModel
{
}
