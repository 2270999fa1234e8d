// Marker classes of the string localizers: a key without a resource shows the key itself.

namespace Valratra.Meldavo.CRM.Resources.Casafari
{
    /// <summary>
    /// Each empty class is only a type argument for IStringLocalizer; its full name, namespace
    /// included, selects the resource it reads, so moving or renaming one makes its keys show as
    /// themselves.
    /// </summary>
    public class Casafari { }
}

namespace Valratra.Meldavo.CRM.Resources.ClosingReport
{
    public class PendingClosingReport { }
}

namespace Valratra.Meldavo.CRM.Resources.Contacts
{
    public class Contacts { }
}

namespace Valratra.Meldavo.CRM.Resources.GenericImporter
{
    public class Index { }
}

namespace Valratra.Meldavo.CRM.Resources.Home
{
    public class Calendar { }
    public class FeedPost { }
    public class Shortcuts { }
}

namespace Valratra.Meldavo.CRM.Resources.Listing
{
    /// <summary>
    /// Same names in different namespaces are separate localizers: Listing.Index and
    /// GenericImporter.Index read different resources.
    /// </summary>
    public class Index { }
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.Marketplace
{
    public class MarketplaceList { }
}

namespace Valratra.Meldavo.CRM.Resources.Marketplace.Adene
{
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.Marketplace.Catastro
{
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.Marketplace.Norravex
{
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.Marketplace.Tickets
{
    public class Checkout { }
    /// <summary>
    /// TicketFormValidator takes IStringLocalizer of Events, so its TicketForm keys are read
    /// through this class.
    /// </summary>
    public class Events { }
}

namespace Valratra.Meldavo.CRM.Resources.Match
{
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.MortgageBrokers
{
    public class MortgageBrokersLocalizationMenu { }
}

namespace Valratra.Meldavo.CRM.Resources.Proposal
{
    public class List { }
}

namespace Valratra.Meldavo.CRM.Resources.Prospect
{
    public class DownloadImages { }
    public class VisibilityException { }
}

namespace Valratra.Meldavo.CRM.Resources.Ranking
{
    public class Goal { }
}

namespace Valratra.Meldavo.CRM.Resources.Shared
{
    public class Breadcrumb { }
}

namespace Valratra.Meldavo.CRM.Resources.Transactions
{
    public class PendingTransaction { }
}

namespace Valratra.Meldavo.CRM.Resources.University
{
    public class MissingCREATE21 { }
}

namespace Valratra.Meldavo.CRM.Shared.Resources
{
    /// <summary>
    /// This one lives under Shared.Resources rather than Resources, so its resource path differs
    /// from every other class here.
    /// </summary>
    public class SharedString { }
}
