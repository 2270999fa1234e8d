// Namespaces the template and theme pages import (ThemePage, ThemeFormsControl, BankComparative, AuthorizationPage,
// ProposalAccepted, ProposalList, PropertyDetail) without using any type from them: the module code that filled
// them is not in this repository. Declared here so those imports resolve; modules that add types join them.
namespace Valratra.Meldavo.SharedModel.Authentication { }
namespace Valratra.Meldavo.SharedModel.ResponseModels { }
namespace Valratra.Meldavo.CRM.Sellers.Components { }
namespace Valratra.Meldavo.CRM.Sellers.Services { }
namespace Valratra.Meldavo.CRM.Sellers.View.Sellers.Prospect { }
namespace Valratra.Meldavo.CRM.MortgageBrokers.Models { }
namespace Valratra.Meldavo.CRM.MortgageBrokers.Components { }
namespace Valratra.Meldavo.CRM.Management.Models { }
namespace Valratra.Meldavo.CRM.Management.Components { }
namespace Valratra.Meldavo.CRM.Buyers.Models { }
namespace Valratra.Meldavo.CRM.Buyers.Validations { }
namespace Valratra.Meldavo.CRM.Buyers.Dtos { }
namespace Valratra.Meldavo.CRM.Buyers.Services { }
namespace Valratra.Meldavo.CRM.Proposals.Models { }
namespace Valratra.Meldavo.CRM.Marketing.Components { }
namespace Valratra.Meldavo.CRM.Shared.Services { }
namespace Valratra.Meldavo.CRM.Shared.Common { }
namespace Valratra.Meldavo.CRM.Services.Api.Sellers { }
namespace Valratra.Meldavo.CRM.Ranking.Models { }
namespace Valratra.Meldavo.CRM.Ranking.Dtos { }
namespace Valratra.Meldavo.CRM.Ranking.Components { }
namespace Valratra.Meldavo.CRM.MoneyLaundering.Components { }
