/*
 * Holds two integer limits and four boolean flags as settable properties, with no validation logic
 * of its own.
 */
namespace Zenrinia.Commons.Util
{
    public class PasswordValidationOptions
    {
        public int RequiredLength { get; set; }
        public int RequiredUniqueChars { get; set; }
        public bool RequireNonAlphanumeric { get; set; }
        public bool RequireLowercase { get; set; }
        public bool RequireUppercase { get; set; }
        public bool RequireDigit { get; set; }
    }
}
