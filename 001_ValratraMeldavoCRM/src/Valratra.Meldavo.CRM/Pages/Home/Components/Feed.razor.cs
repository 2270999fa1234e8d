/*
 * Drives a social feed component: it pages posts in from the social service, maps them to view
 * models with AutoMapper and either replaces or extends the shown list. The same class runs a
 * create/edit modal that builds create or update requests. That modal moves roles between an
 * available grid and a selected grid, turns a pasted video link into an id and gathers uploaded
 * images. A two-step delete dialog and an emoji picker for the rich text editor share the
 * component's state. Roles are cached in CollectionOfRoles by LoadRoles, which must run before the
 * two role lists are filled from it.
 */
using AutoMapper;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.Model.ViewModels.Social;
using Valratra.Meldavo.CRM.Resources.Home;
using Valratra.Meldavo.SharedModel.Models.Social;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Social;
using Valratra.Meldavo.SharedModel.Services.Social.V1;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Popups;
using Syncfusion.Blazor.RichTextEditor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Home.Components;

public partial class Feed
{
    #region Injections
    [Inject]
    private IToastService toastService { get; set; }
    [Inject]
    private SessionUserData sessionData { get; set; }
    [Inject]
    private ISocialService socialService { get; set; }
    [Inject]
    private IStringLocalizer<FeedPost> Loc { get; set; }

    #endregion

    #region Public properties

    /// <summary>
    /// Supplied by the parent component.
    /// </summary>
    [Parameter]
    public bool IsAdmin { get; set; }
    public string CreateOrEditPostModalTitle { get; set; } = string.Empty;
    public string SavePostModalButton { get; set; } = string.Empty;
    public string ModalDisplay { get; set; } = "default";
    /// <summary>
    /// Cache of all roles; OnInitializedAsync makes it an empty list, and LoadRoles only fills it
    /// while it is empty.
    /// </summary>
    public List<SocialRole> CollectionOfRoles { get; set; }
    /// <summary>
    /// Page 1 results replace this list; later pages are appended to it.
    /// </summary>
    public List<SocialPost_ViewModel> CollectionOfPosts { get; set; } = new List<SocialPost_ViewModel>();
    /// <summary>
    /// Form model of the modal; an Id of 0 sends OnPostCreateOrEditClick down the create path, any
    /// other Id down the update path.
    /// </summary>
    public SocialPost_ViewModel ModelObject { get; set; } = new SocialPost_ViewModel();
    public bool Loading { get; set; }
    public bool Loaded { get; set; }
    public bool ShowCreateOrEditPostModal { get; set; }
    /// <summary>
    /// Null until the video field first changes; then true when the input is empty, malformed or
    /// yields no video id.
    /// </summary>
    public bool? ShowVideoUrlError { get; set; }
    /// <summary>
    /// One-based page sent to the service; TotalPages falls back to 1 when the response carries no
    /// count.
    /// </summary>
    public int CurrentPage { get; set; }
    public int TotalPages { get; set; }
    public int PageSize { get; set; } = 10;

    /// <summary>
    /// Editor reference used by FocusRichText, ClickHandler and OnInsert, so it must be bound
    /// before they run.
    /// </summary>
    private SfRichTextEditor rteObj { get; set; }
    private bool dialogVisible { get; set; }
    private string activeClass { get; set; } = "e-active";
    /// <summary>
    /// Index of the chosen emoji tile; -1 means nothing is chosen, and OnInsert then does nothing.
    /// </summary>
    private int currentIndex { get; set; } = -1;
    /// <summary>
    /// A value of 1 makes OnInsert read from animalsList; any other value reads from smileyList.
    /// </summary>
    private int currentTabIndex { get; set; } = 0;
    public bool confirmationModalShow { get; set; }
    /// <summary>
    /// Holds the post id between OnPostDeleteClick and OnPostDeleteConfirmationClick; null makes
    /// the confirm do nothing.
    /// </summary>
    public int? PostIdToDelete { get; set; }
    /// <summary>
    /// True while a save runs, from the start of OnPostCreateOrEditClick to its end.
    /// </summary>
    public bool RequestPost { get; set; } = false;
    public SfGrid<SocialRole> GridFilteredRoles { get; set; }
    public SfGrid<SocialRole> GridSelectedRoles { get; set; }
    /// <summary>
    /// Roles still available to pick, and the roles picked for the post; once the modal opens, each
    /// role of CollectionOfRoles is in one of the two lists.
    /// </summary>
    public List<SocialRole> CollectionOfFilteredRoles { get; set; }
    public List<SocialRole> CollectionOfSelectedRoles { get; set; }
    #endregion

    #region Private properties

    /// <summary>
    /// Five built-in formatting commands plus a custom item named Symbol that has a tooltip but no
    /// command.
    /// </summary>
    private List<ToolbarItemModel> Tools = new List<ToolbarItemModel>()
                {
                    new ToolbarItemModel() { Command = ToolbarCommand.Bold },
                    new ToolbarItemModel() { Command = ToolbarCommand.Italic },
                    new ToolbarItemModel() { Command = ToolbarCommand.Underline },
                    new ToolbarItemModel() { Command = ToolbarCommand.FontColor },
                    new ToolbarItemModel() { Command = ToolbarCommand.BackgroundColor },
                    new ToolbarItemModel() { Name = "Symbol" , TooltipText = "Insert Emoticons" },

                };

    /// <summary>
    /// Keys are the emoji inserted into the editor, values their names; OnInsert picks a key by its
    /// position in the dictionary's enumeration.
    /// </summary>
    private Dictionary<string, string> smileyList = new Dictionary<string, string>()
                {
                    {"😀","Grinning face"}, {"😁","Grinning face with smiling eyesGrinning face with smiling eyes"}, {"😂","Face with tears of joy"},
                    {"😃","Smiling face with open mouth"}, {"😄","Smiling face with open mouth and smiling eyes"}, {"😅","Smiling face with open mouth and cold sweat"},
                    {"😆","Smiling face with open mouth and tightly-closed eyes"}, {"😇","Smiling face with halo"}, {"😈","Smiling face with hornsSmiling face with horns"},
                    {"😉","Winking face"}, {"😊","Smiling face with smiling eyes"}, {"😋","Face savouring delicious food"}, {"😌","Relieved face"},
                    {"😍","Smiling face with heart-shaped eyes   "}, {"😎","Smiling face with sunglasses"}, {"😏","Smirking face"}, {"😐","Neutral face"}, {"😑","Expressionless face"},
                    {"😒","Unamused face"}, {"😓","Face with cold sweat"}, {"😔","Pensive face"}, {"😕","Confused face"}, {"😖","Confounded face"}, {"😗","Kissing face"},
                    {"😘","Face throwing a kiss"}, {"😙","Kissing face with smiling eyes"}, {"😚","Kissing face with closed eyes"}, {"😛","Face with stuck-out tongue"},
                    {"😜","Face with stuck-out tongue and winking eye"}, {"😝","Face with stuck-out tongue and tightly-closed eyes"}, {"😞","Disappointed face"}, {"😟","Worried face"},
                    {"😠","Angry face"}, {"😡","Pouting face"}, {"😢","Crying face"}, {"😣","Persevering face"}, {"😤","Face with look  of triumph"},
                    {"😥","Disappointed but relieved face"}, {"😦","Frowning face with open mouth"}, {"😧","Anguished face"},
                    {"😨","Fearful face"}, {"😩","Weary face"}, {"😪","Sleepy face"}, {"😫","Tired face"}, {"😬","Grimacing face"}, {"😭","Loudly crying face"},
                    {"😮","Face with open mouth"}, {"😯","Hushed face"}, {"😰","Face with open mouth and cold sweat"}, {"😱","Face screaming in fear"},
                    {"😲","Astonished face"}, {"😳","Flushed face"}, {"😴","Sleeping face"}, {"😵","Dizzy face"}

                };

    /// <summary>
    /// Emoji set for tab index 1, read by position in the same way as smileyList.
    /// </summary>
    private Dictionary<string, string> animalsList = new Dictionary<string, string>()
                {
                    {"🐵","Monkey Face"}, {"🐒","Monkey"}, {"🦍","Gorilla"}, {"🐶","Dog Face"}, {"🐕","Dog"}, {"🐩","Poodle"}, {"🐺","Wolf Face"}, {"🦊","Fox Face"},
                    {"🐱","Cat Face"}, {"🐈","Cat"}, {"🦁","Lion Face"}, {"🐯","Tiger Face"}, {"🐅","Tiger"},{"🐆","Leopard"}, {"🐴","Horse Face"}, {"🐎","Horse"}, {"🦄","Unicorn Face"},
                    {"🦌","Deer"}, {"🐮","Cow Face"}, {"🐂","Ox"}, {"🐃","Water Buffalo"}, {"🐄","Cow"}, {"🐷","Pig Face"}, {"🐖","Pig"}, {"🐗","Boar"}, {"🐽","Pig Nose"}, {"🐏","Ram"},
                    {"🐑","Ewe"}, {"🐐","Goat"}, {"🐪","Camel"}, {"🐫","Two-Hump Camel"}, {"🐘","Elephant"}, {"🦏","Rhinoceros"}, {"🐭","Mouse Face"}, {"🐁","Mouse"}, {"🐀","Rat"},
                    {"🐹","Hamster Face"}, {"🐰","Rabbit Face"}, {"🐇","Rabbit"}, {"🐿","Chipmunk"}, {"🦇","Bat"}, {"🐻","Bear Face"}, {"🐨","Koala"}, {"🐼","Panda Face"}, { "🐾","Paw Prints"},
                    {"🐸","Frog Face"}, {"🐊","Crocodile"},{"🐢","Turtle"}, {"🦎","Lizard"}, {"🐍","Snake"}, {"🐲","Dragon Face"}, {"🐉","Dragon"}, {"🦕","Sauropod"}, {"🦖","T-Rex"}
                }; 
    #endregion

    #region Override functions

    /// <summary>
    /// LoadFeedData catches its own exceptions, so Loaded becomes true and Loading false even when
    /// the first load fails.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Loading = true;
        CollectionOfRoles = new List<SocialRole>();
        await LoadFeedData();
        Loaded = true;
        Loading = false;
    }

    #endregion

    #region Load functions

    /// <summary>
    /// Example: no argument sets CurrentPage to 1 and replaces the list; curPage 3 requests page 3
    /// and appends it. Every call in this code-behind passes no page, so each action reloads from
    /// the first page.
    /// </summary>
    private async Task LoadFeedData(int? curPage = null)
    {
        if (!curPage.HasValue)
            CurrentPage = 1;
        else CurrentPage = curPage.Value;

        // The mapper is rebuilt on each call; the image and user maps let nested members of a post
        // map to their view model types.
        var config = new MapperConfiguration(cfg =>
        {
            cfg.CreateMap<SocialPost, SocialPost_ViewModel>();
            cfg.CreateMap<SocialImage, SocialImage_ViewModel>();
            cfg.CreateMap<SocialUser, SocialUser_ViewModel>();
        });
        var mapper = config.CreateMapper();
        try
        {
            var response = await socialService.Feed(new BaseRequest { PageIndex = CurrentPage, PageSize = PageSize });

            // A null or unsuccessful response leaves the posts and TotalPages unchanged and shows
            // no toast.
            if (response is not null && response.IsSuccess)
            {
                // Example: TotalPages null gives 1; TotalPages 4 gives 4.
                TotalPages = response.TotalPages.HasValue ? response.TotalPages.Value : 1;
                var post_ViewModels = mapper.Map<List<SocialPost_ViewModel>>(response.Items);
                if (CurrentPage == 1)
                    CollectionOfPosts = post_ViewModels;
                else
                    CollectionOfPosts.AddRange(post_ViewModels);
            }
        }
        catch (Exception ex)
        {
            // The exception message is appended to the fixed text of the toast.
            toastService.ShowError("Feed - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    #endregion

    /// <summary>
    /// Redraws the editor's UI.
    /// </summary>
    private void FocusRichText() => rteObj.RefreshUI();

    /// <summary>
    /// Opens the emoji dialog and saves the editor's selection, so OnInsert can put the caret back
    /// after the dialog has taken focus.
    /// </summary>
    private void ClickHandler()
    {
        dialogVisible = true;
        rteObj.SaveSelection();
    }

    /// <summary>
    /// Records which tile and which tab were clicked; the insert happens only when OnInsert runs.
    /// </summary>
    private void OnIconIconClick(int index, int tabIndex)
    {
        currentIndex = index;
        currentTabIndex = tabIndex;
    }

    /// <summary>
    /// Closing through the overlay drops the chosen tile, so a later insert needs a new pick.
    /// </summary>
    private void DialogOverlay()
    {
        dialogVisible = false;
        currentIndex = -1;
    }

    /// <summary>
    /// Example: tab 1 and index 2 take the third key of animalsList. The selection is restored
    /// before InsertHTML so the emoji lands at the saved caret; the dialog then closes and the
    /// index goes back to -1.
    /// </summary>
    private async Task OnInsert()
    {
        if (currentIndex > -1)
        {
            string smiley = currentTabIndex == 1 ? animalsList.Keys.ToList()[currentIndex] : smileyList.Keys.ToList()[currentIndex];
            await rteObj.RestoreSelection();
            await rteObj.ExecuteCommand(CommandName.InsertHTML, smiley);
            dialogVisible = false;
            currentIndex = -1;
        }
    }

    /// <summary>
    /// On success the feed reloads from page 1; on failure the service errors are joined with
    /// commas into a toast; a null response does nothing.
    /// </summary>
    private async Task OnStarredClick(int PostId)
    {
        try
        {
            var response = await socialService.Starred(PostId);
            if (response is not null)
            {
                if (response.IsSuccess)
                {
                    await LoadFeedData();
                }
                else
                {
                    toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                }
            }
        }
        catch (Exception ex)
        {
            toastService.ShowError("PostStarred - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Same flow as OnStarredClick, calling LikesEnable for the post.
    /// </summary>
    private async Task OnLikesClick(int PostId)
    {
        try
        {
            var response = await socialService.LikesEnable(PostId);
            if (response is not null)
            {
                if (response.IsSuccess)
                {
                    await LoadFeedData();
                }
                else
                {
                    toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                }
            }
        }
        catch (Exception ex)
        {
            toastService.ShowError("PostLikes - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Same flow as OnStarredClick, calling CommentsEnable for the post.
    /// </summary>
    private async Task OnCommentsClick(int PostId)
    {
        try
        {
            var response = await socialService.CommentsEnable(PostId);
            if (response is not null)
            {
                if (response.IsSuccess)
                {
                    await LoadFeedData();
                }
                else
                {
                    toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                }
            }
        }
        catch (Exception ex)
        {
            toastService.ShowError("PostComments - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Roles load first so the available list starts as a full copy of the cache. The new model
    /// starts with comments off and likes on.
    /// </summary>
    private async Task OnPostCreateClick()
    {
        await LoadRoles();
        CollectionOfFilteredRoles = CollectionOfRoles.ToList();
        CollectionOfSelectedRoles = new List<SocialRole>();

        ModalDisplay = "default";
        ModelObject = new SocialPost_ViewModel { CommentsEnabled = false, LikesEnabled = true };
        CreateOrEditPostModalTitle = Loc["ModalPostCreateTitle"];
        SavePostModalButton = Loc["ModalPostPublishButton"];
        ShowCreateOrEditPostModal = true;
    }

    /// <summary>
    /// Calls the service only while the cache is empty; a failed response leaves it empty, so the
    /// next modal open tries again.
    /// </summary>
    private async Task LoadRoles()
    {
        if (!CollectionOfRoles.Any())
        {
            var response = await socialService.GetRoles();
            if (response is not null && response.IsSuccess)
            {
                CollectionOfRoles.AddRange(response.Value);
            }
        }
    }

    /// <summary>
    /// Resets both role lists before fetching, so if the fetch fails they stay in their
    /// all-available state and the modal stays closed.
    /// </summary>
    private async Task OnPostEditClick(int PostId)
    {
        await LoadRoles();
        CollectionOfFilteredRoles = CollectionOfRoles.ToList();
        CollectionOfSelectedRoles = new List<SocialRole>();
        ModalDisplay = "default";
        var config = new MapperConfiguration(cfg =>
        {
            cfg.CreateMap<SocialPost, SocialPost_ViewModel>();
            cfg.CreateMap<SocialImage, SocialImage_ViewModel>();
            cfg.CreateMap<SocialUser, SocialUser_ViewModel>();
        });
        var mapper = config.CreateMapper();
        try
        {
            var response = await socialService.GetById(PostId);
            if (response is not null)
            {
                if (response.IsSuccess)
                {
                    ModelObject = mapper.Map<SocialPost_ViewModel>(response.Value);

                    // Roles holds role ids. Example: cached roles A, B and C with post Roles {B}
                    // give available A and C and selected B.
                    if (ModelObject.Roles is not null && ModelObject.Roles.Count() > 0)
                    {
                        CollectionOfFilteredRoles = CollectionOfRoles.Where(x => !ModelObject.Roles.Contains(x.Id)).ToList();
                        CollectionOfSelectedRoles = CollectionOfRoles.Where(x => ModelObject.Roles.Contains(x.Id)).ToList();
                    }
                    else
                    {
                        CollectionOfFilteredRoles = CollectionOfRoles.ToList();
                        CollectionOfSelectedRoles = new List<SocialRole>();
                    }

                    CreateOrEditPostModalTitle = Loc["ModalPostEditTitle"];
                    SavePostModalButton = Loc["ModalPostSaveButton"];
                    ShowCreateOrEditPostModal = true;
                }
                else
                {
                    toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                }
            }
        }
        catch (Exception ex)
        {
            toastService.ShowError("GetById - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Closing throws away the edited model; the role lists are rebuilt on the next open.
    /// </summary>
    private void OnPostCloseClick()
    {
        ModelObject = new SocialPost_ViewModel();
        ShowCreateOrEditPostModal = false;
    }

    /// <summary>
    /// StateHasChanged runs before validation and the awaited call, so the busy state is rendered
    /// while the save is in progress. A failed validation skips straight to clearing RequestPost.
    /// </summary>
    private async Task OnPostCreateOrEditClick(EditContext editContext)
    {
        RequestPost = true;
        this.StateHasChanged();
        bool formValidated = editContext.Validate();
        if (formValidated)
        {
            if (ModelObject.Id == 0)
            {
                var list = new List<PostImageCreate>();
                if (ModelObject.CollectionOfUploadFiles is not null && ModelObject.CollectionOfUploadFiles.Count() > 0)
                {
                    // Each uploaded file becomes an image entry holding its stream content as a
                    // byte array, its content type and its original name.
                    foreach (UploadFiles file in ModelObject.CollectionOfUploadFiles)
                    {
                        var image = new PostImageCreate()
                        {
                            FileContent = file.Stream.ToArray(),
                            ContentType = file.FileInfo.Type,
                            OriginalFileName = file.FileInfo.Name
                        };
                        list.Add(image);
                    }
                }

                var viewModel = new CreatePostRequest()
                {
                    Text = ModelObject.Text,
                    CommentsEnabled = ModelObject.CommentsEnabled,
                    LikesEnabled = ModelObject.LikesEnabled,
                    Starred = ModelObject.Starred,
                    Published = ModelObject.Published,
                    Disabled = ModelObject.Disabled,
                    Images = list,
                    Video = ModelObject.VideoUrl
                };

                // Role ids come from the selected grid's list, not from ModelObject.Roles.
                viewModel.Roles = CollectionOfSelectedRoles.Select(s => s.Id).ToList();

                try
                {

                    var response = await socialService.CreatePost(viewModel);

                    if (response is not null)
                    {
                        if (response.IsSuccess)
                        {
                            ModelObject = new SocialPost_ViewModel();
                            ShowCreateOrEditPostModal = false;
                            await LoadFeedData();
                        }
                        else
                        {
                            toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    toastService.ShowError("CreatePost - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
                }
            }
            else
            {
                // The update request carries the text, the flags and the roles only; no images or
                // video are sent on this path.
                var viewModel = new UpdatePostRequest()
                {
                    PostText = ModelObject.Text,
                    CommentsEnabled = ModelObject.CommentsEnabled,
                    LikesEnabled = ModelObject.LikesEnabled,
                    Starred = ModelObject.Starred,
                    Published = ModelObject.Published,
                    Disabled = ModelObject.Disabled
                };

                viewModel.Roles = CollectionOfSelectedRoles.Select(s => s.Id).ToList();
                try
                {
                    var response = await socialService.UpdatePost(ModelObject.Id, viewModel);

                    if (response is not null)
                    {
                        if (response.IsSuccess)
                        {
                            ModelObject = new SocialPost_ViewModel();
                            ShowCreateOrEditPostModal = false;
                            await LoadFeedData();
                        }
                        else
                        {
                            toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    toastService.ShowError("UpdatePost - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
                }
            }
        }
        // Every path reaches this line, because both service calls catch their exceptions.
        RequestPost = false;
    }

    /// <summary>
    /// Example: empty input or a malformed URI sets VideoUrl to empty and the error to true; a
    /// well-formed link is passed to the helper, and the error is true only when it returns no id.
    /// </summary>
    private void OnChangeVideoHandler(ChangeEventArgs args)
    {
        string value = args.Value.ToString();
        if (!string.IsNullOrEmpty(value))
        {
            if (Uri.IsWellFormedUriString(value, UriKind.RelativeOrAbsolute))
            {
                ModelObject.VideoUrl = Helpers.UrlHelper.GetVideoIdFromUrl(value);
                ShowVideoUrlError = string.IsNullOrEmpty(ModelObject.VideoUrl);
            }
            else
            {
                ModelObject.VideoUrl = string.Empty;
                ShowVideoUrlError = true;
            }
        }
        else
        {
            ModelObject.VideoUrl = string.Empty;
            ShowVideoUrlError = true;
        }
    }

    /// <summary>
    /// Each change replaces the whole file list with the files the uploader reports.
    /// </summary>
    private void OnUploadFileChange(UploadChangeEventArgs args) => ModelObject.CollectionOfUploadFiles = args.Files;

    /// <summary>
    /// First step of the delete: opens the confirmation and remembers which post it is for.
    /// </summary>
    private void OnPostDeleteClick(int PostId)
    {
        confirmationModalShow = true;
        PostIdToDelete = PostId;
    }

    /// <summary>
    /// On success the model resets, the dialog closes and the feed reloads before the id is
    /// cleared; on failure the dialog stays open and the id is kept for a retry.
    /// </summary>
    private async Task OnPostDeleteConfirmationClick()
    {
        try
        {
            if (PostIdToDelete.HasValue)
            {
                var response = await socialService.DeletePost(PostIdToDelete.Value);

                if (response is not null)
                {
                    if (response.IsSuccess)
                    {
                        ModelObject = new SocialPost_ViewModel();
                        confirmationModalShow = false;
                        await LoadFeedData();
                        PostIdToDelete = null;
                    }
                    else
                    {
                        toastService.ShowError(string.Join(", ", response.Errors), Loc["ToastTitle"]);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            toastService.ShowError("DeletePost - ups ocorreu um erro. por favor tente mais tarde. \n\r " + ex.Message, Loc["ToastTitle"]);
        }
    }

    /// <summary>
    /// Hides the dialog but keeps PostIdToDelete.
    /// </summary>
    private void OnDialogClose(object args) => confirmationModalShow = false;
    private void OnBackClick()
    {
        ModalDisplay = "default";
        StateHasChanged();
    }

    /// <summary>
    /// The role is looked up in the cache and removed from the available list as that same
    /// instance. After a 50 ms wait, each grid whose reference is bound is refreshed.
    /// </summary>
    private async Task OnAddItem(string id)
    {
        var role = CollectionOfRoles.Where(x => x.Id == id).FirstOrDefault();
        if (role is not null)
        {
            CollectionOfFilteredRoles.Remove(role);
            CollectionOfSelectedRoles.Add(role);

            await Task.Delay(50);

            if (GridFilteredRoles is not null)
            {
                GridFilteredRoles.Refresh();
            }

            if (GridSelectedRoles is not null)
            {
                GridSelectedRoles.Refresh();
            }
        }
    }

    /// <summary>
    /// Reverse of OnAddItem; the role goes to the end of the available list, so that list's order
    /// can differ from the cache.
    /// </summary>
    private async Task OnRemoveItem(string id)
    {
        var role = CollectionOfRoles.Where(x => x.Id == id).FirstOrDefault();
        if (role is not null)
        {
            CollectionOfFilteredRoles.Add(role);
            CollectionOfSelectedRoles.Remove(role);

            await Task.Delay(50);

            if (GridFilteredRoles is not null)
            {
                GridFilteredRoles.Refresh();
            }

            if (GridSelectedRoles is not null)
            {
                GridSelectedRoles.Refresh();
            }
        }
    }

    public void FocusValidate() { }
}
