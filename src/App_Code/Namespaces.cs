// The product's namespaces that the page's files import. The page uses no type from them; they are
// declared so that the using lines resolve.
namespace DravanoDataAccess { }
namespace Insproplus { }
namespace CashTest { }
namespace InsproDataAccess { }
namespace InsproTrinityAdmission { }
namespace InsproStudentProfile { }
namespace WebServices { }
namespace BalAccess { }
namespace InsprodotNetFunctions { }
namespace WebReportAdmission { }
