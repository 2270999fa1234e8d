/*
 * Fluent extension methods that set a BaseResponse's Status to "ok", "error", "invalid",
 * "notFound" or "forbidden" and can append error or validation messages. Each method returns the
 * same instance it was given, so calls chain, as in response.Invalid("Name required"). The
 * overloads that take messages set the status first and then hand off to the Add methods. The Add
 * methods create the Errors or ValidationMessages list lazily on first use.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valratra.Meldavo.SharedModel.Operations
{
    public static class BaseResponseBuilder
    {
        public static BaseResponse Success(this BaseResponse response)
        {
            response.Status = "ok";
            return response;
        }

        public static BaseResponse Error(this BaseResponse response)
        {
            response.Status = "error";
            return response;
        }

        /// <summary>
        /// Sets "error" and then delegates to AddErrorMessage, which creates the list if needed.
        /// </summary>
        public static BaseResponse Error(this BaseResponse response, string errorMessage)
        {
            response.Status = "error";
            response.AddErrorMessage(errorMessage);
            return response;
        }

        public static BaseResponse Invalid(this BaseResponse response)
        {
            response.Status = "invalid";
            return response;
        }

        public static BaseResponse Invalid(this BaseResponse response, params ValidationMessage[] validationMessages)
        {
            response.Status = "invalid";
            response.AddValidationMessage(validationMessages);
            return response;
        }

        public static BaseResponse Invalid(this BaseResponse response, params string[] validationMessages)
        {
            response.Status = "invalid";
            response.AddValidationMessage(validationMessages);
            return response;
        }

        public static BaseResponse NotFound(this BaseResponse response)
        {
            response.Status = "notFound";
            return response;
        }

        public static BaseResponse Forbidden(this BaseResponse response)
        {
            response.Status = "forbidden";
            return response;
        }

        /// <summary>
        /// Creates Errors only when it is null, so messages added earlier are kept. An empty params
        /// array still leaves an empty list. A null array makes List.AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public static BaseResponse AddErrorMessage(this BaseResponse response, params string[] errorMessages)
        {
            if (response.Errors == null)
                response.Errors = new List<string>();

            response.Errors.AddRange(errorMessages);

            return response;
        }

        public static BaseResponse AddValidationMessage(this BaseResponse response, params ValidationMessage[] validationMessages)
        {
            if (response.ValidationMessages == null)
                response.ValidationMessages = new List<ValidationMessage>();

            response.ValidationMessages.AddRange(validationMessages);

            return response;
        }

        /// <summary>
        /// Wraps each string in a ValidationMessage with only Message set. For example,
        /// Invalid("a", "b") appends two entries.
        /// </summary>
        public static BaseResponse AddValidationMessage(this BaseResponse response, params string[] validationMessages)
        {
            if (response.ValidationMessages == null)
                response.ValidationMessages = new List<ValidationMessage>();

            response.ValidationMessages.AddRange(validationMessages.Select(v => new ValidationMessage { Message = v }).ToList());

            return response;
        }
    }
}
