/*
 * Names the users table and its fields as string constants; like TbDomains it has a passwordHash
 * field, and it adds a type and an admin flag.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUsers
    {
        public const string TABLE_NAME = "users";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string Name = "name";
        public const string PasswordHash = "passwordHash";
        public const string Type = "type";
        public const string IsAdminUser = "isAdminUser";

        private TbUsers() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
