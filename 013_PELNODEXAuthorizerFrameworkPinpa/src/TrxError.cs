/*
 * Lists the transaction outcome codes. UNKNOWN is 0, so a default TrxError value is never mistaken
 * for NO_ERROR, which is 1.
 */
namespace PELNODEX.Authorizer.Framework.Pinpad
{
    public enum TrxError
    {
        UNKNOWN = 0,
        NO_ERROR = 1,
        ERR_BAD_FORMAT = 2,
        ERR_XML_BAD_FORMAT = 3,
        ERR_XML_BAD_CRC = 4,
        ERR_CANCEL_USER = 5,
        ERR_CANCEL_TO = 6,
        ERR_PANKEY_READER = 7,
        ERR_MSTRIPE_READER = 8,
        ERR_CHIP_READER = 9,
        ERR_CLESS_READER = 10,
        ERR_LAST4_DIGITS = 11,
        ERR_NO_TRAK1 = 12,
        ERR_PIN_ENCRIPTION = 13,
        ERR_E2EE = 14,
        ERR_CARD_REMOVED = 15,
        ERR_CARD_BLOCKED = 16,
        ERR_CE = 17,
        ERR_NO_HOST_RESPONSE = 18,
        ERR_COMM_CANCELED = 19
    }
}
