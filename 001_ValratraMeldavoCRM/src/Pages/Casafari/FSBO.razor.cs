/*
 * Shows a paged, filterable list of for-sale-by-owner property leads and lets the user claim a
 * lead within a daily quota. The page is built by hand in BuildRenderTree. Each filter control
 * writes into a private field; LoadData passes those fields through ApplyFilter into a fresh
 * filter object, fetches one page from the lead service, stores the paging totals and then
 * refreshes the daily counters. Claiming a lead rebuilds the filter with that lead's id, reads the
 * quota again, builds a contact from the lead and sends the filter and the contact to the service
 * before reloading. The counters _countLead and _maxDailyLead decide both the quota banner and
 * whether each card's access button is enabled.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Resources.Casafari;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Models.Casafari;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Casafari;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Newtonsoft.Json;
using Refit;
using System.Globalization;

namespace Valratra.Meldavo.CRM.Pages.Casafari
{
    /// <summary>
    /// The page answers at /FSBO, and all of its output comes from the BuildRenderTree override at
    /// the end of the class.
    /// </summary>
    [Route("/FSBO")]
    public class FSBOCasafari : PageComponentBase
    {
        [Inject]
        public IJSRuntime jsRuntime { get; set; }

        /// <summary>
        /// Provides the three calls the page depends on: CountLead for the daily quota, List for a
        /// page of leads, and AssignLead to claim one.
        /// </summary>
        [Inject]
        public ICasafariService CasafariService { get; set; }

        /// <summary>
        /// Read once during initialisation to fill the property type dropdown.
        /// </summary>
        [Inject]
        private IReferenceDataService ReferenceDataService { get; set; }

        /// <summary>
        /// Shows error toasts for failed loads, failed claims, and leads that are duplicated or
        /// already assigned.
        /// </summary>
        [Inject]
        private Blazored.Toast.Services.IToastService toastService { get; set; }

        public OrderDirectionType? OrderDirection;

        /// <summary>
        /// ApplyFilter replaces this object on every call, so values from an earlier search do not
        /// carry over. The same object is then passed to List or AssignLead.
        /// </summary>
        private CasafariFSBOLeadFilter casafariFSBOLeadFilter = new CasafariFSBOLeadFilter();

        /// <summary>
        /// Written by the search box's onchange binder, so it changes when the browser commits the
        /// value, not on each keystroke.
        /// </summary>
        private string _searchFilter;

        /// <summary>
        /// Holds the property type id chosen in the dropdown. ApplyFilter sends it only when it is
        /// above zero, so both null and 0 mean no type filter.
        /// </summary>
        private int? _propertyTipeFilter;

        /// <summary>
        /// Starts empty, so the dropdown shows only its placeholder until the reference data
        /// arrives. It is replaced only when the service returns at least one item.
        /// </summary>
        private List<PropertyType> _lstPropertyType = new List<PropertyType>();

        /// <summary>
        /// Null means no lower bound. The field is bound with the invariant culture, so the decimal
        /// separator is '.' whatever the user's locale.
        /// </summary>
        private decimal? _minPriceFilter;

        /// <summary>
        /// Null means no upper bound. It is bound in the same invariant-culture way as the minimum
        /// price.
        /// </summary>
        private decimal? _maxPriceFilter;

        /// <summary>
        /// Null leaves NumBedroom unset on the filter.
        /// </summary>
        private int? _bedroomFilter;

        /// <summary>
        /// Null leaves NumBathroom unset on the filter.
        /// </summary>
        private int? _bathroomFilter;

        /// <summary>
        /// Holds the current page of leads. It is null until the first load that returns Items, and
        /// BuildRenderTree treats null the same as an empty list. AssignLead looks the chosen lead
        /// up here by id.
        /// </summary>
        private List<CasafariFSBOLead> _lstCasafariFSBOLead;

        /// <summary>
        /// Raw value from the order dropdown. ApplyFilter reads "ASC" or "DESC" from it, ignoring
        /// case, to set the direction.
        /// </summary>
        private string _orderBy;

        /// <summary>
        /// One-based page number sent with each request. The filter handlers reset it to 1, and it
        /// is overwritten by the PageIndex of any non-empty page the service returns.
        /// </summary>
        private int _pageIndex = 1;

        /// <summary>
        /// Copied from the response only when the page has items, so an empty result keeps the
        /// previous totals.
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Passed to the pager, with 0 replaced by 1. Like the total count, it keeps its old value
        /// after an empty result.
        /// </summary>
        private int _totalPages;

        /// <summary>
        /// Twelve leads per page, sent with every List request.
        /// </summary>
        private const int _pageSize = 12;

        /// <summary>
        /// Passed to the spinner's Display parameter while a load is in progress.
        /// </summary>
        public bool Loading { get; set; }

        /// <summary>
        /// All cards share this one field. GetDisplayText overwrites it for each message as the
        /// cards render, so the toggle link after a card reflects that card's message length.
        /// </summary>
        private bool CanBeExpanded = true; // Indicates if the element can be expanded

        /// <summary>
        /// Also shared, so clicking any card's toggle expands or collapses every long message on
        /// the page at once.
        /// </summary>
        private bool IsExpanded; // Indicates if the element is currently expanded

        /// <summary>
        /// Controls the dismissible alert. It is cleared during initialisation, at the start of
        /// each claim, and by the alert's close button.
        /// </summary>
        private bool _showErrorAlert;

        private string _errorMessage;

        /// <summary>
        /// Number of leads already claimed today, taken from CountLead. It stays 0 until a
        /// successful call, which selects the first banner.
        /// </summary>
        private int _countLead = 0;

        /// <summary>
        /// Daily maximum, taken from the same call. While both counters are 0, _countLead &gt;=
        /// _maxDailyLead holds, so access buttons render disabled until real counts arrive.
        /// </summary>
        private int _maxDailyLead = 0;

        /// <summary>
        /// False while LoadData runs. BuildRenderTree shows the spinner instead of the list until
        /// it becomes true again.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// Runs once when the component is initialised and performs three steps in order: it
        /// fetches the quota, then the first page of leads, then the property types. An exception
        /// from any step is swallowed, and the steps after it are skipped.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            try
            {
                // A null or unsuccessful response leaves both counters at 0. That shows the first
                // banner and disables every access button.
                var counts = await CasafariService.CountLead();
                if (counts?.IsSuccess == true)
                {
                    _countLead = counts.Value.CountLeadPerDay;
                    _maxDailyLead = counts.Value.MaxLeadPerDay;
                }

                _showErrorAlert = false;
                Loading = true;
                await LoadData();

                // This runs after LoadData has finished and rendered, so the lead list can appear
                // before the dropdown options exist.
                BaseListResponse<PropertyType> _propertyTypes = await ReferenceDataService.PropertyTypes();
                // A null response, null Items or an empty list keeps the empty default, so only
                // the placeholder option is offered.
                if (_propertyTypes != null && _propertyTypes.Items != null && _propertyTypes.Items.Count > 0)
                {
                    _lstPropertyType = _propertyTypes.Items;
                }

                Loading = false;
            }
            catch (Exception ex)
            {
            }
        }

        [Inject]
        private IStringLocalizer<Valratra.Meldavo.CRM.Resources.Casafari.Casafari> Loc { get; set; }

        // changes the page event
        private async Task PageChanged(int pageIndex)
        {
            // The chosen page is stored first. LoadData then builds the filter again from the
            // fields, which copies this page number into the request.
            _pageIndex = pageIndex;
            ApplyFilter();
            await LoadData();
        }

        /// <summary>
        /// Claims one lead in three steps. It rebuilds the filter with AssignLeadID set, reads the
        /// quota from the server, and, only while the quota allows, builds a contact from the lead
        /// and sends the filter and the contact to AssignLead. Results are reported by toasts or by
        /// a reload.
        /// </summary>
        private async void AssignLead(int id)
        {
            // The filter carries the current search fields plus the lead id, and this same object
            // is passed to AssignLead below.
            ApplyFilter(id);
            _showErrorAlert = false;
            try
            {
                // The quota is read fresh instead of relying on _countLead, so the check uses the
                // server's current count. This path updates _countLead but not _maxDailyLead.
                var counts = await CasafariService.CountLead();
                if (counts?.IsSuccess == true)
                {
                    _countLead = counts.Value.CountLeadPerDay;
                    // With 4 claimed and a maximum of 5 the claim goes ahead. At 5 of 5 the method
                    // ends without any message.
                    if (_countLead < counts.Value.MaxLeadPerDay)
                    {
                        // Looks the lead up by id on the current page. An id not on the page gives
                        // null, and SubmitNewContact then throws when it reads the lead's Id; the
                        // catch below shows that as a toast.
                        var contact = SubmitNewContact(_lstCasafariFSBOLead.FirstOrDefault(p => p.Id == id));

                        if (contact != null)
                        {
                            BaseResponse<bool>? newLeadAssigned = await CasafariService.AssignLead(casafariFSBOLeadFilter, contact);
                            // A successful response with Value true reloads the page to show the
                            // new state. A successful response with Value false is shown as the
                            // AssignedProperty toast.
                            if (newLeadAssigned?.IsSuccess == true)
                            {
                                if (newLeadAssigned != null && newLeadAssigned.Value == true)
                                {
                                    await LoadData();
                                }
                                else if (newLeadAssigned?.Value == false)
                                {
                                    this.toastService.ShowError(Loc["AssignedProperty"], Loc["ToastTitleError"]);
                                }
                            }
                            else if (newLeadAssigned != null && newLeadAssigned.ValidationMessages[0].Message.Contains("duplicados"))
                            {
                                this.toastService.ShowError(Loc["DuplicatedData"], Loc["ToastTitleError"]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The raw exception text is shown to the user and also written to the console.
                this.toastService.ShowError(ex.Message, Loc["ToastTitleError"]);
                Console.WriteLine("Throw exception: " + ex.Message);
            }

        }

        /// <summary>
        /// Builds the contact that AssignLead sends, but does not send it itself: a non-public
        /// individual named after the lead id, with the lead's phone as a mobile number and its
        /// email when one is present. For example, lead 812 with no email gives Name "FSBO/812",
        /// EmailList null and one telephone entry.
        /// </summary>
        private AddContactInputModel SubmitNewContact(CasafariFSBOLead casafariFSBOLead)
        {
            var contact = new AddContactInputModel();
            contact.TelephoneList = new List<TelephoneModel>();
            contact.EmailList = new List<EmailModel>();
            contact.Name = $"FSBO/{casafariFSBOLead.Id}";
            contact.EntityTypeId = "Individual";
            contact.ContactOriginId = 1; /*Casafari*/
            contact.ContactOriginCanalId = 3; /* FSBO */
            contact.Public = false;

            var _email = casafariFSBOLead.ClientEmail == null ? null : casafariFSBOLead.ClientEmail;

            // A blank or missing email leaves EmailList null rather than empty. TelephoneList gets
            // one entry even when ClientPhone is null.
            if (string.IsNullOrWhiteSpace(casafariFSBOLead.ClientEmail))
                contact.EmailList = null;
            else
                contact.EmailList.Add(new EmailModel { EmailTypeId = 29/*Casafari*/, EmailAddress = _email });

            contact.TelephoneList.Add(new TelephoneModel
            {
                TelephoneTypeId = 3/*Mobile*/,
                Number = casafariFSBOLead.ClientPhone
            });

            contact.ContactTypeCSV = "2"; /*- Potencial Comprador*/

            return contact;
        }

        /// <summary>
        /// Returns the full message when IsExpanded is set; otherwise it returns the first 150
        /// characters plus "...". It also sets CanBeExpanded for this message, and BuildRenderTree
        /// reads that flag right afterwards. For example, a 200-character message gives 150
        /// characters, "..." and CanBeExpanded true, while a 150-character message is returned
        /// whole with CanBeExpanded false.
        /// </summary>
        public string GetDisplayText(string message)
        {
            var maxLength = 150;
            CanBeExpanded = message.Length > maxLength;
            return IsExpanded ? message : Truncate(message, maxLength);
        }

        /// <summary>
        /// Counts UTF-16 chars, so a cut result is maxChars + 3 chars long. A null value throws.
        /// </summary>
        public string Truncate(string value, int maxChars)
        {
            return value.Length <= maxChars ? value : value.Substring(0, maxChars) + "...";
        }

        /// <summary>
        /// Converts the selected option's value to an int id. A null value converts to 0, and a
        /// value that is not a number lands in the catch, which stores 0. ApplyFilter treats 0 as
        /// no type filter in both cases. Any selection returns to page 1 before reloading.
        /// </summary>
        private async void OnSelectProperty(ChangeEventArgs e)
        {
            try
            {
                // A missing event argument returns without changing the filter or reloading.
                if (e == null)
                {
                    return;
                }
                var id = Convert.ToInt32(e.Value);
                _propertyTipeFilter = id;
            }
            catch (Exception ex)
            {
                _propertyTipeFilter = 0;
            }
            _pageIndex = 1;
            await LoadData();
        }

        /// <summary>
        /// Attached to the keyup of the search box and every number input. Only Enter or keypad
        /// Enter starts a search, and it starts from page 1. e.Code names the physical key, so both
        /// Enter keys are listed.
        /// </summary>
        private async void HandleKeyDown(KeyboardEventArgs e)
        {
            if (e.Code == "Enter" || e.Code == "NumpadEnter")
            {
                _pageIndex = 1;
                await LoadData();
            }
        }

        /// <summary>
        /// Stores the dropdown value as _orderBy and reloads. Unlike the other filter handlers it
        /// keeps the current page index. A value other than ASC or DESC sets neither direction in
        /// ApplyFilter.
        /// </summary>
        private async void OnSelectOrder(ChangeEventArgs e)
        {
            if (e.Value == null)
                return;
            try
            {
                var orderBy = e.Value.ToString();
                _orderBy = orderBy;
            }
            catch (Exception ex)
            {
                _orderBy = "DESC";
            }

            await LoadData();
        }

        /// <summary>
        /// Refreshes both quota counters. LoadData calls it after each response that has Items, so
        /// the banner and buttons reflect a claim made just before. A failure keeps the previous
        /// values.
        /// </summary>
        private async Task CountLead()
        {
            try
            {
                var counts = await CasafariService.CountLead();
                if (counts?.IsSuccess == true)
                {
                    _countLead = counts.Value.CountLeadPerDay;
                    _maxDailyLead = counts.Value.MaxLeadPerDay;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The shared reload used by every handler. It switches to the loading state and renders so
        /// the spinner shows, rebuilds the filter, fetches the page, updates the quota, and then
        /// clears the loading state and renders again. The final render also happens after a caught
        /// exception, because the catch does not rethrow.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                Loading = true;
                _loaded = false;
                // Renders at once, so _loaded false shows the spinner while the request below is
                // pending.
                StateHasChanged();
                ApplyFilter();

                List<CasafariFSBOLead> lstCasafariFSBOLead = new List<CasafariFSBOLead>();
                BaseListResponse<CasafariFSBOLead> list = await CasafariService.List(casafariFSBOLeadFilter);
                // A null response or null Items keeps the previous list and counters. An empty
                // Items list replaces the list, which shows the no-results message, but keeps the
                // old totals.
                if (list != null && list.Items != null)
                {
                    if (list.Items.Count > 0)
                    {
                        // The response's own page index replaces the requested one, so the pager
                        // shows the page the service returned.
                        _pageIndex = Convert.ToInt32(list.PageIndex);
                        _totalPages = Convert.ToInt32(list.TotalPages);
                        _totalCount = Convert.ToInt32(list.TotalCount);
                    }

                    _lstCasafariFSBOLead = list.Items;
                    await CountLead();
                }

            }
            catch (Exception ex)
            {
                this.toastService.ShowError(ex.Message, Loc["ToastTitleError"]);
                Console.WriteLine("Throw exception: " + ex.Message);
            }

            // Reached after success and after a caught exception alike, so the spinner is cleared
            // in both cases.
            _loaded = true;
            Loading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Copies the filter fields into a new filter object and leaves unset every field that is
        /// null. For example, _minPriceFilter 100000, _maxPriceFilter null and _propertyTipeFilter
        /// 0 give MinPrice 100000 and no MaxPrice or PropertyType. PageIndex and PageSize are set
        /// on every call. AssignLeadID is set only when an id is passed, and only AssignLead passes
        /// one.
        /// </summary>
        private void ApplyFilter(int? id = null)
        {
            try
            {
                casafariFSBOLeadFilter = new CasafariFSBOLeadFilter();

                if (_maxPriceFilter != null)
                    casafariFSBOLeadFilter.MaxPrice = _maxPriceFilter;

                if (_minPriceFilter != null)
                    casafariFSBOLeadFilter.MinPrice = _minPriceFilter;

                if (_bedroomFilter != null)
                    casafariFSBOLeadFilter.NumBedroom = _bedroomFilter;

                if (_bathroomFilter != null)
                    casafariFSBOLeadFilter.NumBathroom = _bathroomFilter;

                // 0 is excluded as well as null, because OnSelectProperty stores 0 for a selection
                // it cannot convert.
                if (_propertyTipeFilter != null && 0 < _propertyTipeFilter)
                    casafariFSBOLeadFilter.PropertyType = _propertyTipeFilter;

                // Order By
                if (_orderBy != null)
                {
                    casafariFSBOLeadFilter.OrderBy = _orderBy;
                    // ToUpper makes the check ignore case, so "asc" also selects ascending.
                    if (_orderBy.ToUpper() == "ASC")
                    {
                        casafariFSBOLeadFilter.OrderDirection = OrderDirectionType.ASC;
                    }
                    else if (_orderBy.ToUpper() == "DESC")
                    {
                        casafariFSBOLeadFilter.OrderDirection = OrderDirectionType.DESC;
                    }
                    // OrderBy is replaced with the sale price column after the direction has been
                    // read from it. The dropdown therefore only chooses ascending or descending
                    // price.
                    casafariFSBOLeadFilter.OrderBy = "SalePrice ";
                }

                // Blank or whitespace-only search text is not sent.
                if (!string.IsNullOrWhiteSpace(_searchFilter))
                    casafariFSBOLeadFilter.Search = _searchFilter;

                // page
                casafariFSBOLeadFilter.PageIndex = _pageIndex;
                casafariFSBOLeadFilter.PageSize = _pageSize;

                if (id != null)
                    casafariFSBOLeadFilter.AssignLeadID = id;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds the whole page in one pass: header, quota banner, search bar, optional error
        /// alert, and then the spinner, the no-results message, or one card per lead followed by
        /// the pager. Each sequence number belongs to one source position, and loop bodies such as
        /// lead cards and dropdown options reuse the same numbers on every pass, so the diff
        /// matches those entries by their order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "card--center card--xl");

            builder.OpenElement(3, "section");
            builder.AddAttribute(4, "class", "card");

            // Header
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "card__header grid-header-page");
            builder.AddMarkupContent(9, "<div class=\"header-left\"></div>");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "text-center header-center");
            builder.OpenElement(13, "h1");
            builder.AddAttribute(14, "class", "page-title");
            // Localized strings are cast to MarkupString, so any HTML in the resource text is
            // rendered as markup instead of being escaped.
            builder.AddContent(16, (MarkupString)Loc["FSBOPrivateOwners"].ToString());
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(17, "<div class=\"header-right\"></div>");
            builder.CloseElement();

            // Body
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "card__body");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "card__content");
            builder.OpenElement(25, "section");

            // Daily lead limit
            if (_countLead == 0)
            {
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "alert alert-info mx-5 mt-3");
                builder.AddAttribute(29, "role", "alert");
                builder.AddContent(31, (MarkupString)Loc["MaxDailyLimit"].ToString());
                builder.CloseElement();
            }
            else if (_countLead > 0 && _countLead < _maxDailyLead)
            {
                builder.OpenElement(32, "div");
                builder.AddAttribute(33, "class", "alert alert-info mx-5 mt-3");
                builder.AddAttribute(34, "role", "alert");
                builder.AddContent(36, (MarkupString)Loc["MaxDailyLimit"].ToString());
                builder.AddContent(37, " ");
                builder.AddContent(38, (MarkupString)Loc["CanStillGet"].ToString());
                builder.AddContent(39, " ");
                builder.AddContent(40, _maxDailyLead - _countLead);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "alert alert-warning alert alert-info mx-5 mt-3");
                builder.AddAttribute(43, "role", "alert");
                builder.AddContent(45, (MarkupString)Loc["ErrorAlert"].ToString());
                builder.CloseElement();
            }

            // Search bar
            builder.OpenElement(46, "section");
            builder.AddAttribute(47, "class", "search-bar");
            builder.OpenElement(49, "div");
            builder.AddAttribute(50, "class", "search-bar-form");

            // Search text
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "location input-group mr-2");
            builder.OpenElement(55, "input");
            builder.AddAttribute(56, "type", "text");
            builder.AddAttribute(57, "class", "form-control form-control-sm border-right-0");
            builder.AddAttribute(58, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            builder.AddAttribute(59, "placeholder", Loc["Search"].ToString());
            builder.AddAttribute(60, "value", BindConverter.FormatValue(_searchFilter));
            // A two-way bind: value is formatted from the field, onchange writes back through the
            // binder, and SetUpdatesAttributeName keeps the browser's edited value in step with
            // the field.
            builder.AddAttribute(61, "onchange", EventCallback.Factory.CreateBinder(this, value => _searchFilter = value, _searchFilter));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.OpenElement(64, "div");
            builder.AddAttribute(65, "class", "input-group-append");
            builder.OpenElement(67, "button");
            builder.AddAttribute(68, "class", "btn btn--input-search");
            // The search button reloads without resetting _pageIndex, unlike pressing Enter.
            builder.AddAttribute(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LoadData()));
            builder.AddAttribute(70, "type", "button");
            builder.AddAttribute(71, "id", "button-addon2");
            builder.AddMarkupContent(73, "<i class=\"far fa-search\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Property type
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "type input-group mr-2");
            builder.OpenElement(78, "select");
            builder.AddAttribute(79, "class", "form-control form-control-sm");
            builder.AddAttribute(80, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSelectProperty));
            builder.OpenElement(82, "option");
            builder.AddAttribute(83, "value", "@*@_propertyTipeFilter*@");
            builder.AddAttribute(84, "selected");
            builder.AddContent(86, (MarkupString)Loc["PropertyType"].ToString());
            builder.CloseElement();
            foreach (PropertyType propertyType in _lstPropertyType)
            {
                builder.OpenElement(87, "option");
                // Option values are the property type ids, which OnSelectProperty converts back to
                // int.
                builder.AddAttribute(88, "value", propertyType.Id);
                builder.AddContent(90, propertyType.Description);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            // Min price
            builder.OpenElement(92, "div");
            builder.AddAttribute(93, "class", "min-price input-group mr-2");
            builder.OpenElement(95, "input");
            builder.AddAttribute(96, "type", "number");
            builder.AddAttribute(97, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            builder.AddAttribute(98, "class", "form-control form-control-sm");
            builder.AddAttribute(99, "min", "0");
            builder.AddAttribute(100, "placeholder", Loc["MinPrice"].ToString());
            // The invariant culture matches what a number input emits, so a '.' decimal separator
            // parses regardless of the user's culture.
            builder.AddAttribute(101, "value", BindConverter.FormatValue(_minPriceFilter, CultureInfo.InvariantCulture));
            builder.AddAttribute(102, "onchange", EventCallback.Factory.CreateBinder(this, value => _minPriceFilter = value, _minPriceFilter, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Max price
            builder.OpenElement(105, "div");
            builder.AddAttribute(106, "class", "max-price input-group mr-2");
            builder.OpenElement(108, "input");
            builder.AddAttribute(109, "type", "number");
            builder.AddAttribute(110, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            builder.AddAttribute(111, "class", "form-control form-control-sm");
            builder.AddAttribute(112, "min", "0");
            builder.AddAttribute(113, "placeholder", Loc["MaxPrice"].ToString());
            builder.AddAttribute(114, "value", BindConverter.FormatValue(_maxPriceFilter, CultureInfo.InvariantCulture));
            builder.AddAttribute(115, "onchange", EventCallback.Factory.CreateBinder(this, value => _maxPriceFilter = value, _maxPriceFilter, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Bedrooms
            builder.OpenElement(118, "div");
            builder.AddAttribute(119, "class", "rooms input-group mr-2");
            builder.OpenElement(121, "input");
            builder.AddAttribute(122, "type", "number");
            builder.AddAttribute(123, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            builder.AddAttribute(124, "class", "form-control form-control-sm");
            builder.AddAttribute(125, "min", "0");
            builder.AddAttribute(126, "placeholder", Loc["Bedroom"].ToString());
            builder.AddAttribute(127, "value", BindConverter.FormatValue(_bedroomFilter, CultureInfo.InvariantCulture));
            builder.AddAttribute(128, "onchange", EventCallback.Factory.CreateBinder(this, value => _bedroomFilter = value, _bedroomFilter, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Bathrooms
            builder.OpenElement(131, "div");
            builder.AddAttribute(132, "class", "baths input-group mr-2");
            builder.OpenElement(134, "input");
            builder.AddAttribute(135, "type", "number");
            builder.AddAttribute(136, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            builder.AddAttribute(137, "class", "form-control form-control-sm");
            builder.AddAttribute(138, "min", "0");
            builder.AddAttribute(139, "placeholder", Loc["Bathroom"].ToString());
            builder.AddAttribute(140, "value", BindConverter.FormatValue(_bathroomFilter, CultureInfo.InvariantCulture));
            builder.AddAttribute(141, "onchange", EventCallback.Factory.CreateBinder(this, value => _bathroomFilter = value, _bathroomFilter, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Order
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "order input-group mr-2");
            builder.OpenElement(147, "select");
            builder.AddAttribute(148, "class", "form-control form-control-sm");
            builder.AddAttribute(149, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSelectOrder));
            builder.OpenElement(151, "option");
            builder.AddAttribute(152, "value");
            builder.AddContent(154, (MarkupString)Loc["OrderBy"].ToString());
            builder.CloseElement();
            builder.OpenElement(156, "option");
            builder.AddAttribute(157, "value", "DESC");
            builder.AddContent(159, (MarkupString)Loc["MaxPrice"].ToString());
            builder.AddContent(160, ".");
            builder.CloseElement();
            builder.OpenElement(162, "option");
            builder.AddAttribute(163, "value", "ASC");
            builder.AddContent(165, (MarkupString)Loc["MinPrice"].ToString());
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            // Error alert
            if (_showErrorAlert)
            {
                // The close button only clears the flag, which removes the alert on the next
                // render.
                builder.OpenElement(166, "div");
                builder.AddAttribute(167, "class", "alert alert-warning alert-dismissible fade show");
                builder.AddAttribute(168, "role", "alert");
                builder.OpenElement(170, "span");
                builder.AddContent(172, _errorMessage);
                builder.CloseElement();
                builder.OpenElement(174, "button");
                builder.AddAttribute(175, "type", "button");
                builder.AddAttribute(176, "class", "close");
                builder.AddAttribute(177, "data-dismiss", "alert");
                builder.AddAttribute(178, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _showErrorAlert = false));
                builder.AddAttribute(179, "aria-label", "Close");
                builder.AddMarkupContent(181, "<span aria-hidden=\"true\">&times;</span>");
                builder.CloseElement();
                builder.CloseElement();
            }

            // Leads
            builder.OpenElement(182, "div");
            builder.AddAttribute(183, "class", "p-3");
            // !_loaded is checked first, so while a load runs the spinner replaces the list even
            // if an older page is still held.
            if (!_loaded)
            {
                builder.OpenElement(185, "div");
                builder.AddAttribute(186, "class", "mx-5 mt-3");
                builder.OpenComponent<Spinner>(188);
                builder.AddAttribute(189, "Display", Loading);
                builder.CloseComponent();
                builder.CloseElement();
            }
            else if (_lstCasafariFSBOLead == null || _lstCasafariFSBOLead.Count == 0)
            {
                builder.OpenElement(190, "div");
                builder.AddAttribute(191, "class", "alert alert-info mx-5 mt-3");
                builder.AddAttribute(192, "role", "alert");
                builder.AddContent(194, (MarkupString)Loc["NoDisplayProperty"].ToString());
                builder.CloseElement();
            }
            else
            {
                foreach (CasafariFSBOLead lead in _lstCasafariFSBOLead)
                {
                    builder.OpenElement(195, "article");
                    builder.AddAttribute(196, "class", "card--private-client mb-4");

                    builder.OpenElement(198, "figure");
                    builder.OpenElement(200, "picture");
                    // A blank Pictures value falls back to a bundled placeholder image. Otherwise
                    // Pictures is used directly as the image URL.
                    if (string.IsNullOrWhiteSpace(lead.Pictures))
                    {
                        builder.AddMarkupContent(202, "<img src=\"/assets/img_no__property_photo.png\" width=\"300\" height=\"225\" alt=\"PROPERTY ALT\">");
                    }
                    else
                    {
                        builder.OpenElement(203, "img");
                        builder.AddAttribute(204, "src", lead.Pictures);
                        builder.AddAttribute(205, "width", "300");
                        builder.AddAttribute(206, "height", "225");
                        builder.AddAttribute(207, "alt", "PROPERTY ALT");
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(210, "div");
                    builder.AddAttribute(211, "class", "p-3");

                    builder.OpenElement(213, "h3");
                    builder.AddAttribute(214, "class", "title");
                    builder.AddContent(216, lead.PropertyAddress);
                    builder.AddMarkupContent(217, " ");
                    builder.AddContent(218, lead.PropertyAddressLocality);
                    builder.CloseElement();

                    builder.OpenElement(220, "p");
                    builder.AddAttribute(221, "class", "price");
                    builder.AddContent(223, HtmlHelper.ConvertDecimalToMoney(lead.SalePrice, null));
                    builder.CloseElement();

                    builder.OpenElement(225, "div");
                    builder.AddAttribute(226, "class", "characteristics");
                    builder.OpenElement(228, "p");
                    builder.OpenElement(230, "strong");
                    builder.AddContent(232, lead.PropertyTotalBedrooms);
                    builder.CloseElement();
                    builder.AddContent(233, " ");
                    builder.AddContent(234, (MarkupString)Loc["Bedroom"].ToString());
                    builder.CloseElement();
                    builder.OpenElement(236, "p");
                    builder.OpenElement(238, "strong");
                    builder.AddContent(240, lead.PropertyTotalWc);
                    builder.CloseElement();
                    builder.AddContent(241, " ");
                    builder.AddContent(242, (MarkupString)Loc["Bathroom"].ToString());
                    builder.CloseElement();
                    builder.OpenElement(244, "p");
                    builder.OpenElement(246, "strong");
                    builder.AddContent(248, HtmlHelper.ConvertToArea(lead.PropertyGrossArea));
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.OpenElement(250, "p");
                    builder.OpenElement(252, "strong");
                    builder.AddContent(254, HtmlHelper.ConvertToArea(lead.PropertyNetArea));
                    builder.AddContent(255, ".");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();

                    // The message block appears only for messages that are not blank, which also
                    // keeps null out of GetDisplayText.
                    if (!string.IsNullOrWhiteSpace(lead.ClientMessage))
                    {
                        builder.OpenElement(256, "p");
                        builder.AddAttribute(257, "align", "justify");
                        builder.AddContent(259, GetDisplayText(lead.ClientMessage));
                        builder.CloseElement();
                        // GetDisplayText has just set CanBeExpanded for this lead's message, so
                        // the toggle link appears only for messages longer than 150 characters.
                        if (CanBeExpanded)
                        {
                            builder.OpenElement(260, "p");
                            builder.AddAttribute(261, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsExpanded = !IsExpanded));
                            builder.AddAttribute(262, "style", "font-style: initial; cursor: pointer;");
                            if (IsExpanded)
                                builder.AddContent(264, (MarkupString)Loc["SeeLess"].ToString());
                            else
                                builder.AddContent(265, (MarkupString)Loc["SeeMore"].ToString());
                            builder.CloseElement();
                        }
                    }

                    builder.OpenElement(266, "div");
                    builder.AddAttribute(267, "class", "contacts");
                    builder.OpenElement(269, "div");
                    builder.AddAttribute(270, "class", "mr-3");
                    // Phone and email are shown only for a lead with InetUserId set. For other
                    // leads they are masked and the access button below is offered.
                    if (!string.IsNullOrWhiteSpace(lead.InetUserId))
                    {
                        builder.OpenElement(272, "p");
                        builder.AddContent(274, (MarkupString)Loc["Telephone"].ToString());
                        builder.AddContent(275, ": ");
                        builder.OpenElement(276, "span");
                        builder.AddContent(278, lead.ClientPhone);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.OpenElement(280, "p");
                        builder.AddContent(282, (MarkupString)Loc["Email"].ToString());
                        builder.AddContent(283, ": ");
                        builder.OpenElement(284, "span");
                        builder.AddContent(286, lead.ClientEmail);
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(287, "p");
                        builder.AddContent(289, (MarkupString)Loc["Telephone"].ToString());
                        builder.AddContent(290, ": ");
                        builder.AddMarkupContent(291, "<span>*********** </span>");
                        builder.CloseElement();
                        builder.OpenElement(293, "p");
                        builder.AddContent(295, (MarkupString)Loc["Email"].ToString());
                        builder.AddContent(296, ": ");
                        builder.AddMarkupContent(297, "<span>*********** </span>");
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    // The same condition decides the button: it appears only on masked leads, and
                    // it is disabled once _countLead reaches _maxDailyLead, for example at 5 of 5.
                    if (string.IsNullOrWhiteSpace(lead.InetUserId))
                    {
                        if (_countLead >= _maxDailyLead)
                        {
                            builder.OpenElement(298, "button");
                            builder.AddAttribute(299, "type", "button");
                            builder.AddAttribute(300, "class", "btn btn-outline-primary");
                            builder.AddAttribute(301, "data-toggle", "tooltip");
                            builder.AddAttribute(302, "disabled");
                            builder.AddContent(304, (MarkupString)Loc["GetAccess"].ToString());
                            builder.CloseElement();
                        }
                        else
                        {
                            builder.OpenElement(305, "button");
                            // Each foreach pass has its own lead variable, so each button claims
                            // its own card's id.
                            builder.AddAttribute(306, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => AssignLead(lead.Id)));
                            builder.AddAttribute(307, "class", "btn btn-outline-primary");
                            builder.AddMarkupContent(309, "<i class=\"fas fa-eye mr-1 mr-1\"></i>");
                            builder.AddContent(310, (MarkupString)Loc["GetAccess"].ToString());
                            builder.CloseElement();
                        }
                    }
                    builder.CloseElement();

                    builder.CloseElement();
                    builder.CloseElement();
                }

                builder.OpenComponent<Paging>(311);
                // A TotalPages of 0 is passed as 1, so the pager has a page to show before any
                // totals are known. The Paging component calls PageChanged with the page the user
                // picks.
                builder.AddAttribute(312, "TotalPages", _totalPages != 0 ? _totalPages : 1);
                builder.AddAttribute(313, "PageIndex", _pageIndex);
                builder.AddAttribute(314, "Radius", 7);
                builder.AddAttribute(315, "OnSelectedPage", EventCallback.Factory.Create<int>(this, PageChanged));
                builder.CloseComponent();
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
