/*
 * Holds one EMV tag as text: its id, name and value.
 */
namespace PELNODEX.Authorizer.Framework.Pinpad
{
    public struct emvTag
    {
        public string id;
        public string name;
        public string value;
    }
}
