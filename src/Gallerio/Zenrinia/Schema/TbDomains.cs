/*
 * Names the domains table and its fields as string constants, covering identity, contact,
 * credential and portal settings for a domain.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDomains
    {
        public const string TABLE_NAME = "domains";
        public const string Id = "id";
        public const string Name = "name";
        public const string DisplayName = "displayName";
        public const string FirstName = "firstName";
        public const string LastName = "lastName";
        public const string CompanyName = "companyName";
        public const string EMail = "eMail";
        public const string CreditCardNumber = "creditCardNumber";
        public const string PasswordHash = "passwordHash";
        /// <summary>
        /// Guid is a string constant with the value guid; inside this class, the simple name Guid
        /// refers to this constant and not to System.Guid.
        /// </summary>
        public const string Guid = "guid";
        public const string EnableDomainLevelPortal = "enableDomainLevelPortal";
        /// <summary>
        /// Only the field name is held here; nothing in this class parses or checks the contents of
        /// the whitelist.
        /// </summary>
        public const string DomainPortalIPAddressesWhiteList = "domainPortalIPAddressesWhiteList";
        public const string HasCustomComputations = "hasCustomComputations";

        private TbDomains() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
