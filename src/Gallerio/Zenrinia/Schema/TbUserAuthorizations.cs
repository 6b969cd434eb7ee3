/*
 * Names the userAuthorizations table and its five fields as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUserAuthorizations
    {
        public const string TABLE_NAME = "userAuthorizations";
        public const string Id = "id";
        public const string IdUser = "idUser";
        public const string ObjectId = "objectId";
        /// <summary>
        /// The value is outhorizationId rather than the member name in camel case, so any literal
        /// text for this field must match that spelling.
        /// </summary>
        public const string AuthorizationId = "outhorizationId";
        public const string Denied = "denied";

        private TbUserAuthorizations() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
