/*
 * Shared state holding report parameters and toast messages. Setters raise OnChange, so
 * subscribers can re-render.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers;

public class MortgageBrokersState
{
    public List<string> ParametersToPrint { get; set; } = new List<string>();
    public List<ToastMessage> Messages { get; set; } = new List<ToastMessage>();

    public event Action OnChange;

    public void SetParamters(List<string> parameters)
    {
        ParametersToPrint = parameters;
        NotifyStateChanged();
    }
    
    /// <summary>
    /// Returns the pending messages and swaps in a new empty list; no change event fires, so
    /// consuming is silent.
    /// </summary>
    public List<ToastMessage> ConsumeCreatedMessage()
    {
        var copy = Messages.ToList();
        Messages = new List<ToastMessage>();
        return copy;
    }
    
    public void SetMessages(List<ToastMessage> contacts)
    {
        // The incoming list is copied, so later edits by the caller do not alter the stored
        // messages.
        Messages = contacts.ToList();
        NotifyStateChanged();
    }
    
    private void NotifyStateChanged()
    {
        OnChange?.Invoke();
    }
}

public class ToastMessage
{
    public string Title { get; set; }
    public string Content { get; set; }
}
