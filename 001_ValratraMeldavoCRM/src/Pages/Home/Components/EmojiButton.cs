/*
 * Renders a smile-icon link that toggles a dropdown grid of emoji, with one flex row for each
 * inner array of a static table. Clicking a cell invokes the parent's OnClick callback with that
 * emoji prefixed by a space. Opening and closing the menu is left to the data-toggle="dropdown"
 * attribute and client-side script, so the component keeps no open or closed state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Valratra.Meldavo.CRM.Pages.Home.Components
{
    // This component is for rendering standard emoji icons list
    public class EmojiButton : ComponentBase
    {
        /// <summary>
        /// Jagged table where each inner array becomes one rendered row, so rows may differ in
        /// length: seven entries in the first two, six in the rest.
        /// </summary>
        private static readonly string[][] EmojiRows =
        {
            new[] { "😀", "😁", "😂", "😃", "😄", "😅", "😆" },
            new[] { "😇", "😈", "😉", "😊", "😋", "😌", "😍" },
            new[] { "😎", "😏", "😐", "😑", "😒", "😒" },
            new[] { "😓", "😔", "😕", "😖", "😗", "😘" },
            new[] { "😙", "😚", "😛", "😜", "😝", "😞" },
            new[] { "😟", "😠", "😡", "😢", "😣", "😤" },
            new[] { "😥", "😦", "😧", "😨", "😩", "😪" },
            new[] { "😫", "😬", "😭", "😮", "😯", "😰" },
            new[] { "😱", "😲", "😳", "😴", "😵", "🤮" },
            new[] { "🙌", "👏", "🤝", "👍", "👎", "👊" },
            new[] { "🤞", "✌\uFE0F", "🤟", "👌", "💪", "🙏" },
        };

        /// <summary>
        /// Receives the chosen emoji with a leading space, so clicking "😀" passes " 😀" to the
        /// parent.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnClick { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "btn-group position-absolute right-0 text-center");

            builder.OpenElement(2, "a");
            builder.AddAttribute(3, "href", "");
            // Suppresses the default click so the empty href does not navigate when the toggle is
            // used.
            builder.AddEventPreventDefaultAttribute(4, "onclick", true);
            builder.AddAttribute(5, "class", "text-muted mr-2");
            builder.AddAttribute(6, "data-toggle", "dropdown");
            builder.AddAttribute(7, "aria-haspopup", "true");
            builder.AddAttribute(8, "aria-expanded", "false");
            builder.AddMarkupContent(9, "<i class=\"fa fa-smile\"></i>");
            builder.CloseElement();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "dropdown-menu dropdown-menu-right");
            // Every row and cell reuses sequence numbers 12 to 17, because the numbers are fixed
            // in source rather than computed per iteration.
            foreach (var row in EmojiRows)
            {
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "d-flex lead px-4 py-2 justify-content-between");
                foreach (var emoji in row)
                {
                    builder.OpenElement(14, "div");
                    builder.AddAttribute(15, "class", "cursor-pointer mr-2 width-20");
                    // foreach gives each iteration its own emoji variable, so each cell's lambda
                    // sends its own emoji rather than the last one in the row.
                    builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClick.InvokeAsync(" " + emoji)));
                    builder.AddContent(17, emoji);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();

            // Closes the outer btn-group div opened at sequence 0; each OpenElement needs a
            // matching CloseElement to keep the render tree well formed.
            builder.CloseElement();
        }
    }
}
