/*
 * Renders a loading placeholder for a property listing, either as a grid card or as a list row,
 * depending on the Type parameter. Each shape is a fixed HTML string of shimmering grey blocks
 * standing in for the image, reference, title, description, price and detail icons.
 * BuildRenderTree writes at most one of these strings per render, as a single raw-markup frame, so
 * no listing data is ever shown.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.SharedModel.Models.Listing;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Components;

/// <summary>
/// Overrides BuildRenderTree in C# instead of using a Razor template, so the whole output comes
/// from one AddMarkupContent call.
/// </summary>
public class MlsSkeleton : ComponentBase
{
    /// <summary>
    /// The outer div carries its own Bootstrap column classes, so a parent must place each card
    /// inside a row. In the 12-column grid, col-6 gives two cards per row on small screens,
    /// col-md-4 gives three from the medium breakpoint, and col-lg-3 gives four from the large one.
    /// </summary>
    private const string CardMarkup =
        "<div class=\"col-6 col-md-4 col-lg-3 mb-4\"><div class=\"mls-property-card skeleton\"><div class=\"mls-property-card__img\"><div class=\"e-skeleton e-skeleton-rectangle e-shimmer-fade\" style=\"width: 100%; height: 170px;\"></div>\r\n\r\n" +
        "            <div class=\"badge e-skeleton e-skeleton-text e-shimmer-pulse\" style=\"width: 100px; height: 20px;\"><span></span></div></div>\r\n\r\n" +
        "        <div class=\"mls-property-card__info\"><div class=\"mls-property-card__info-ref\"><div class=\"e-skeleton e-skeleton-text e-shimmer-pulse\" style=\"width: 100px; height: 10px;\"></div></div>\r\n\r\n" +
        "            <a href=\"#\"><div class=\"my-1\"><div class=\"text-xs weight-semibold color-dark-grey\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 100px; height: 15px;\"></div></div>\r\n" +
        "                    <div class=\"text-sm weight-normal color-medium-grey mls-property-card__info-description\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 100%; height: 20px;\"></div>\r\n" +
        "                        <div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 50%; height: 20px;\"></div></div></div>\r\n" +
        "                <div><div class=\"mls-property-card__info-price text-lg weight-bold color-crm-primary\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 150px; height: 25px;\"></div>\r\n" +
        "                        <div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 50px; height: 20px;\"></div></div>\r\n" +
        "                    <div class=\"text-xxs color-crm-primary weight-medium pb-1\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 120px; height: 12px;\"></div></div>\r\n" +
        "                    <div class=\"mls-property-card__info-details d-flex color-dark-grey my-2\"><div class=\"detail-item mr-3\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                            <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px;\"></div></div>\r\n" +
        "                        <div class=\"detail-item mr-3\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                            <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px;\"></div></div>\r\n" +
        "                        <div class=\"detail-item\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                            <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px;\"></div></div></div>\r\n\r\n" +
        "                    <div class=\"text-xxs weight-medium color-dark-grey\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 120px; height: 12px;\"></div></div></div></a></div></div></div>";

    /// <summary>
    /// The list row is split by the justify-content-between flex wrapper. The left side holds three
    /// text bars and three pairs of 20px squares. The right side holds a price bar with a smaller
    /// line under it. It has no column classes, so rows stack at full width.
    /// </summary>
    private const string ListMarkup =
        "<div class=\"mls-property-list\"><div class=\"d-flex justify-content-between align-items-center py-2\"><div class=\"d-flex justify-content-between w-100\"><a href=\"#\"><div class=\"my-1\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 100px; height: 12px;\"></div>\r\n" +
        "                        <div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 228px; height: 14px;\"></div>\r\n" +
        "                         <div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 80%; height: 14px;\"></div></div>\r\n" +
        "                    <div><div class=\"mls-property-list__info-details d-flex color-dark-grey my-2\"><div class=\"detail-item mr-3\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                               <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div></div>\r\n" +
        "                            <div class=\"detail-item mr-3\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                               <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div></div>\r\n" +
        "                            <div class=\"detail-item\"><div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div>\r\n" +
        "                               <div class=\"e-skeleton e-skeleton-square e-shimmer-wave\" style=\"width: 20px; height: 20px\"></div></div></div></div></a> \r\n" +
        "                <div><div class=\"mls-property-card__info-price text-base weight-bold color-crm-primary\"><div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 88px; height: 20px;\"></div></div>\r\n" +
        "                    <div class=\"e-skeleton e-skeleton-text e-shimmer-wave\" style=\"width: 100px; height: 12px;\"></div></div></div></div></div>";

    [Parameter]
    public MlsList Item { get; set; }

    [Parameter]
    public string Type { get; set; } = "card";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // String == is an ordinal, case-sensitive comparison, so the parent has to pass the
        // lowercase spelling.
        if (Type == "card")
        {
            // AddMarkupContent inserts the string as raw HTML without encoding it. That is why the
            // skeleton can be a single constant rather than a tree of builder calls. The return
            // skips the list check after a card has been written.
            builder.AddMarkupContent(0, CardMarkup);
            return;
        }

        if (Type == "list")
        {
            // Sequence number 1 differs from the card branch's 0, so the renderer's diff treats
            // the two branches as distinct frames when Type changes between renders.
            builder.AddMarkupContent(1, ListMarkup);
        }
    }
}
