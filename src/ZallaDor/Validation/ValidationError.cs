/*
 * Data holders for validation failures: a ValidationError pairs an error category with a message,
 * and an ErrorElement groups the errors reported for one named element.
 */
using System.Collections.Generic;


namespace ZallaDor.Validation
{
    public class ValidationError
    {
        public ValidationErrorTypes ErrorType { get; set; }
        public string ErrorMessage { get; set; }

        public ValidationError() { }
        public ValidationError(ValidationErrorTypes errorType, string errorMessage)
        {
            ErrorType = errorType;
            ErrorMessage = errorMessage;
        }
    }

    public class ErrorElement
    {
        public string ElementName { get; set; }
        public List<ValidationError> Errors { get; set; }

        /// <summary>
        /// Errors starts as an empty list, so callers can add errors without a null check.
        /// </summary>
        public ErrorElement()
        {
            Errors = new List<ValidationError>();
        }
        public ErrorElement(string elementName) : this()
        {
            ElementName = elementName;
        }
    }
}
