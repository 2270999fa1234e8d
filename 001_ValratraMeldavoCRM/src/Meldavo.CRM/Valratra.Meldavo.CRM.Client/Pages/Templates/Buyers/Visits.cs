/*
 * Renders a visits page as a card holding a breadcrumb, a header, a calendar link, a date
 * calendar, a list of visit days and a show-all link. Most of it is static HTML kept in string
 * constants and inserted as raw markup. The only live part is a Syncfusion SfCalendar whose
 * selected date is two-way bound to DropVal through the Value, ValueChanged and ValueExpression
 * attributes. BuildRenderTree opens nested section and div elements around these pieces in
 * document order and closes them in reverse, so every OpenElement must stay paired with a
 * CloseElement. The visit list does not read DropVal, so picking a date changes only the
 * calendar's own selection.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Calendars;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    /// <summary>
    /// Has no route parameters, so nothing in the page varies with the URL; the number shown in the
    /// breadcrumb is literal text.
    /// </summary>
    [Route("/Templates/Buyers/Visits")]
    public class Visits : ComponentBase
    {
        /// <summary>
        /// Added before the card section opens; the number in it is fixed text and is not bound to
        /// any component data.
        /// </summary>
        private const string BreadcrumbMarkup = @"<section class=""page-breadcrumb"">
        <div class=""mt-2 page-breadcrumb__inner"">
            <span class=""page-breadcrumb__item""><a href=""/theme"">Compradores</a></span>
            <span class=""page-breadcrumb__item""><a href=""/theme"">724005</a></span></div>
    </section>";

        /// <summary>
        /// Has empty left and right slots around the title; it becomes the first child of the card
        /// section, ahead of card__body.
        /// </summary>
        private const string HeaderMarkup = @"<div class=""card__header grid-header-page"">
            <div class=""header-left"">
                <div class=""header-left__inner"">
                </div>
            </div>
            <div class=""text-center header-center"">
                <h1 class=""page-title"">Visitas</h1>
            </div>
            <div class=""header-right"">
                <div class=""header-right__inner"">
                </div>
            </div>
        </div>";

        /// <summary>
        /// The link's href is only a fragment and no C# handler is attached, so clicking it changes
        /// only the URL fragment.
        /// </summary>
        private const string CalendarLinkMarkup = @"<div class=""text-center mb-4""><a href=""#""><span>Add this Schedule to your Google Calendar, Outlook or iCal</span></a></div>";

        /// <summary>
        /// Holds three hard-coded days: one with no visits and an add button, one with three visits
        /// and one with a single visit. Each visit shows a title with its time range, an agent
        /// photo, a property photo, a description and a reference. The dates and items are literal
        /// text, so they never follow the calendar's selection.
        /// </summary>
        private const string EventListMarkup = @"<div class=""event-list border-bottom"">
                        <div class=""event-list__day event-list__day--no-visit"">
                            <div class=""event-list__day-left"">
                                <p class=""text-center text-md-start""><strong>Sat, May 2</strong></p>
                            </div>
                            <div class=""event-list__day-right"">
                                <div class=""event-list__item"">
                                    <div class=""event-list__item-title"">
                                        <p>Nenhuma visita nesse dia</p>
                                    </div>
                                    <div class=""event-list__item-body"">
                                        <button type=""button"" class=""btn btn-primary btn--rounded""><span>Adicionar Visita</span></button>
                                    </div>
                                </div>
                            </div>
                        </div>
                        <div class=""event-list__day"">
                            <div class=""event-list__day-left"">
                                <p class=""text-center text-md-start""><strong>Mon, June 8</strong></p>
                            </div>
                            <div class=""event-list__day-right"">
                                <div class=""event-list__item"">
                                    <div class=""event-list__item-title"">
                                        <p><strong>Visita em Seixal, Amora</strong><span class=""ms-1"">(9h00 - 11h30)</span></p>
                                        <div class=""img-wrapper-round-30 ms-2"">
                                            <img src=""https://cdn.listing-images.example/assets/images/agent-photo_8029cc73-adfe-4c49-bf4d-f8153a1739ca.png?mode=crop&amp;down.colorspace=linear&amp;f.sharpen=50&amp;s.roundcorners=100&amp;bgcolor=ffffff&amp;width=100&amp;height=100""
                                                 alt>
                                        </div>
                                    </div>
                                    <div class=""event-list__item-body"">
                                        <img src=""https://cdn.listing-images.example/assets/images/rs-sm-14_12b4e702-7a02-4ab4-805e-33e823d4af6f.jpg?down.colorspace=linear&amp;f.sharpen=40&amp;w=75&amp;h=40&amp;mode=crop&amp;format=jpg&amp;quality=90"" alt
                                             class=""event-list__item-photo"">
                                        <div style=""width: calc(100% - 100px);"">
                                            <p class=""text-truncate mb-1"">T2 de Luxo com 2 wc´s, nos Jardins da Parede, na Parede (Cascais), bem perto de Lisboa, em Portugal</p>
                                            <p class=""m-0""><small>Ref: C0974-00243</small></p>
                                        </div>
                                    </div>
                                </div>
                                <div class=""event-list__item"">
                                    <div class=""event-list__item-title"">
                                        <p><strong>Visita em Montijo, Montijo e Afonsoeiro</strong><span class="" ms-1"">(14h00 - 15h00)</span></p>
                                        <div class=""img-wrapper-round-30 ms-2"">
                                            <img src=""https://cdn.listing-images.example/assets/images/agent-photo_e0596820-2fde-4e2e-944b-759be4a6a0a6.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80""
                                                 alt>
                                        </div>
                                    </div>
                                    <div class=""event-list__item-body"">
                                        <img src=""https://cdn.listing-images.example/assets/images/img-8517_da1b6c4f-6900-4410-beea-8088310c9f5c.jpg?width=560&h=429&mode=crop&scale=both&quality=85"" alt
                                             class=""event-list__item-photo"">
                                        <div style=""width: calc(100% - 100px);"">
                                            <p class=""text-truncate mb-1"">T4 Duplex na zona do Parque - Montijo</p>
                                            <p class=""m-0""><small>Ref: C0974-00733</small></p>
                                        </div>
                                    </div>
                                </div>
                                <div class=""event-list__item"">
                                    <div class=""event-list__item-title"">
                                        <p><strong>Visita em Almada, Charneca de Caparica e Sobreda, Sol e Mar</strong><span class="" ms-1"">(17h00 - 18h30)</span></p>
                                        <div class=""img-wrapper-round-30 ms-2"">
                                            <img src=""https://cdn.listing-images.example/assets/images/agent-photo_79a16fc4-787a-4f19-8ce2-f0849592f1f2.png?mode=crop&amp;down.colorspace=linear&amp;f.sharpen=50&amp;s.roundcorners=100&amp;bgcolor=ffffff&amp;width=100&amp;height=100""
                                                 alt>
                                        </div>
                                    </div>
                                    <div class=""event-list__item-body"">
                                        <img src=""https://cdn.listing-images.example/assets/images/sala1_56aa5fea-33cc-439b-99db-1a06ad58861a.jpg?down.colorspace=linear&amp;f.sharpen=40&amp;w=75&amp;h=40&amp;mode=crop&amp;format=jpg&amp;quality=90"" alt
                                             class=""event-list__item-photo"">
                                        <div style=""width: calc(100% - 100px);"">
                                            <p class=""text-truncate mb-1"">Apartamento Duplex T3+1 (Urb. Sol e Mar) Charneca da Caparica</p>
                                            <p class=""m-0""><small>Ref: C0974-00285</small></p>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                        <div class=""event-list__day"">
                            <div class=""event-list__day-left"">
                                <p class=""text-center text-md-start""><strong>Thu, July 17</strong></p>
                            </div>
                            <div class=""event-list__day-right"">
                                <div class=""event-list__item"">
                                    <div class=""event-list__item-title"">
                                        <p><strong>Visita em Lisboa, Marvila</strong><span class=""ms-1"">(9h00 - 11h30)</span></p>
                                        <div class=""img-wrapper-round-30 ms-2"">
                                            <img src=""https://cdn.listing-images.example/assets/images/agent-photo_c9489f31-2a2f-4621-a5df-22ea996599bc.png?mode=crop&amp;down.colorspace=linear&amp;f.sharpen=50&amp;s.roundcorners=100&amp;bgcolor=ffffff&amp;width=100&amp;height=100""
                                                 alt>
                                        </div>
                                    </div>
                                    <div class=""event-list__item-body"">
                                        <img src=""https://cdn.listing-images.example/assets/images/2_38fc44be-763c-4ffd-bf80-2f4a535e4917.jpg?down.colorspace=linear&amp;f.sharpen=40&amp;w=75&amp;h=40&amp;mode=crop&amp;format=jpg&amp;quality=90""
                                             alt class=""event-list__item-photo"">
                                        <div style=""width: calc(100% - 100px);"">
                                            <p class=""text-truncate mb-1"">T2 com arrecadação e parqueamento próximo do centro de Lisboa</p>
                                            <p class=""m-0""><small>Ref: C0974-00243</small></p>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>";

        /// <summary>
        /// Rendered last inside visits-content, after the event list; like the calendar link, it
        /// has no handler.
        /// </summary>
        private const string ShowAllMarkup = @"<div class=""text-center my-4""><a href=""#""><span>Show everything up to Aug 31</span></a></div>";

        public DateTime CurrentDate = DateTime.UtcNow;

        /// <summary>
        /// Nullable to match the calendar's TValue of DateTime?, which types the Value and
        /// ValueChanged attributes. It starts at local time now, so the calendar opens with today
        /// selected.
        /// </summary>
        public DateTime? DropVal { get; set; } = DateTime.Now;

        /// <summary>
        /// Sequence numbers 0 to 20 appear once each, in source order; keeping them as fixed
        /// literals lets the diff match frames across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Outermost section, closed by the last CloseElement at the end; the breadcrumb markup
            // becomes its first child, ahead of the card section.
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");
            builder.AddMarkupContent(2, BreadcrumbMarkup);

            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");
            builder.AddMarkupContent(5, HeaderMarkup);

            // card__body, card__content and visits-content are three nested divs, each closed at
            // the end in reverse order.
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__body");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "card__content");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "visits-content");
            builder.AddMarkupContent(12, CalendarLinkMarkup);

            // The calendar gets its own section, closed right after the component, so the event
            // list that follows is a sibling of that section and not a child.
            builder.OpenElement(13, "section");
            // The generic argument must be the same type as DropVal, because Value and
            // ValueChanged are assigned to parameters of type TValue; a mismatch fails when
            // parameters are set at runtime.
            builder.OpenComponent<SfCalendar<DateTime?>>(14);
            builder.AddAttribute(15, "CssClass", "mx-auto");
            // Passes the current DropVal on each render; only the ValueChanged callback below
            // carries the user's choice back into this property.
            builder.AddAttribute(16, "Value", DropVal);
            // The callback is created with this component as receiver, so after the lambda stores
            // the new date Blazor re-renders this component and the next Value matches the pick.
            // For example, choosing June 8 sets DropVal to that date, and the calendar then
            // renders with it selected.
            builder.AddAttribute(17, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, (Action<DateTime?>)(value => DropVal = value)));
            // Gives the calendar a field identifier for DropVal; this is the third attribute that
            // @bind-Value would generate alongside Value and ValueChanged.
            builder.AddAttribute(18, "ValueExpression", (Expression<Func<DateTime?>>)(() => DropVal));
            builder.CloseComponent();
            builder.CloseElement();

            // Both blocks follow the calendar's section inside visits-content, and both are
            // inserted as raw, unescaped HTML.
            builder.AddMarkupContent(19, EventListMarkup);
            builder.AddMarkupContent(20, ShowAllMarkup);

            // Closes, in order, the visits-content, card__content and card__body divs, then the
            // card section and the outer section; the count must match the five elements still
            // open.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
