/*
 * Shows a social post's images and tracks which one is selected through the ActiveIndex flag on
 * each image rather than a separate index field. A click selects an image and opens the modal, and
 * the previous and next handlers then move the selection by one place. Each change clears every
 * flag before setting one.
 */
using Valratra.Meldavo.CRM.Model.ViewModels.Social;

namespace Valratra.Meldavo.CRM.Pages.Home.Components
{
    public partial class Gallery
    {
        [Parameter]
        public bool AllowClick { get; set; } = true;
        [Parameter]
        public SocialPost_ViewModel Model { get; set; }
        public bool ShowModal { get; set; }
        public bool Loading { get; set; }
        public bool Loaded { get; set; }

        protected override async Task OnInitializedAsync()
        {
            Loading = true;

            Loaded = true;
            Loading = false;
        }

        void OnGalleryClick(int idx)
        {
            // When clicks are disabled, neither the selection nor the modal state changes.
            if (!AllowClick) return;

            foreach(var image in Model.Images)
            {
                image.ActiveIndex = false;
            }

            Model.Images.ElementAt(idx).ActiveIndex = true;

            StateHasChanged();

            ShowModal = true;
        }

        void OnPrevClick()
        {
            var active = Model.Images.Where(x => x.ActiveIndex).FirstOrDefault();
            // If the first image is active, previousIndex is -1, so nothing changes and the
            // selection does not wrap.
            var previousIndex = Model.Images.IndexOf(active) - 1;
            if (previousIndex > -1)
            {
                foreach (var image in Model.Images)
                {
                    image.ActiveIndex = false;
                }

                Model.Images.ElementAt(previousIndex).ActiveIndex = true;

                StateHasChanged();
            }
        }

        void OnNextClick()
        {
            var active = Model.Images.Where(x => x.ActiveIndex).FirstOrDefault();
            var nextIndex = Model.Images.IndexOf(active) + 1;
            // With three images and the last one active, nextIndex is 3, which exceeds 2, so the
            // selection stays put.
            if (nextIndex <= (Model.Images.Count() - 1))
            {
                foreach (var image in Model.Images)
                {
                    image.ActiveIndex = false;
                }

                Model.Images.ElementAt(nextIndex).ActiveIndex = true;

                StateHasChanged();
            }
        }

        /// <summary>
        /// Accepts only absolute URLs whose scheme is http or https; relative paths fail TryCreate.
        /// </summary>
        private static bool IsEmbeddableVideoUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp);
        }

        [Inject]
        private IStringLocalizer<Resources.Home.FeedPost> Loc { get; set; }
    }
}
