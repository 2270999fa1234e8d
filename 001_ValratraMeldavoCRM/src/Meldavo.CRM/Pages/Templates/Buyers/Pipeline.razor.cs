/*
 * Renders the buyers and tenants pipeline: a collapsible breadcrumb with four navigation tiles,
 * then a card holding a Syncfusion Kanban board. The board reads the Tasks field and places each
 * entry in a column whose key list contains that entry's Status string. Column headers and card
 * bodies come from fixed markup templates, so the amounts and card text shown do not depend on the
 * task data. The build order matters: the card div and pipeline-content div are opened first, the
 * Kanban component is rendered only when Tasks is non-empty, and both divs are closed afterwards
 * on every path.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Kanban;
using System.Collections.Generic;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    /// <summary>
    /// Makes the component routable at this fixed path, with no route parameters.
    /// </summary>
    [Route("/Templates/Buyers/Pipeline")]
    public class Pipeline : ComponentBase
    {
        /// <summary>
        /// Sequence numbers 0 to 11 belong to this builder, while the nested fragments below number
        /// their own frames. Each number identifies a source position for the renderer's diff.
        /// Numbers must stay constant literals, and a new element needs a new number rather than a
        /// reused one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Static breadcrumb and tile bar emitted as raw HTML. The collapse toggle works
            // through its data-toggle and aria-controls attributes pointing at "collapseExample",
            // not through Blazor events. The "show" class makes the tile area start expanded.
            builder.AddMarkupContent(0,
                "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a data-toggle=\"collapse\" href=\"#collapseExample\" role=\"button\" aria-expanded=\"false\" aria-controls=\"collapseExample\"><i class=\"fas fa-th-large mr-1\"></i>Compradores e Inquilinos</a></span></div>\r\n" +
                "    <div class=\"collapse show\" id=\"collapseExample\"><div class=\"d-flex flex-wrap justify-content-center area-btn-group my-2\"><a class=\"d-flex flex-column btn align-items-center radius-4px\"><small>Pipeline</small>\r\n" +
                "                <i class=\"fad fa-house-user\"></i></a>\r\n" +
                "            <a class=\"d-flex flex-column btn align-items-center radius-4px\"><small>Prospeções</small>\r\n" +
                "                <i class=\"fad fa-hands-usd\"></i></a>\r\n" +
                "            <a class=\"d-flex flex-column btn align-items-center radius-4px\"><small>Visitas</small>\r\n" +
                "                <i class=\"fad fa-university\"></i></a>\r\n" +
                "            <a class=\"d-flex flex-column btn align-items-center radius-4px\"><small>Propostas</small>\r\n" +
                "                <i class=\"fad fa-home-lg-alt\"></i></a></div></div></section>\r\n\r\n");
            // The outer card div opened here stays open until the second CloseElement at the end
            // of the method.
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "card");
            // Header markup sits inside the card div, so it must come after the class attribute.
            // Attributes have to be added before any child content of an element.
            builder.AddMarkupContent(3,
                "<div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>\r\n" +
                "        <div class=\"text-center header-center\"><h1 class=\"page-title\">Pipeline</h1></div>\r\n" +
                "        <div class=\"header-right\"></div></div>\r\n" +
                "    <div></div>\r\n\r\n\r\n    ");
            // The inner container that wraps the board. It is closed by the first CloseElement at
            // the end of the method.
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "pipeline-content");
            // Guards the board: if Tasks is replaced with null or an empty list, this container
            // renders empty and no Kanban component is created. Tasks is a public field rather
            // than a parameter, so only code holding this instance can change it.
            if (Tasks != null && Tasks.Count > 0)
            {
                // The Kanban is generic over TasksModel, so field names passed as strings below
                // must match that class's property names.
                builder.OpenComponent<SfKanban<TasksModel>>(6);
                builder.AddAttribute(7, "CssClass", "pipeline-height");
                // The board groups cards by each item's Status value. For example, "Task 1" has
                // Status "Open", which appears in the KeyField list of the "Prospecto" column, so
                // it is shown there together with the other four "Open" entries.
                builder.AddAttribute(8, "KeyField", "Status");
                // Hands the Tasks list to the board as its data source.
                builder.AddAttribute(9, "DataSource", (IEnumerable<TasksModel>)Tasks);
                // Dragging is turned off at board level, and the swimlane settings below repeat
                // it, so cards cannot be moved between columns.
                builder.AddAttribute(10, "AllowDragAndDrop", false);
                // The nested settings components are declared inside this ChildContent fragment.
                // The fragment gets its own builder, here named kanban, and its frames are
                // numbered from 12 onward.
                builder.AddAttribute(11, "ChildContent", (RenderFragment)(kanban =>
                {
                    kanban.OpenComponent<KanbanSwimlaneSettings>(12);
                    kanban.AddAttribute(13, "AllowDragAndDrop", false);
                    kanban.CloseComponent();
                    kanban.AddMarkupContent(14, "\r\n                ");
                    // KanbanColumns receives its column definitions through a second nested
                    // fragment, so its six KanbanColumn children are built by the columns builder.
                    kanban.OpenComponent<KanbanColumns>(15);
                    kanban.AddAttribute(16, "ChildContent", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<KanbanColumn>(17);
                        columns.AddAttribute(18, "HeaderText", "Prospecto");
                        // Each column lists the Status strings it accepts. This one takes only
                        // "Open".
                        columns.AddAttribute(19, "KeyField", new List<string> { "Open" });
                        // The template ignores its KanbanColumn context and emits fixed header
                        // markup. The visible title is typed inside the markup again, so changing
                        // HeaderText alone does not change what the header shows.
                        columns.AddAttribute(20, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(21, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Prospecto</div>\r\n                                    <div class=\"e-item-description\">Negócios dos últimos 7 dias por qualificar</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(22, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(23);
                        columns.AddAttribute(24, "HeaderText", "Cliente");
                        // Entries with Status "InProgress" land here. In the sample data these are
                        // Tasks 2, 4, 10 and 20.
                        columns.AddAttribute(25, "KeyField", new List<string> { "InProgress" });
                        // The "63.250€" amount is literal text and is not summed from the cards in
                        // this column.
                        columns.AddAttribute(26, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(27, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Cliente</div>\r\n                                    <div>63.250€</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(28, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(29);
                        columns.AddAttribute(30, "HeaderText", "Com visita marcada");
                        // This column accepts the key "Testing", which in the sample data belongs
                        // to Tasks 23 to 27.
                        columns.AddAttribute(31, "KeyField", new List<string> { "Testing" });
                        // The amount is fixed text, as in the other column templates.
                        columns.AddAttribute(32, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(33, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Com visita marcada</div>\r\n                                    <div>61.000€</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(34, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(35);
                        columns.AddAttribute(36, "HeaderText", "Proposta em negociação");
                        // The key "Close" is also listed by the next three columns, so four
                        // columns name the same status string.
                        columns.AddAttribute(37, "KeyField", new List<string> { "Close" });
                        columns.AddAttribute(38, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(39, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Proposta em negociação</div>\r\n                                    <div>61.000€</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(40, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(41);
                        columns.AddAttribute(42, "HeaderText", "CPCV agendado");
                        columns.AddAttribute(43, "KeyField", new List<string> { "Close" });
                        // The header template is a fixed string and does not read the column
                        // context.
                        columns.AddAttribute(44, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(45, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">CPCV agendado</div>\r\n                                    <div>61.000€</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(46, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(47);
                        columns.AddAttribute(48, "HeaderText", "Escritura agendada");
                        columns.AddAttribute(49, "KeyField", new List<string> { "Close" });
                        columns.AddAttribute(50, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(51, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Escritura agendada</div>\r\n                                    <div>61.000€</div></div></div>")));
                        columns.CloseComponent();
                        columns.AddMarkupContent(52, "\r\n                    ");

                        columns.OpenComponent<KanbanColumn>(53);
                        columns.AddAttribute(54, "HeaderText", "Cliente para a vida");
                        columns.AddAttribute(55, "KeyField", new List<string> { "Close" });
                        // The last column template again repeats its title and a fixed amount
                        // inside the markup.
                        columns.AddAttribute(56, "Template", (RenderFragment<KanbanColumn>)(context => header =>
                            header.AddMarkupContent(57, "<div class=\"e-header-wrap\"><div class=\"e-header-title\"><div class=\"e-header-text\">Cliente para a vida</div>\r\n                                    <div>61.000€</div></div></div>")));
                        // Closing this final column completes the columns fragment. KanbanColumns
                        // itself is closed on the kanban builder right after.
                        columns.CloseComponent();
                    }));
                    // Closes KanbanColumns before the card settings are opened, which keeps the
                    // two settings components as siblings inside the board's child content.
                    kanban.CloseComponent();
                    kanban.AddMarkupContent(58, "\r\n\r\n\r\n\r\n\r\n\r\n                ");
                    kanban.OpenComponent<KanbanCardSettings>(59);
                    // Names the properties the board reads for the card header and card content by
                    // default. For the first entry, Id gives the header "Task 1".
                    kanban.AddAttribute(60, "HeaderField", "Id");
                    kanban.AddAttribute(61, "ContentField", "Description");
                    // The card template receives each data item as an object context but never
                    // reads it. As a result, every card shows the same image, title, amount and
                    // arrow, whatever task it represents. Showing real values means casting
                    // context to TasksModel and building the markup from its properties.
                    kanban.AddAttribute(62, "Template", (RenderFragment<object>)(context => card =>
                        card.AddMarkupContent(63,
                            "<div class=\"card-template p-0\"><a href=\"#\"><div class=\"row card-template-table m-0\"><div class=\"col-10 p-0 pl-1\"><div class=\"row\"><div class=\"col-12\"><div class=\"d-flex\"><img class=\"agent-micro-img\" src=\"https://cdn.example/assets/images/agent-photo.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80\" alt=\"Rui Costa\">\r\n" +
                            "                                                    \r\n" +
                            "                                                    <p class=\"my-auto ml-2\">Negócio Exemplo</p></div></div></div>\r\n" +
                            "                                        <div class=\"row\"><div class=\"col-12 d-flex\"><p><small>2.000€</small></p>\r\n" +
                            "                                                <p class=\"ml-2\"><small>Lorem Ipsum</small></p></div></div></div>\r\n" +
                            "                                    <div class=\"col-2 p-0 text-center my-auto\"><i class=\"fal fa-arrow-circle-right text-danger\"></i></div></div></a></div>")));
                    // Closes KanbanCardSettings, which ends the board's child content.
                    kanban.CloseComponent();
                }));
                // Closes the SfKanban component opened inside the guard. It must stay within the
                // if block so that open and close calls stay paired.
                builder.CloseComponent();
            }
            // Closes the pipeline-content div. This happens outside the guard, so the element is
            // closed whether or not the board was rendered.
            builder.CloseElement();
            // Closes the outer card div opened before the header markup, which balances the two
            // OpenElement calls.
            builder.CloseElement();
        }

        /// <summary>
        /// Sample board data with 27 entries. Status values must match a column key string exactly
        /// for an entry to appear in a column. The statuses "Review" and "Validate" used here are
        /// not listed in any column's KeyField. Title, Summary and Assignee are carried on each
        /// entry, but the fixed card template does not read them.
        /// </summary>
        public List<TasksModel> Tasks = new List<TasksModel>() {
        new TasksModel(){ Id= "Task 1", Title = "BLAZ-29001", Status = "Open", Summary= "Analyze the new requirements gathered from the customer.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 2", Title = "BLAZ-29002", Status = "InProgress", Summary= "Improve application performance", Assignee = "Andrew Fuller"},
        new TasksModel(){ Id= "Task 3", Title = "BLAZ-29003", Status = "Open", Summary= "Arrange a web meeting with the customer to get new requirements.", Assignee = "Janet Leverling"},
        new TasksModel(){ Id= "Task 4", Title = "BLAZ-29004", Status = "InProgress", Summary= "Fix the issues reported in the IE browser.", Assignee = "Janet Leverling"},
        new TasksModel(){ Id= "Task 5", Title = "BLAZ-29005", Status = "Review", Summary= "Fix the issues reported by the customer.", Assignee = "Steven walker"},
        new TasksModel(){ Id= "Task 6", Title = "BLAZ-29006", Status = "Review", Summary= "Fix the issues reported in Safari browser.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 7", Title = "BLAZ-29007", Status = "Close", Summary= "Test the application in the IE browser.", Assignee = "Margaret hamilt" },
        new TasksModel(){ Id= "Task 8", Title = "BLAZ-29008", Status = "Validate", Summary= "Validate the issues reported by the customer.", Assignee = "Steven walker" },
        new TasksModel(){ Id= "Task 9", Title = "BLAZ-29009", Status = "Open", Summary= "Show the retrieved data from the server in grid control.", Assignee = "Margaret hamilt" },
        new TasksModel(){ Id= "Task 10", Title = "BLAZ-29010", Status = "InProgress", Summary= "Fix cannot open user’s default database SQL error.", Assignee = "Janet Leverling" },
        new TasksModel(){ Id= "Task 11", Title = "BLAZ-29011", Status = "Review", Summary= "Fix the issues reported in data binding.", Assignee = "Janet Leverling" },
        new TasksModel(){ Id= "Task 12", Title = "BLAZ-29012", Status = "Close", Summary= "Analyze SQL server 2008 connection.", Assignee = "Andrew Fuller" },
        new TasksModel(){ Id= "Task 13", Title = "BLAZ-29013", Status = "Validate", Summary= "Validate databinding issues.", Assignee = "Margaret hamilt" },
        new TasksModel(){ Id= "Task 14", Title = "BLAZ-29014", Status = "Close", Summary= "Analyze grid control.", Assignee = "Margaret hamilt" },
        new TasksModel(){ Id= "Task 15", Title = "BLAZ-29015", Status = "Close", Summary= "Stored procedure for initial data binding of the grid.", Assignee = "Steven walker" },
        new TasksModel(){ Id= "Task 16", Title = "BLAZ-29016", Status = "Close", Summary= "Analyze stored procedures.", Assignee = "Janet Leverling" },
        new TasksModel(){ Id= "Task 17", Title = "BLAZ-29017", Status = "Validate", Summary= "Validate editing issues.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 18", Title = "BLAZ-29018", Status = "Review", Summary= "Test editing functionality.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 19", Title = "BLAZ-29019", Status = "Open", Summary= "Enhance editing functionality.", Assignee = "Andrew Fuller" },
        new TasksModel(){ Id= "Task 20", Title = "BLAZ-29020", Status = "InProgress", Summary= "Improve the performance of the editing functionality.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 21", Title = "BLAZ-29021", Status = "Open", Summary= "Arrange web meeting with the customer to show editing demo.", Assignee = "Steven walker" },
        new TasksModel(){ Id= "Task 22", Title = "BLAZ-29022", Status = "Review", Summary= "Fix the editing issues reported by the customer.", Assignee = "Janet Leverling" },
        new TasksModel(){ Id= "Task 23", Title = "BLAZ-29023", Status = "Testing", Summary= "Fix the issues reported by the customer.", Assignee = "Steven walker" },
        new TasksModel(){ Id= "Task 24", Title = "BLAZ-29024", Status = "Testing", Summary= "Fix the issues reported in Safari browser.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 25", Title = "BLAZ-29025", Status = "Testing", Summary= "Fix the issues reported in data binding.", Assignee = "Janet Leverling" },
        new TasksModel(){ Id= "Task 26", Title = "BLAZ-29026", Status = "Testing", Summary= "Test editing functionality.", Assignee = "Nancy Davloio" },
        new TasksModel(){ Id= "Task 27", Title = "BLAZ-29027", Status = "Testing", Summary= "Test editing feature in the IE browser.", Assignee = "Janet Leverling" },
        };


        /// <summary>
        /// Class for the task Model.
        /// </summary>
        public class TasksModel
        {
            /// <summary>
            /// Id of the task.
            /// </summary>
            public string? Id { get; set; }

            /// <summary>
            /// Title of the task.
            /// </summary>
            public string? Title { get; set; }

            /// <summary>
            /// Status of the task.
            /// </summary>
            public string? Status { get; set; }

            /// <summary>
            /// Summary of the task.
            /// </summary>
            public string? Summary { get; set; }

            /// <summary>
            /// Assigned user of the task.
            /// </summary>
            public string? Assignee { get; set; }
        }
    }
}
