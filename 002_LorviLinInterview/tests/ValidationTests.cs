/*
 * TWIValidate's rules are checked directly. Some checks stand alone, for SSNs, numbers, currency
 * and dates. The ValidationContext that setUpValidationContext fills for a feature adds the
 * allowed keys, the error message and the format that isInputValid checks a whole text against.
 */
using LorviLin.Interview.Logic.Validation;
using Xunit;

namespace LorviLin.Interview.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Each call builds a fresh context, so tests never share one.
        /// </summary>
        private static ValidationContext Context(Feature feature)
        {
            ValidationContext context = new ValidationContext();
            TWIValidate.setUpValidationContext(feature, context);
            return context;
        }

        [Fact]
        public void SocialSecurityNumbers()
        {
            // Nine digits pass, and so does the ITIN prefix form. Eight digits, a 00 middle group,
            // repeated ones or a letter all fail. Through the SSN context only the dashed form
            // passes.
            Assert.True(TWIValidate.isValidSSN("123456789"));
            Assert.True(TWIValidate.isValidSSN("ITIN12345"));
            Assert.False(TWIValidate.isValidSSN("12345678"));
            Assert.False(TWIValidate.isValidSSN("123006789"));
            Assert.False(TWIValidate.isValidSSN("111111111"));
            Assert.False(TWIValidate.isValidSSN("12345678a"));
            Assert.True(TWIValidate.isInputValid("123-45-6789", Context(Feature.ftSSN)));
            Assert.False(TWIValidate.isInputValid("123456789", Context(Feature.ftSSN)));
        }

        [Fact]
        public void NumbersAndCurrency()
        {
            Assert.True(TWIValidate.isValidNumber("12.50"));
            Assert.False(TWIValidate.isValidNumber("12x"));
            // An empty currency text counts as valid. The currency context allows the decimal
            // point and backspace but no letters, and a context with no feature set accepts any
            // text.
            Assert.True(TWIValidate.IsValidCurrency(""));
            Assert.False(TWIValidate.IsValidCurrency("1.2.3"));
            ValidationContext currency = Context(Feature.ftCurrency);
            Assert.Equal("Invalid format for an Amount", currency.errorMessage);
            Assert.True(TWIValidate.isCharacterAllowable('.', currency.validCharacters));
            Assert.True(TWIValidate.isCharacterAllowable('\b', currency.validCharacters));
            Assert.False(TWIValidate.isCharacterAllowable('a', currency.validCharacters));
            Assert.True(TWIValidate.isInputValid("anything at all", new ValidationContext()));
        }

        [Fact]
        public void StatesAndDates()
        {
            ValidationContext state = Context(Feature.ftState);
            // State codes must be upper case and in the list; digit keys are not allowed.
            Assert.True(TWIValidate.isInputValid("NY", state));
            Assert.False(TWIValidate.isInputValid("ny", state));
            Assert.False(TWIValidate.isInputValid("ZZ", state));
            Assert.False(TWIValidate.isCharacterAllowable('1', state.validCharacters));

            ValidationContext date = Context(Feature.ftDate);
            // Dates are checked as calendar dates, so a leap day passes and the thirtieth of
            // February fails; the empty mask text passes and DateTime.MinValue is refused.
            Assert.True(TWIValidate.isInputValid("02/29/2024", date));
            Assert.True(TWIValidate.isInputValid("  /  /", date));
            Assert.False(TWIValidate.isInputValid("02/30/2024", date));
            Assert.False(TWIValidate.isValidDate(System.DateTime.MinValue));
        }

        [Fact]
        public void ZipCodesMatchAsAWhole()
        {
            // The pattern must cover the whole text: the nine-digit form and the empty mask pass,
            // but five digits set inside letters fail.
            ValidationContext zip = Context(Feature.ftZip);
            Assert.True(TWIValidate.isInputValid("12345-6789", zip));
            Assert.True(TWIValidate.isInputValid("     -", zip));
            Assert.False(TWIValidate.isInputValid("ab12345cd", zip));
        }
    }
}
