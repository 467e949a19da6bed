namespace LorviLin.Interview.Logic.Validation
{
    /// <summary>
    /// The kinds of text a ValidationContext is set up for by TWIValidate.setUpValidationContext.
    /// </summary>
    public enum Feature
    {
        ftAllowAnyThing,
        ftName,
        ftAddress,
        ftCity,
        ftState,
        ftZip,
        ftPhoneNumber,
        ftSSN,
        ftDate,
        ftInteger,
        ftCurrency,
        ftEmail
    }
}
