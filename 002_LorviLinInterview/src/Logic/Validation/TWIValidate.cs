/*
 * Static checks for user input: dates given as strings or DateTime values, email, SSN, phone, zip
 * and numeric text, plus a regex-driven path for text boxes. setUpValidationContext fills a
 * ValidationContext with a Feature, a keystroke pattern, a whole-field pattern and an error
 * message. isCharacterAllowable tests typed characters against the keystroke pattern. isInputValid
 * tests finished input, parsing dates and amounts and applying the whole-field regex for every
 * other Feature. Blank input passes isInputValid, and several of the patterns also accept a mask
 * made only of separators.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LorviLin.Interview.Logic.Validation
{
    /// <summary>
    /// This class provides the functionality to validate strings.  The method isInputValid takes a 
    /// ValidationContext parameter and the inputString to validate.  
    /// The method setUpValidationContext will setup the validationContext parameter for the respective
    /// Feature.
    /// 
    /// Validation contexts are provided for:
    /// 
    /// - Name
    /// - Address
    /// - City
    /// - State
    /// - Zip
    /// - Phone
    /// - SSN (social security number)
    /// - Date
    /// - Integer
    /// - Currency
    /// - Email
    /// </summary>
    public static class TWIValidate
    {
        /// <summary>
        /// Only the exact text "  /  /" counts as blank; any other spacing goes on to the parse and
        /// fails.
        /// </summary>
        static public bool isValidOrBlankDate(string date, string format)
        {
            if (date == "  /  /")
                return true;
            else
                return isValidDate(date, format);

        }

        static public bool isValidDate(string date, string format)
        {
            // Parsing with en-US gives "/" and the date parts the same meaning on any machine;
            // null, or text that does not fit format, throws inside the try and returns false.
            CultureInfo provider = new CultureInfo("en-US");
            try
            {
                DateTime dateTime = DateTime.ParseExact(date, format, provider);
                // Parsed text can reach at most midnight on the last day, which is below
                // DateTime.MaxValue, so this bound rejects only a result equal to
                // DateTime.MinValue.
                if (dateTime <= DateTime.MinValue || dateTime >= DateTime.MaxValue)
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// default(DateTime) equals DateTime.MinValue, so an unset DateTime returns false;
        /// PersonalInfo.generateJ uses this to skip empty dates.
        /// </summary>
        static public bool isValidDate(DateTime date)
        {
            if (date <= DateTime.MinValue || date >= DateTime.MaxValue)
                return false;
            return true;
        }

        static public bool isValidEmailAddress(string emailAddress)
        {
            emailAddress = emailAddress.Trim();
            if (!emailAddress.Contains("@") || !emailAddress.Contains(".") || emailAddress.Contains(" "))
            {
                return false;
            }
            // "a@@b.com" splits into three parts and fails the count check, and "@b.com" fails on
            // its empty first part.
            string[] splitString = emailAddress.Split('@');
            if (splitString[splitString.Length - 1].Length < 3 || !splitString[splitString.Length - 1].Contains("."))
            {
                return false;
            }

            if (splitString.Length != 2 || splitString[0].Equals(""))
            {
                return false;
            }

            // "a@.com" has a domain part ".com" with length 4 that contains a dot, but it fails
            // here because it starts with the dot.
            if (splitString[splitString.Length - 1].StartsWith("."))
            {
                return false;
            }

            splitString = emailAddress.Split('.');
            if (splitString[splitString.Length-1].Equals(""))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Expects nine characters with no separators, such as "123456789", unlike the dashed form
        /// checked by the ftSSN regex.
        /// </summary>
        static public bool isValidSSN(string ssn)
        {
            if (ssn.Length != 9)
            {
                return false;
            }

            char[] ch = ssn.ToCharArray();
            // Index 3 and index 4 may not both be '0', so "123004567" fails.
            if (ch[3] == '0' && ch[4] == '0')
            {
                return false;
            }

            // Text starting with "ITIN" in any case skips the digit and repeat checks and passes
            // once it is nine characters long; its index 3 is 'N', so the double-zero test never
            // fires for it.
            if (!String.Equals(ssn.Substring(0, 4).ToUpper(), "ITIN"))
            {
                int[] num = new int[ssn.Length];
                for (int i = 0; i < ssn.Length; i++)
                {
                    try
                    {
                        // Parsing one character at a time rejects every non-digit, including '-'
                        // and spaces.
                        num[i] = Int32.Parse(ch[i].ToString());
                    }
                    catch
                    {
                        return false;
                    }

                }

                //ssn consists of more than one digit
                int sameDigitCount = 0;
                for (int i = 1; i < ssn.Length; i++)
                {
                    if (num[0] == num[i])
                    {
                        sameDigitCount++;
                    }
                }
                // For "111111111", num[0] matches the other eight digits, so the count is 8, which
                // equals 9 - 1, and the value fails; a single differing digit keeps the count at
                // 7.
                if (sameDigitCount == ssn.Length - 1)
                {
                    return false;
                }
            }//end if
            return true;
        }

        /// <summary>
        /// Ten digits with no dashes: "2345678901" passes and "0234567890" fails on its leading
        /// zero.
        /// </summary>
        static public bool isValidPhoneNumber(string phoneNumber)
        {

            if (phoneNumber.Length != 10)
            {
                return false;
            }

            char[] ch = phoneNumber.ToCharArray();
            int[] num = new int[phoneNumber.Length];
            for (int i = 0; i < phoneNumber.Length; i++)
            {
                try
                {
                    num[i] = Int32.Parse(ch[i].ToString());
                }
                catch
                {
                    return false;
                }
            }

            //more than one digit
            int sameDigitCount = 0;
            for (int i = 1; i < phoneNumber.Length; i++)
            {
                if (num[0] == num[i])
                {
                    sameDigitCount++;
                }
            }
            // For "5555555555" the count is 9, which equals 10 - 1, so the value fails.
            if (sameDigitCount == phoneNumber.Length - 1)
            {
                return false;
            }



            //cannot satrt with 1 or 0
            if (phoneNumber.StartsWith("0"))
            {
                return false;
            }
            if (phoneNumber.StartsWith("1"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes nine characters with no dash, such as "123456789"; "12345-6789" fails on length.
        /// </summary>
        static public bool isValidZipCode9(string zipCode)
        {
            if (zipCode.Length != 9)
            {
                return false;
            }

            for (int i = 0; i < zipCode.Length; i++)
            {
                if (!char.IsNumber(zipCode, i))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Five characters that int.Parse accepts, such as "12345"; "1234" fails on length and
        /// "12a45" fails in the parse.
        /// </summary>
        static public bool isValidZip5(string zipCode)
        {
            if (zipCode.Length != 5)
            {
                return false;
            }
            try
            {
                int.Parse(zipCode);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// With Y as the year in the check, only Y - 1 and Y - 2 give a difference of 1 or 2 and
        /// pass. Y itself gives 0 and Y - 3 gives 3, and both fail. Null converts to 0 and fails,
        /// and non-numeric or out-of-range text throws and returns false.
        /// </summary>
        static public bool isValidQWSpouseDeathYear(string year)
        {
            try
            {                
                int i = Convert.ToInt16(year);
                return 2009 - i > 0 && 2009 - i <= 2;
            }
            catch
            {
                return false;
            }          
            
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current culture, so the decimal separator it accepts
        /// depends on the machine; a null string converts to 0 and counts as valid.
        /// </summary>
        static public bool isValidNumber(string value)
        {
            try
            {
                decimal i = Convert.ToDecimal(value);
                return true;
            }
            catch
            {
                return false;
            }    
        }

        static public Boolean IsValidCurrency(string inputValue)
        {
            // "12.50" passes and "12a" fails.
            return String.IsNullOrEmpty(inputValue) ? true : isValidNumber(inputValue);
        }

        /// <summary>
        /// Method to validate input against the setup Validation Context.  Checks the Feature
        /// of the context, which tells whether the text is a phone number, a SSN, a Name,
        /// an Amount, etc.
        /// 
        /// Dates and amounts are checked by parsing them; every other Feature is checked with the
        /// "regular expression" of the context.  For instance, since the taxpayer's last name will be
        /// "alphabetical", the regular expression for it will be "^[A-Za-z\- ]*$" which will keep
        /// "numbers" out of the name.
        /// 
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        static public bool isInputValid(string inputString, ValidationContext context)
        {
            // The early return comes before the Feature is read, so this method never rejects a
            // blank field, whatever the Feature.
            if (String.IsNullOrEmpty(inputString))
                return true;

            switch (context.validationFeature)
            {
                case Feature.ftDate: return isValidOrBlankDate(inputString, "MM/dd/yyyy");
                case Feature.ftCurrency: return IsValidCurrency(inputString);
                // Regex.IsMatch is unanchored unless the pattern anchors itself, so the default
                // context's "[.]*" matches any input, because it can match zero characters.
                default: return Regex.IsMatch(inputString, context.validationRegex);
            }
        }

        /// <summary>
        /// Method used to validate characters as they are being typed into the TextField
        /// 
        /// </summary>
        /// <param name="input"></param>
        /// <param name="regExCharsAllowed"></param>
        /// <returns></returns>
        static public bool isCharacterAllowable(char input, string regExCharsAllowed)
        {
            // The character is tested as a one-character string. Inside a character class \b means
            // backspace, so the backspace character passes for every Feature whose pattern lists
            // it.
            return Regex.IsMatch(input.ToString(), regExCharsAllowed);
        }

        /// <summary>
        /// Routine to setup the validation context for the respective Feature that is being validated.
        /// 
        /// </summary>
        /// <param name="feat"></param>
        /// <param name="context"></param>
        static public void setUpValidationContext(Feature feat, ValidationContext context)
        {
            // Resetting to the prefix on each call stops suffixes from piling up on a reused
            // context; ftZip, for example, ends as "Invalid format for a Zip Code", and the
            // default case clears the message.
            context.errorMessage = "Invalid format for ";
            // Keeps the context's Feature in step with the patterns set below, because
            // isInputValid switches on it.
            if (context.validationFeature != feat)
                 context.validationFeature = feat;

            switch (feat)
            {


                case Feature.ftName:
                    {
                        context.validCharacters = @"^[A-Za-z\- \b]*$";
                        context.validationRegex = @"^[A-Za-z\- ]*$";
                        context.errorMessage += "a Name";
                        break;
                    }


                case Feature.ftAddress:
                    {
                        context.validCharacters = @"^[0-9A-Za-z\-\. \b]*$";
                        context.validationRegex = @"^[0-9A-Za-z\- \.]*$";
                        context.errorMessage += "an Address";
                        break;
                    }


                case Feature.ftCity:
                    {
                        context.validCharacters = @"^[A-Za-z \b]*$";
                        context.validationRegex = @"^[A-Za-z\- ]*$";
                        context.errorMessage += "a City";
                        break;
                    }


                case Feature.ftState:
                    {
                        context.validCharacters = @"^[A-Za-z\b]*$";
                        // (?-i:...) turns off case-insensitive matching inside the group, so only
                        // the listed uppercase pairs match: "CA" passes, while "ca" and "C" fail.
                        context.validationRegex = @"^(?-i:A[LKSZRAEP]|C[AOT]|D[EC]|F[LM]|G[AU]|HI|I[ADLN]|K[SY]|LA|M[ADEHINOPST]|N[CDEHJMVY]|O[HKR]|P[ARW]|RI|S[CD]|T[NX]|UT|V[AIT]|W[AIVY])$";
                        context.errorMessage += "a State";
                        break;
                    }


                case Feature.ftZip:
                    {
                        context.validCharacters = @"^[0-9\b]*$";
                        // Matches five spaces and a dash, five digits, five digits and a dash, or
                        // five digits, a dash and four digits: "12345", "12345-" and "12345-6789"
                        // pass, and "1234" fails.
                        context.validationRegex = @"^((     \-)|(\d{5})|(\d{5}\-)|(\d{5}\-\d{4}))$";
                        context.errorMessage += "a Zip Code";
                        break;
                    }


                case Feature.ftPhoneNumber:
                    {
                        context.validCharacters = @"^[0-9\b]*$";
                        // Matches the blank mask "   -   -" or the form "234-567-8901"; ten digits
                        // without dashes fail this pattern.
                        context.validationRegex = @"^((   -   -)|(\d{3}\-\d{3}\-\d{4}))$";
                        context.errorMessage += "a Phone Number";
                        break;
                    }


                case Feature.ftSSN:
                    {
                        context.validCharacters = @"^[0-9\b]*$";
                        // Matches "123-45-6789" or the mask "   -  -"; nine bare digits, the form
                        // isValidSSN expects, fail this pattern.
                        context.validationRegex = @"^((   -  -)|(\d{3}\-\d{2}\-\d{4}))$";
                        context.errorMessage += "a SSN";
                        break;
                    }


                case Feature.ftDate:
                    {
                        context.validCharacters = @"^[0-9/\b]*$";
                        context.validationRegex = @"^(  /  /)|(\d{2}/\d{2}/\d{4})$";
                        context.errorMessage += "a Date";
                        break;
                    }


                case Feature.ftInteger:
                    {
                        context.validCharacters = @"^[0-9\b]*$";
                        context.validationRegex = @"^[0-9]*$";
                        context.errorMessage += "an Integer";
                        break;
                    }


                case Feature.ftCurrency:
                    {
                        context.validCharacters = @"^[0-9\.\b]*$";
                        // "12", "12.", ".5" and "12.50" match; a sign or a second dot does not.
                        context.validationRegex = @"(^[0-9]*$)|(^[0-9]*\.$)|(^[0-9]*\.[0-9]*$)";
                        context.errorMessage += "an Amount";
                        break;
                    }

                case Feature.ftEmail:
                    {
                        context.validCharacters = @"^[0-9A-Za-z\-\._+@\b]*$";
                        context.validationRegex = @"^.+@(\[?)[a-zA-Z0-9\-\.]+\.([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                        context.errorMessage += "an EMail";
                        break;
                    }

                default:
                    {
                        // Both default patterns can match zero characters without anchors, so
                        // every keystroke and every value passes for a Feature with no case of its
                        // own.
                        context.validCharacters = @"[.\r]*";
                        context.validationRegex = @"[.]*";
                        context.errorMessage = String.Empty;
                        break;
                    }


            }

        }
    }
}
