/*
 * Renders a static Files page for a buyer: a breadcrumb, a card header and a Syncfusion file
 * manager whose operations go to a server endpoint. BuildRenderTree opens six nested elements,
 * mounts SfFileManager inside the innermost one, then closes them all in reverse order. A list of
 * two sample appointments is built whenever the component is created.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Syncfusion.Blazor.FileManager;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers;

[Route("/Templates/Buyers/FileManager")]
public class FileManager : ComponentBase
{
    /// <summary>
    /// A scheduled item with a subject and start and end times.
    /// </summary>
    public class AppointmentData
    {
        public int Id { get; set; }
        public string Subject { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }

    private DateTime CurrentDate = DateTime.UtcNow;

    /// <summary>
    /// Built anew for each component instance. The first entry reads DateTime.UtcNow separately for
    /// its start and end, so it spans one hour from creation. The second is a fixed two-hour slot
    /// with DateTimeKind.Unspecified, unlike the UTC first entry.
    /// </summary>
    public List<AppointmentData> DataSource = new List<AppointmentData>
    {
        new()
        {
            Id = 1,
            Subject = "Visita em Seixal, Amora",
            StartTime = DateTime.UtcNow,
            EndTime = DateTime.UtcNow.AddHours(1)
        },
        new()
        {
            Id = 2,
            Subject = "Visita em Seixal, Amora",
            StartTime = new DateTime(2021, 3, 15, 10, 0, 0),
            EndTime = new DateTime(2021, 3, 15, 12, 0, 0)
        }
    };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The six CloseElement calls after the component close these sections and divs from the
        // innermost outward.
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "card--center card--xl");
        builder.AddMarkupContent(2,
            "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Compradores</a></span>\r\n"
            + "            <span class=\"page-breadcrumb__item\"><a href=\"/theme\">724005</a></span></div></section>\r\n    ");
        builder.OpenElement(3, "section");
        builder.AddAttribute(4, "class", "card");
        builder.AddMarkupContent(5,
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>\r\n"
            + "            <div class=\"text-center header-center\"><h1 class=\"page-title\">Ficheiros</h1></div>\r\n"
            + "            <div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>\r\n"
            + "        <div></div>\r\n        ");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "card__body");
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "card__content");
        builder.OpenElement(10, "section");
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "file-manager-content");
        // FileManagerDirectoryContent is the item type the file manager exchanges with the
        // endpoint.
        builder.OpenComponent<SfFileManager<FileManagerDirectoryContent>>(13);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(settingsBuilder =>
        {
            settingsBuilder.OpenComponent<FileManagerAjaxSettings>(15);
            // The file manager sends its file operation requests to this relative URL on the same
            // host.
            settingsBuilder.AddAttribute(16, "Url", "/api/SampleData/FileOperations");
            settingsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
