/*
 * Unpacks one fixed-layout card record from a byte array into string properties. The constructor
 * sets every property to an empty string. parseData then fills them from fixed offsets: the
 * expiration date, BIN, last four digits, holder name and key ID become trimmed text, and the
 * three track areas become hex text. It also builds a masked card number from the BIN and the last
 * four digits. A failure returns false and leaves the exception message in error.
 */
using System;
using PELNODEX.Authorizer.Framework.Utility;

namespace PELNODEX.Authorizer.Framework.Pinpad
{
    public class PoshFormat
    {
        /// <summary>
        /// Stays empty until parseData catches an exception, and a later successful parse does not
        /// clear it.
        /// </summary>
        private string _error;
        private string _track1;
        private string _track2;
        private string _track3;
        private string _cardHolderName;
        private string _cardLastFourDigits;
        private string _cardNumber;
        private string _cardExpDate;
        private string _cardServiceCode;
        private string _cardBin;
        private string _keyID;

        #region get/set attributes
        public string error
        {
            get { return _error; }
            set { _error = value; }
        }
        public string track1
        {
            get { return _track1; }
            set { _track1 = value; }
        }
        public string track2
        {
            get { return _track2; }
            set { _track2 = value; }
        }
        public string track3
        {
            get { return _track3; }
            set { _track3 = value; }
        }
        public string cardHolderName
        {
            get { return _cardHolderName; }
            set { _cardHolderName = value; }
        }
        public string cardLastFourDigits
        {
            get { return _cardLastFourDigits; }
            set { _cardLastFourDigits = value; }
        }
        public string cardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }
        public string cardExpDate
        {
            get { return _cardExpDate; }
            set { _cardExpDate = value; }
        }
        public string cardServiceCode
        {
            get { return _cardServiceCode; }
            set { _cardServiceCode = value; }
        }
        public string cardBin
        {
            get { return _cardBin; }
            set { _cardBin = value; }
        }
        public string keyID
        {
            get { return _keyID; }
            set { _keyID = value; }
        }
        #endregion
        public PoshFormat()
        {
            _error = "";
            _track1 = "";
            _track2 = "";
            _track3 = "";
            _cardHolderName = "";
            _cardLastFourDigits = "";
            _cardNumber = "";
            _cardExpDate = "";
            _cardServiceCode = "";
            _cardBin = "";
            _keyID = "";
        }
        /// <summary>
        /// Every field sits at a fixed offset. The expiration date is at 180–183, the BIN at
        /// 184–187, the last four digits at 188–191, the holder name at 192–217 and the key ID at
        /// 218–227. The track areas cover 8–117, 118–175 and 228–337, so the array needs at least
        /// 338 bytes.
        /// </summary>
        public bool parseData(byte[] data)
        {
            bool returnValue = false;
            try
            {
                int pos;
                pos = 180;
                // TrimEnd with a null array strips trailing white space, so values shorter than
                // their slot come back without their padding.
                _cardExpDate = stringFunctions.bytesToString(data, pos, 4).TrimEnd((char[])null);
                pos += 4;
                _cardBin = stringFunctions.bytesToString(data, pos, 4).TrimEnd((char[])null);
                pos += 4;
                _cardLastFourDigits = stringFunctions.bytesToString(data, pos, 4).TrimEnd((char[])null);
                pos += 4;
                _cardHolderName = stringFunctions.bytesToString(data, pos, 26).TrimEnd((char[])null);
                _cardHolderName = _cardHolderName.Replace('/',' ');
                // The masked number shows only the BIN and the last four digits. formatString is
                // asked for 6 and 4 characters with 'X' as the fill, and six literal X characters
                // stand between them.
                _cardNumber = stringFunctions.formatString(_cardBin, 6, 'X', TextAlignement.left) + "XXXXXX" + stringFunctions.formatString(_cardLastFourDigits, 4, 'X', TextAlignement.right);
                byte[] data2 = new Byte[10];
                // The key ID is copied into its own array first, because bytesToString is called
                // here without an offset or length.
                Array.Copy(data, 218, data2, 0, 10);
                _keyID = stringFunctions.bytesToString(data2).TrimEnd((char[])null);
                data2 = null;
                data2 = new Byte[110];
                // Each track area is copied out whole and passed to bytesToHex with the copy's
                // full length.
                Array.Copy(data, 8, data2, 0, 110);
                _track1 = stringFunctions.bytesToHex(data2, data2.Length);
                data2 = null;
                data2 = new Byte[58];
                Array.Copy(data, 118, data2, 0, 58);
                _track2 = stringFunctions.bytesToHex(data2, data2.Length);
                data2 = null;
                data2 = new Byte[110];
                // This copy reads up to byte 337. A shorter array makes Array.Copy throw, and the
                // catch then returns false while the fields assigned above keep their new values.
                Array.Copy(data, 228, data2, 0, 110);
                _track3 = stringFunctions.bytesToHex(data2, data2.Length);
                data2 = null;
                returnValue = true;
            }
            catch (Exception e)
            {
                _error = e.Message;
            }
            return returnValue;
        }
    }
}
