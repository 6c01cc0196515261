/*
 * Drives a pin pad over a serial port through PinPadDriver, with each public method doing one
 * complete exchange between openPort and closePort. The command methods put a payload after a
 * three-letter command code and send it through formatStringToSend and writePort. Those that
 * expect a reply wait for the pin pad's acknowledgement, read its response from readedBytes and
 * answer with ACK or NAK. The readers check a status byte at index 6 before taking data from index
 * 7 on. magCardReaderRequest also stores the card data it parses in the driver's properties, and
 * any exception is caught, the port closed and the message kept in the inherited error text.
 */
using System;
using System.Text;

using System.IO.Ports;
using PELNODEX.Authorizer.Framework.Utility;

namespace PELNODEX.Authorizer.Framework.Pinpad
{
    public class iPP320Driver : PinPadDriver
    {
        /// <summary>
        /// Set at the end of Dispose(bool), so base.Dispose() runs at most once however many times
        /// Dispose() is called.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Hex text of the PIN block bytes from the last accepted card read, or empty when that
        /// reply carried none.
        /// </summary>
        private string _pinBlock;
        /// <summary>
        /// Holds the status byte of the last magCardReaderRequest reply as decoded by fromBCD. It
        /// is set before the "00"/"06" test, so a rejected code stays readable here after the
        /// method returns false.
        /// </summary>
        private string _errorCode;
        private string _track1;
        private string _track2;
        private string _track3;
        private string _cardHolderName;
        private string _lastFourDigits;
        private string _cardBrand;
        private string _cardBrandAbb;
        private string _cardType;
        private string _cardNumber;
        private string _cardExpDate;
        private string _cardBin;
        private string _cardServiceCode;
        #region get/set attributes
        public string pinBlock
        {
            get { return _pinBlock; }
            set { _pinBlock = value; }
        }
        public string errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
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
        public string lastFourDigits
        {
            get { return _lastFourDigits; }
            set { _lastFourDigits = value; }
        }
        public string cardBrand
        {
            get { return _cardBrand; }
            set { _cardBrand = value; }
        }
        public string cardBrandAbb
        {
            get { return _cardBrandAbb; }
            set { _cardBrandAbb = value; }
        }
        public string cardType
        {
            get { return _cardType; }
            set { _cardType = value; }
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
        public string cardBin
        {
            get { return _cardBin; }
            set { _cardBin = value; }
        }
        public string cardServiceCode
        {
            get { return _cardServiceCode; }
            set { _cardServiceCode = value; }
        }
        #endregion
        /// <summary>
        /// All serial settings and both timeouts go straight to the PinPadDriver constructor, and
        /// this class only adds the card-data state.
        /// </summary>
        public iPP320Driver(string serialPortName,
            int serialBaudRate,
            System.IO.Ports.Parity serialParity,
            int serialDataBits,
            System.IO.Ports.StopBits serialStopBits,
            int ackTimeOut,
            int readTimeOut
            ) : 
            base(serialPortName, 
            serialBaudRate, serialParity, 
            serialDataBits, serialStopBits, 
            ackTimeOut, readTimeOut) // Overridden constructor
        {
            // Every property starts as an empty string, so callers can read any of them before a
            // card read without a null check.
            _pinBlock = "";
            _errorCode = "";
            _track1 = "";
            _track2 = "";
            _track3 = "";
            _cardHolderName = "";
            _lastFourDigits = "";
            _cardBrand = "";
            _cardBrandAbb = "";
            _cardType = "";
            _cardNumber = "";
            _cardExpDate = "";
            _cardBin = "";
            _cardServiceCode = "";
        }
        /// <summary>
        /// The finalizer passes false, which only marks the object disposed and never calls
        /// base.Dispose().
        /// </summary>
        ~iPP320Driver()
        {
            Dispose(false);
        }
        /// <summary>
        /// Releases through the base class once and then suppresses the finalizer, since it would
        /// have nothing left to do.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // base.Dispose() here reaches the PinPadDriver implementation, not this
                    // override, so the call does not recurse.
                    base.Dispose();
                }
            }
            disposed = true;
        }
        /// <summary>
        /// Opens the port, sends a single ACK and closes it again, with no command sent and no
        /// reply awaited.
        /// </summary>
        public bool clearPrompt()
        {
            bool returnValue = false;
            try
            {
                // When openPort returns false the exchange is skipped and no error text is set by
                // this method. The same holds in every method below.
                if (openPort())
                {
                    sendACK();
                    closePort();
                }
            }
            catch (Exception e)
            {
                // closePort is also called on the exception path, so the port is closed whether
                // the exchange finishes or throws, and the exception message replaces error.
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Muestra un mensaje en la ventana de mensajes del PINPAD
        /// </summary>
        /// <param name="message">Mensaje que s emuestra</param>
        public bool promptMessage(string message)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    // The message is fitted to 32 characters with space fill. The port is closed
                    // right after writing, without waiting for an ACK from the pin pad.
                    string cmd = "DSP";
                    StringBuilder data = new StringBuilder();
                    data.Append(stringFunctions.formatString(message, 32, ' ', TextAlignement.left));
                    this.writePort(formatStringToSend(cmd, data));
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Carga los parámetros para las operaciones con el PINPAD
        /// </summary>
        public bool loadParam(string processingText,
            string magStripeText,
            string pinEntryText,
            string lastAttemptText,
            string incorrectSignText,
            string currencyCode,
            string currencySymbol,
            int fallbackTimeout,
            int insertCardTimeout,
            int captureTimeout)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    // Each CF0 field is written at a fixed width, with the texts padded by
                    // formatString and the reserved areas filled with zeros. Reordering or
                    // resizing any field therefore shifts every field after it.
                    string cmd = "CF0";
                    StringBuilder data = new StringBuilder();
                    data.Append(toBCD(currencyCode)); // 2 bytes
                    data.Append(stringFunctions.formatString(currencySymbol,3, ' ', TextAlignement.left));// 3 bytes
                    data.Append((char)96); // Separador de miles : SIN USO; 1 byte
                    data.Append((char)0); // Separador de decimales : SIN USO; 1 byte
                    data.Append((char)240); // Posicion de decimales : SIN USO; 1 byte
                    data.Append((char)240); // Reversa del campo decimal : SIN USO; 1 byte
                    data.Append((char)64); // Posicion del simbolo monetario - 64 Izq; 1 byte
                    data.Append((char)0); // Factor de conversion - SIN USO; 1 byte;
                    // Timeout de espera para tarjeta de contacto que no continue con un fallback;
                    data.Append((char)fallbackTimeout);
                    // Timeout que esperará el teclado por una tarjeta en la ranura correspondiente;
                    data.Append((char)insertCardTimeout);
                    //Timeout que esperará el pinpad para que el cliente ingrese el PIN o realice un tap en la lectura sin contacto;
                    data.Append((char)captureTimeout); //1 byte
                    // The three timeout ints above are cast straight to char with no range check,
                    // so 30, for example, becomes the character with code 30. The door and
                    // inactivity timers that follow are sent as BCD zeros.
                    data.Append(toBCD("00")); // Unidad de Door Timer - Minuto
                    data.Append(toBCD("00"));// Unidad de Inactivity Timer  - Minuto
                    data.Append(toBCD("000000000000")); // 6 bytes; reserved - fillers
                    data.Append((char)0);
                    data.Append(stringFunctions.formatString(processingText, 16, ' ', TextAlignement.left)); // Mensaje de contacto; 16 bytes
                    data.Append(stringFunctions.formatString(magStripeText, 16, ' ', TextAlignement.left)); // Mensaje de información de teclado; 16 bytes
                    data.Append(stringFunctions.formatString(pinEntryText, 16, ' ', TextAlignement.left)); // Prompt por pantalla de PIN ENTRY; 16 bytes
                    data.Append(stringFunctions.formatString(lastAttemptText, 16, ' ', TextAlignement.left)); // Señalización de última oportunidad de PIN; 16 bytes
                    data.Append(stringFunctions.formatString(incorrectSignText, 32, ' ', TextAlignement.left)); // Mensaje de firma incorrecta; 32 bytes
                    data.Append((char)1); // Reserved; 1 byte
                    data.Append((char)0);
                    for (int i = 0; i < 30; i++)
                    {
                        data.Append((char)0); // 30 bytes Reserved
                    }
                    this.writePort(formatStringToSend(cmd, data));
                    // The pin pad must acknowledge the command before its response is read. A
                    // missing acknowledgement skips the read and sets the communication error.
                    if (waitACK())
                    {
                        // The response is answered with ACK when it is read and NAK when it is
                        // not, but its content is not examined in this method.
                        if (waitDataToByte())
                        {
                            sendACK();
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Despliega un mensaje en la parte superior de la ventana de mensajes y solicita datos numéricos por el teclado
        /// </summary>
        /// <param name="result">Datos ingresados por el teclado</param>
        /// <param name="promptMessage">Mensaje que se mostrará en la parte superior de la ventana de mensajes</param>
        /// <param name="minLen">Cantidad mínima de caracteres que conforman la respuesta válida</param>
        /// <param name="maxLen">Cantidad máxima de caracteres que conforman la respuesta válida</param>
        public bool readNumericData(ref string result, string promptMessage, int minLen, int maxLen)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    // KBD with mode "AN" asks for keyed input. maxLen comes before minLen, and
                    // each is turned into its decimal text and packed with toBCD, so maxLen 12
                    // gives toBCD("12").
                    string cmd = "KBD";
                    StringBuilder data = new StringBuilder();
                    data.Append("AN");
                    data.Append(toBCD(maxLen.ToString()));
                    data.Append(toBCD(minLen.ToString()));
                    data.Append(toBCD("2"));
                    data.Append(stringFunctions.formatString(promptMessage, 32, ' ', TextAlignement.left));
                    this.writePort(formatStringToSend(cmd, data));
                    if (waitACK())
                    {
                        if (waitDataToByte())
                        {
                            sendACK();
                            // Byte 6 of the response is the status, and 0x00 accepts the entry.
                            // Any other status returns false with result and error left as they
                            // were.
                            if (readedBytes[6] == 0x00)
                            {
                                // The entered text runs from index 7 up to, but not including, the
                                // last two bytes, hence the length Length - 9. A 13-byte response
                                // yields 4 characters, at indexes 7 to 10.
                                result = stringFunctions.bytesToString(readedBytes, 7, (readedBytes.Length - 9));
                                returnValue = true;
                            }
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
        public bool readDebitAccountType(ref int selectedOption, string promptMessage, string option1, string option2, string option3)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    // KBD with mode "MN" shows promptMessage in 15 characters and three options in
                    // 16 characters each, so the reply selects one of those three options.
                    string cmd = "KBD";
                    StringBuilder data = new StringBuilder();
                    data.Append("MN");
                    // Max --> 2 bytes 
                    data.Append(toBCD("2"));
                    // Min --> 2 bytes
                    data.Append(toBCD("2"));
                    // Entry Mode: 4 bytes
                    data.Append(toBCD("4"));
                    // (?) promptMessage bytes
                    data.Append(stringFunctions.formatString(promptMessage, 15, ' ', TextAlignement.left));
                    // (?) option1 bytes
                    data.Append(stringFunctions.formatString(option1, 16, ' ', TextAlignement.left));
                    // (?) option2 bytes
                    data.Append(stringFunctions.formatString(option2, 16, ' ', TextAlignement.left));
                    // (?) option3 bytes
                    data.Append(stringFunctions.formatString(option3, 16, ' ', TextAlignement.left));
                    this.writePort(formatStringToSend(cmd, data));
                    data = null;
                    if (waitACK())
                    {
                        if (waitDataToByte())
                        {
                            sendACK();
                            // A reply is accepted only when byte 0 is 0x02, the next-to-last byte
                            // is 0x03 and the status at index 6 is 0x00. Any other reply,
                            // including a short one, leads to the format error below.
                            if (readedBytes[0] == 0x02 && readedBytes[(readedBytes.Length - 2)] == 0x03 && readedBytes[6] == 0x00)
                            {
                                // The byte at index 7 is decoded with fromBCD and shifted up by
                                // one, so "00" gives 1 and "02" gives 3. A decoded value that is
                                // not a number makes int.Parse throw, and the catch stores that
                                // message in error.
                                selectedOption = int.Parse(fromBCD(readedBytes[7])) + 1;
                                returnValue = true;
                            }
                            if (!returnValue)
                            {
                                error = "Error en el formato de los datos";
                            }
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
        public bool readExpirationDate(ref string expDate, string promptMessage)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    string cmd = "KBD";
                    StringBuilder data = new StringBuilder();
                    // KBD with mode "DH" asks for a date, with max 1, min 0 and entry mode 2 sent
                    // before the 32-character prompt.
                    data.Append("DH");
                    // Max --> 2 bytes 
                    data.Append(toBCD("1"));
                    // Min --> 2 bytes
                    data.Append(toBCD("0"));
                    // Entry Mode: 4 bytes
                    data.Append(toBCD("2"));
                    // (?) promptMessage bytes
                    data.Append(stringFunctions.formatString(promptMessage, 32, ' ', TextAlignement.left));
                    this.writePort(formatStringToSend(cmd, data));
                    data = null;
                    if (waitACK())
                    {
                        if (waitDataToByte())
                        {
                            sendACK();
                            // Uses the same frame and status test as readDebitAccountType.
                            if (readedBytes[0] == 0x02 && readedBytes[(readedBytes.Length - 2)] == 0x03 && readedBytes[6] == 0x00)
                            {
                                // Exactly four characters are taken from index 7 and then their
                                // two halves are swapped, so "2705" is returned as "0527".
                                expDate = stringFunctions.bytesToString(readedBytes, 7, 4);
                                expDate = expDate.Substring(2) + expDate.Substring(0, 2);
                                returnValue = true;
                            }
                            if (!returnValue)
                            {
                                error = "Error en el formato de los datos";
                            }
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
        public bool readAmount(ref double amount, string promptMessage)
        {
            bool returnValue = false;
            try
            {
                if (openPort())
                {
                    string cmd = "KBD";
                    StringBuilder data = new StringBuilder();
                    // KBD with mode "AM" asks for an amount of up to 12 digits with no minimum
                    // length.
                    data.Append("AM");
                    // Max --> 2 bytes 
                    data.Append(toBCD("12"));
                    // Min --> 2 bytes
                    data.Append(toBCD("0"));
                    // Entry Mode: 4 bytes
                    data.Append(toBCD("2")); // Solo se utilizan 2 bytes como flags de opciones
                    // (?) promptMessage bytes
                    data.Append(stringFunctions.formatString(promptMessage, 32, ' ', TextAlignement.left));
                    this.writePort(formatStringToSend(cmd, data));
                    data = null;
                    if (waitACK())
                    {
                        if (waitDataToByte())
                        {
                            sendACK();
                            if (readedBytes[0] == 0x02 && readedBytes[(readedBytes.Length - 2)] == 0x03 && readedBytes[6] == 0x00)
                            {
                                // The digits are right-aligned in 12 characters with '0' fill, and
                                // a point goes before the last two. So "1550" becomes
                                // "000000001550", then "0000000015.50", which parses as 15.50.
                                string receivedAmount = stringFunctions.formatString(stringFunctions.bytesToString(readedBytes, 7, (readedBytes.Length - 9)), 12, '0', TextAlignement.right);
                                receivedAmount = receivedAmount.Insert(receivedAmount.Length-2,".");
                                // amount is passed as an out argument, so it is overwritten
                                // whenever stringToDouble returns, even when it returns false and
                                // the method reports a format error.
                                if (stringFunctions.stringToDouble(receivedAmount, out amount))
                                {
                                    returnValue = true;
                                }
                            }
                            if (!returnValue)
                            {
                                error = "Error en el formato de los datos";
                            }
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;

        }
        /// <summary>
        /// Sends one IB1 request asking for a card, optionally with PIN entry and working keys. The
        /// payload is a series of groups, each starting with a one-character code from 1 to 6. On a
        /// "00" or "06" status the reply is walked field by field into the card properties; any
        /// other status returns false.
        /// </summary>
        public bool magCardReaderRequest(
            string promptMessage,
            double amount,
            bool checkLastFourDigits,
            bool ignoreTrackIErrors,
            string magStripeWK,
            int magStripeMKIndex,
            bool getPin,
            string pinBlockWK,
            int pinBlockMKIndex)
        {
            bool returnValue = false;
            // Becomes true only when a magstripe working key is sent, and later decides whether
            // the track bytes are kept as hex or read as text.
            bool getTracks = false;
            try
            {
                if (openPort())
                {
                    string cmd = "IB1";
                    StringBuilder data = new StringBuilder();
                    data.Append((char)1);
                    data.Append((char)50);
                    // Prompt message to ask for card by contact, magstripe or "pasaje"
                    data.Append(stringFunctions.formatString(promptMessage, 32, ' ', TextAlignement.left)); // 32 bytes
                    // Time and date
                    data.Append((char)2);
                    data.Append((char)0x07);
                    // The current local time is sent as 14 digits in yyyyMMddHHmmss order through
                    // toBCD.
                    data.Append(toBCD(DateTime.Now.ToString("yyyyMMddHHmmss")));
                    // Amount
                    data.Append((char)3);
                    data.Append((char)0x06);
                    // The amount passes through doubleToString and doubleToIso before toBCD packs
                    // it.
                    data.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(amount))));
                    // Switches flags
                    data.Append((char)4);
                    data.Append((char)0x01); // Longitud del campo 1 byte
                    // The switch byte is built as an 8-character bit string by prepending bits:
                    // "10", ignoreTrackIErrors, "01", 1 when magStripeWK is empty, getPin, then
                    // checkLastFourDigits. For example, true, true, no magstripe key and false
                    // give "10001111", which char8ToByte turns into the byte.
                    string sChar = "";
                    if (checkLastFourDigits)
                    {
                        sChar = "1";
                    }
                    else
                    {
                        sChar = "0";
                    }
                    if (getPin)
                    {
                        sChar = "1" + sChar;
                    }
                    else
                    {
                        sChar = "0" + sChar;
                    }
                    // The magstripe bit is inverted: it is 1 when no key is given. A null
                    // magStripeWK or pinBlockWK throws here or below, and the catch stores the
                    // message.
                    if (magStripeWK.Length == 0)
                    {
                        sChar = "1" + sChar;
                    }
                    else
                    {
                        sChar = "0" + sChar;
                    }
                    sChar = "01" + sChar;
                    if (ignoreTrackIErrors)
                    {
                        sChar = "1" + sChar;
                    }
                    else
                    {
                        sChar = "0" + sChar;
                    }
                    sChar = "10" + sChar;
                    data.Append(stringFunctions.char8ToByte(sChar));
                    // Encriptation
                    int byteLength = 0;
                    if (pinBlockWK.Length > 0)
                    {
                        data.Append((char)0x05);
                        // The length counts the key's bytes plus one for the master key index sent
                        // before the key. A 32-digit hex key is 16 bytes, so byteLength is 17 and
                        // is sent as toBCD("17").
                        byteLength = (pinBlockWK.Length / 2) + 1; // Longitud en bytes de los datos
                        data.Append(toBCD(byteLength.ToString()));
                        data.Append(toBCD(pinBlockMKIndex.ToString()));
                        // ISO-8859-1 maps each byte from 0 to 255 to the character with the same
                        // code, so the key's raw bytes enter the string unchanged.
                        data.Append((Encoding.GetEncoding("iso-8859-1")).GetString(stringFunctions.hexStringToByte(pinBlockWK)));
                    }
                    else
                    {
                        // With no PIN block key, code 5 is still sent with a zero after it, so the
                        // group is always present. Code 6 below works the same way when
                        // magStripeWK is empty.
                        data.Append((char)0x05);
                        data.Append((char)0x00);
                    }
                    if (magStripeWK.Length > 0)
                    {
                        data.Append((char)0x06);
                        byteLength = (magStripeWK.Length / 2) + 1; // Longitud en bytes de los datos
                        data.Append(toBCD(byteLength.ToString()));
                        data.Append(toBCD(magStripeMKIndex.ToString()));
                        data.Append((Encoding.GetEncoding("iso-8859-1")).GetString(stringFunctions.hexStringToByte(magStripeWK)));
                        getTracks = true;
                    }
                    else
                    {
                        data.Append((char)0x06);
                        data.Append((char)0x00);
                    }
                    this.writePort(formatStringToSend(cmd, data));
                    if (waitACK())
                    {
                        if (waitDataToByte())
                        {
                            sendACK();
                            // Only the frame bytes are checked here. The status is decoded into
                            // _errorCode, and only "00" and "06" are parsed; any other code keeps
                            // the previous card properties and returns false with the format
                            // error.
                            if (readedBytes[0] == 0x02 && readedBytes[(readedBytes.Length - 2)] == 0x03)
                            {
                                int pos = 6;
                                int len;
                                byte[] data2;
                                _errorCode = fromBCD(readedBytes[pos]);
                                if (_errorCode == "00" || _errorCode == "06")
                                {
                                    // All card fields are cleared first, so a field missing from
                                    // this reply does not keep an earlier card's value.
                                    len = 0;
                                    _cardBin = "";
                                    _cardNumber = "";
                                    _cardExpDate = "";
                                    _cardServiceCode = "";
                                    _cardHolderName = "";
                                    _pinBlock = "";
                                    _track1 = "";
                                    _track2 = "";
                                    _track3 = "";
                                    // Each field in the reply is one skipped byte, a length byte,
                                    // then len data bytes, and pos always lands on the length
                                    // byte. It starts at 8 because byte 7 is skipped after the
                                    // status at 6.
                                    pos += 2;
                                    // The length byte is decoded with fromBCD and parsed as
                                    // decimal text rather than used as its raw value. A zero
                                    // length leaves the field empty and still advances pos by 2.
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        _cardBin = fromBCD(stringFunctions.getSubArray(readedBytes, pos + 1, len));
                                    }
                                    // pos += len + 2 jumps over the data and the next skipped
                                    // byte. With a BIN length of 6 the BIN occupies bytes 9 to 14,
                                    // byte 15 is skipped, and the card-number length is read at
                                    // 16.
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        // BCD filler nibbles decode as F and are removed from
                                        // the card number.
                                        _cardNumber = fromBCD(stringFunctions.getSubArray(readedBytes, pos + 1, len)).ToUpper().Replace("F", "");
                                    }
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        _cardExpDate = fromBCD(stringFunctions.getSubArray(readedBytes, pos + 1, len));
                                    }
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        _cardServiceCode = fromBCD(stringFunctions.getSubArray(readedBytes, pos + 1, len));
                                    }
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        // The holder name is read as plain text, unlike the
                                        // BCD-decoded fields before it.
                                        _cardHolderName = stringFunctions.bytesToString(readedBytes, pos + 1, len);
                                    }
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(readedBytes[pos]));
                                    if (len > 0)
                                    {
                                        data2 = stringFunctions.getSubArray(readedBytes, pos + 1, len);
                                        _pinBlock = stringFunctions.bytesToHex(data2, data2.Length);
                                        data2 = null;
                                    }
                                    pos += len + 2;
                                    // Track lengths are taken through a one-byte getSubArray and
                                    // decoded the same way as the earlier lengths.
                                    len = int.Parse(fromBCD(stringFunctions.getSubArray(readedBytes, pos, 1)));
                                    if (len > 0)
                                    {
                                        data2 = stringFunctions.getSubArray(readedBytes, pos + 1, len);
                                        // When a magstripe working key was sent, the track bytes
                                        // are kept as hex text. Without one they are read as a
                                        // string.
                                        if (getTracks)
                                        {
                                            _track1 = stringFunctions.bytesToHex(data2, data2.Length);
                                        }
                                        else
                                        {
                                            _track1 = stringFunctions.bytesToString(data2);
                                        }
                                        data2 = null;
                                    }
                                    // If the reply is shorter than its lengths claim, indexing
                                    // throws. The catch then stores the message while _errorCode
                                    // and the fields read so far keep their values.
                                    pos += len + 2;
                                    len = int.Parse(fromBCD(stringFunctions.getSubArray(readedBytes, pos, 1)));
                                    if (len > 0)
                                    {
                                        data2 = stringFunctions.getSubArray(readedBytes, pos + 1, len);
                                        if (getTracks)
                                        {
                                            _track2 = stringFunctions.bytesToHex(data2, data2.Length);
                                        }
                                        else
                                        {
                                            _track2 = stringFunctions.bytesToString(data2);
                                        }
                                        data2 = null;
                                    }
                                    // Track 3 is never parsed here, so track3 stays empty.
                                    returnValue = true;
                                }
                            }
                            if (!returnValue)
                            {
                                error = "Error en el formato de los datos";
                            }
                        }
                        else
                        {
                            sendNAK();
                            error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        error = "Error de comunicación con el PINPAD";
                    }
                    closePort();
                }
            }
            catch (Exception e)
            {
                closePort();
                error = e.Message;
            }
            return returnValue;
        }
    }
}
