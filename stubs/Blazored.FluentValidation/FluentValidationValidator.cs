// Stand-in for Blazored.FluentValidation: validates the EditForm's model with FluentValidation on submit and on field change.
using System.Collections;
using System.Reflection;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.FluentValidation;

/// <summary>
/// Put inside an EditForm. Uses <see cref="Validator"/> when given, else an IValidator&lt;TModel&gt; from DI,
/// else the first AbstractValidator&lt;TModel&gt; found in the loaded assemblies (created with DI for its
/// constructor arguments). Without any validator the form is not validated.
/// </summary>
public class FluentValidationValidator : ComponentBase, IDisposable
{
    private static readonly Dictionary<Type, Type> ScannedValidatorTypes = new();

    [CascadingParameter] private EditContext CurrentEditContext { get; set; }
    [Inject] private IServiceProvider ServiceProvider { get; set; }

    /// <summary>
    /// Validator is the only parameter here, while the library's component also takes Options and
    /// DisableAssemblyScanning and has public Validate and ValidateAsync methods.
    /// </summary>
    [Parameter] public IValidator Validator { get; set; }

    private EditContext _editContext;
    private ValidationMessageStore _messages;

    protected override void OnParametersSet()
    {
        if (CurrentEditContext == null)
            throw new InvalidOperationException(
                $"{nameof(FluentValidationValidator)} requires a cascading EditContext: put it inside an EditForm.");

        if (CurrentEditContext == _editContext)
            return;

        Detach();
        _editContext = CurrentEditContext;
        _messages = new ValidationMessageStore(_editContext);
        _editContext.OnValidationRequested += OnValidationRequested;
        _editContext.OnFieldChanged += OnFieldChanged;
    }

    private void OnValidationRequested(object sender, ValidationRequestedEventArgs e)
    {
        _messages.Clear();
        foreach (var (field, message) in Validate())
            _messages.Add(field, message);
        _editContext.NotifyValidationStateChanged();
    }

    private void OnFieldChanged(object sender, FieldChangedEventArgs e)
    {
        _messages.Clear(e.FieldIdentifier);
        foreach (var (field, message) in Validate())
        {
            if (field.Equals(e.FieldIdentifier))
                _messages.Add(field, message);
        }
        _editContext.NotifyValidationStateChanged();
    }

    private IEnumerable<(FieldIdentifier Field, string Message)> Validate()
    {
        var model = _editContext.Model;
        var validator = Validator ?? FindValidator(model.GetType());
        if (validator == null)
            return [];

        // Validation here always runs synchronously, unlike the library's component, which can
        // validate asynchronously; FluentValidation throws when a validator with async rules is
        // run through Validate.
        var result = validator.Validate(new ValidationContext<object>(model));
        return result.Errors.Select(error => (ToFieldIdentifier(model, error.PropertyName), error.ErrorMessage)).ToList();
    }

    private IValidator FindValidator(Type modelType)
    {
        var interfaceType = typeof(IValidator<>).MakeGenericType(modelType);
        if (ServiceProvider.GetService(interfaceType) is IValidator registered)
            return registered;

        Type validatorType;
        lock (ScannedValidatorTypes)
        {
            if (!ScannedValidatorTypes.TryGetValue(modelType, out validatorType))
                ScannedValidatorTypes[modelType] = validatorType = ScanForValidator(interfaceType);
        }
        return validatorType == null ? null : (IValidator)ActivatorUtilities.CreateInstance(ServiceProvider, validatorType);
    }

    private static Type ScanForValidator(Type interfaceType)
    {
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            var name = assembly.GetName().Name ?? string.Empty;
            if (assembly.IsDynamic || name.StartsWith("System") || name.StartsWith("Microsoft") || name == "FluentValidation")
                continue;

            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            var found = types.FirstOrDefault(t =>
                t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && interfaceType.IsAssignableFrom(t));
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Maps FluentValidation's property path ("Name", "Address.Street", "Items[0].Name") to the object and
    /// property that ValidationMessage's For expression points at. Unresolvable paths stay on the model.
    /// </summary>
    private static FieldIdentifier ToFieldIdentifier(object model, string propertyPath)
    {
        var parts = (propertyPath ?? string.Empty).Split('.');
        var owner = model;
        for (var i = 0; i < parts.Length - 1 && owner != null; i++)
            owner = ReadMember(owner, parts[i]);

        return owner == null
            ? new FieldIdentifier(model, propertyPath ?? string.Empty)
            : new FieldIdentifier(owner, parts[^1]);
    }

    private static object ReadMember(object owner, string part)
    {
        var bracket = part.IndexOf('[');
        var name = bracket < 0 ? part : part[..bracket];
        var value = owner.GetType().GetProperty(name)?.GetValue(owner);
        if (bracket >= 0 && value is IEnumerable items && int.TryParse(part[(bracket + 1)..^1], out var index))
            return items.Cast<object>().ElementAtOrDefault(index);
        return value;
    }

    private void Detach()
    {
        if (_editContext == null)
            return;
        _messages.Clear();
        _editContext.OnValidationRequested -= OnValidationRequested;
        _editContext.OnFieldChanged -= OnFieldChanged;
        _editContext.NotifyValidationStateChanged();
    }

    public void Dispose() => Detach();
}
