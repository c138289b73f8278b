using System;
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Immutable link in a chain from a value up to its ancestors. A null Parent marks the top of
    /// the chain.
    /// </summary>
    public class ParentInfo
    {
        public readonly object Value;
        public readonly ParentInfo Parent;

        public ParentInfo(object value, ParentInfo parent = null)
        {
            Value = value;
            Parent = parent;
        }
    }

    /// <summary>
    /// One broken rule for one element. ElementIndex stays null unless the element sits in an
    /// array.
    /// </summary>
    public class ValidationFailure
    {
        /// <summary>
        /// Creates a new ValidationFailure
        /// </summary>
        public ValidationFailure()
        {
        }

        /// <summary>
        /// Specifies the name of the Element/Policy that failed validation.
        /// </summary>
        public string ElementName { get; set; }

        /// <summary>
        /// Specifies the position of the element. 
        /// (only set for arrays)
        /// </summary>
        public int? ElementIndex { get; set; }

        /// <summary>
        /// Path of the Parent element relative to the element that triggered the validation.
        /// </summary>
        public string ParentPath { get; set; }

        /// <summary>
        /// The value that failed the validation policy.
        /// </summary>
        public string AttemptedValue { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Custom information which has been specified when validation rule triggered the error.
        /// </summary>
        public string CustomInfo { get; set; }

        /// <summary>
        /// Name of the broken rule that triggered the error.
        /// </summary>
        public string BrokenRuleName { get; set; }

        /// <summary>
        /// Gets or sets the failure severity
        /// </summary>
        public ValidationSeverity Severity { get; set; }

    }
    /// <summary>
    /// A class: the callers hold it as ValidationInfo? and start from null. Range defaults to
    /// (0, 0) when never set.
    /// </summary>
    public class ValidationInfo
    {
        /// <summary>
        /// Specifies the name of the element that contains the validation rule.
        /// </summary>
        public string ElementName { get; set; }
        /// <summary>
        /// Specifies the number of instances of the element that contains the validation rule.
        /// </summary>
        public int Repeat { get; set; }
        /// <summary>
        /// Specifies the type of Validation rule represented by this ValidationInfo object.
        /// </summary>
        public string ValidationType { get; set; }
        /// <summary>
        /// Specifies a summary with description of the element that contains the validation rule.
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// Specifies whether the element is mendatory.
        /// </summary>
        public bool Required { get; set; }
        /// <summary>
        /// Specifies the Range for the element (for metrics and float data type element).
        /// </summary>
        public (decimal From, decimal To) Range { get; set; }
        /// <summary>
        /// Specifies the precision for the element (for metrics and float data type element).
        /// </summary>
        public int? Precision { get; set; }
        /// <summary>
        /// Specifies the scale for the element (for metrics and float data type element).
        /// </summary>
        public int? Scale { get; set; }
        /// <summary>
        /// Specifies the element data type.
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// Specifies the format for the element.
        /// </summary>
        public string ValidationFormat { get; set; }
        /// <summary>
        /// Specifies the regular expression for the element.
        /// </summary>
        public string RegEx { get; set; }
        /// <summary>
        /// Specifies the codelist used for validation of the element.
        /// </summary>
        public string Codelist { get; set; }
        /// <summary>
        /// Specifies the constraints used for validation of the element.
        /// </summary>
        public string Constraints { get; set; }
    }
    /// <summary>
    /// Errors must stay non-null, because IsValid reads its Count. IsValid is derived on every read
    /// and never stored.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// A collection of error messages which were emitted by validation.
        /// </summary>
        public List<ValidationFailure> Errors { get; set; } = new List<ValidationFailure>();

        /// <summary>
        /// Whether the validation result is valid or not. If the Errors collection contains any items, this property will be false.
        /// </summary>
        public bool IsValid { get { return Errors.Count == 0; } }

    }
}
