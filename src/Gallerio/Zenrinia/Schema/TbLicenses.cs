/*
 * Names the licenses table and its four fields, including idDomain and maxStorageSize, as string
 * constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbLicenses
    {
        public const string TABLE_NAME = "licenses";
        public const string Id = "id";
        public const string IdDomain = "idDomain";
        public const string Notes = "notes";
        public const string MaxStorageSize = "maxStorageSize";

        private TbLicenses() { }     //bypass dell'istanziazione del costruttore implicito di default
    }
}
