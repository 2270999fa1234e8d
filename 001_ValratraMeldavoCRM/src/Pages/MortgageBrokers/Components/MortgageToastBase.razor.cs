/*
 * Base component that renders one MortgageBrokersToastDinamic and keeps a reference to it in
 * Toast. Derived pages call Show to display a message, or ValidateService to check a service
 * response. On failure, ValidateService shows the response's validation messages as an "Error"
 * toast. Toast is only set once the render tree has been built, so these calls must come after the
 * first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.SharedModel.Operations;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components
{
    public class MortgageToastBase : ComponentBase
    {
        #region Public Fields

        /// <summary>
        /// Filled in by the reference capture in BuildRenderTree; it is null before the first
        /// render.
        /// </summary>
        public MortgageBrokersToastDinamic Toast;

        #endregion Public Fields

        #region Protected Methods

        /// <summary>
        /// Hand-built render tree. Sequence numbers 0 and 1 must stay constant so Blazor's diffing
        /// matches frames across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent(0, typeof(MortgageBrokersToastDinamic));
            // Stores the child instance so Show can call into it.
            builder.AddComponentReferenceCapture(1, __value => Toast = (MortgageBrokersToastDinamic)__value);
            builder.CloseComponent();
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Mostra o Toast com a sua mensagem
        /// </summary>
        public async Task Show(string title, string content)
        {
            await Toast.Show(title, content);
        }

        /// <summary>
        /// Valida o servico e devolve uma notificacao com o erro do servico
        /// </summary>
        public async Task<bool> ValidateService(BaseResponse response)
        {
            if (!response.IsSuccess)
            {
                // Example: messages "A" and "B" become the content "A,B". An empty list gives an
                // empty content string.
                var messages = response.ValidationMessages.Select(x => x.Message).ToList();
                await Toast.Show("Error", string.Join(",", messages));
                StateHasChanged();
            }

            return response.IsSuccess;
        }

        #endregion Public Methods
    }
}
