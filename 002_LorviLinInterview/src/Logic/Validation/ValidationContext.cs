using System;

namespace LorviLin.Interview.Logic.Validation
{
    /// <summary>
    /// This class provides a context for doing WinForm TextBox validations.   The context consists of the
    /// following properties:
    /// 
    /// 1)   Feature - this is the particular feature that is being edited, or validated.
    /// 2)   validCharacters is a string that contains regular expression of characters that are
    ///         valid to be typed into the TextBoxBase text field for the given feature.
    /// 3)   validationRegex is the string that is the regular expression used to validate the content
    ///         of the TextBoxBase when it loses focus.
    /// 4)   errorMessage is the error message used when entering text in the TextBoxBase that is not in the validCharacters
    ///         or when validating the content of the TextBoxBase in the focus leave event.
    ///         
    /// </summary>
    public class ValidationContext
    {
        public Feature validationFeature { get; set; }
        public string validCharacters { get; set; }
        public string validationRegex { get; set; }
        public string errorMessage { get; set; }

        /// <summary>
        /// These defaults match the default case of setUpValidationContext, so a context that was
        /// never set up accepts any input.
        /// </summary>
        public ValidationContext()
        {
            // set default values
            validationFeature = Feature.ftAllowAnyThing;
            // The patterns are unanchored and can match an empty run, so Regex.IsMatch returns
            // true for any text.
            validCharacters = "[.\\r]*";
            validationRegex = "[.]*";
            errorMessage = String.Empty;
        }
    }
}
