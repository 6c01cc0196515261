/*
 * Wraps a serial pin pad behind one method per device command, building on the framing and port
 * helpers inherited from PinPadDriver. Each command method follows the same path: open the port,
 * build the ASCII payload in a StringBuilder, frame it with formatStringToSend (STX, payload, ETX,
 * XOR LRC), write it, and wait for a single ACK byte. For commands that answer, it then reads the
 * reply frame with waitData and acknowledges it with sendACK or sendNAK before closing the port.
 * Replies are cut from the inherited readedData string at fixed character offsets and stored in
 * this class's card and pin block properties, which keep their values until a later call
 * overwrites them. Failures are reported through a false return and a message in the inherited
 * error property rather than by throwing.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using PELNODEX.Authorizer.Framework.Utility;

namespace PELNODEX.Authorizer.Framework.Pinpad
{

    /// <summary>
    /// Wrapper de la interface de comunicación con el dispositivo VX810
    /// </summary>

    public class Vx810Driver : PinPadDriver
    {

        #region disposable zone
        /// <summary>
        /// Kept separate from the base flag because the base Dispose(bool) is private; this flag
        /// guards only this class's own Dispose path.
        /// </summary>
        private bool disposed = false;
        #endregion

        #region Attributes
        /// <summary>
        /// Set by pinBlockRequest, and by magCardReaderRequest when getPin is true; it holds
        /// characters cut from the reply frame as they arrived.
        /// </summary>
        private string _pinBlock;
        /// <summary>
        /// Single character taken from a magnetic stripe reply; "0" is the only value for which the
        /// card fields below get filled.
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
        /// <summary>
        /// Built by magCardReaderRequest as sixteen X characters followed by lastFourDigits, so a
        /// reply with a four-character last field yields a 20-character masked value.
        /// </summary>
        private string _cardNumber;
        private string _cardExpDate;
        #endregion
        #region Properties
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
        #endregion
        #region Constructors

        /// <summary>
        /// Serial settings and both timeouts go to the base constructor; the string fields are set
        /// to empty so callers reading properties before any card read get "" instead of null.
        /// _pinBlock and _cardNumber are not set here and stay null until a read fills them.
        /// </summary>
        public Vx810Driver(string serialPortName, Int32 serialBaudRate, Parity serialParity, Int32 serialDataBits, StopBits serialStopBits, Int32 ackTimeOut, Int32 readTimeOut)
            : base(serialPortName, serialBaudRate, serialParity, serialDataBits, serialStopBits, ackTimeOut, readTimeOut)
         {            
            _cardExpDate = "";
			_cardBrandAbb = "";
			_cardBrand = "";
			_lastFourDigits = "";
			_cardHolderName = "";
			_track1 = "";
			_track2 = "";
			_track3 = "";
			_errorCode = "";
			_cardType = "";            
         }
        #endregion
        #region Dispose methods
        /// <summary>
        /// Runs Dispose(false), which only marks this level disposed; the base finalizer still runs
        /// afterwards through normal finalizer chaining.
        /// </summary>
        ~Vx810Driver()
        {
            Dispose(false);
        }

        /// <summary>
        /// Overrides the virtual base Dispose so one call from a caller reaches both levels;
        /// suppressing finalization stops this finalizer and the base one from running later.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// base.Dispose() invokes the base implementation, which disposes the SerialPort and sets
        /// it to null; after that, every command method fails inside openPort, which catches the
        /// exception, stores its message in error and returns false.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {                    
                    base.Dispose();
                }
            }
            // Set on both paths, so a second Dispose call does nothing at this level.
            disposed = true;
        }
        #endregion

        #region Display Messages
        /// <summary>
        /// Muestra un mensaje en la pantalla del PinPad
        /// </summary>
        /// <param name="line1">Mensaje a mostrar</param>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean displayMessage(string line1)
        {
            // The empty second line is still padded to 16 spaces by the two-line overload, so the
            // frame has the same layout as a two-line message.
            return this.displayMessage(line1, "");
        }
        /// <summary>
        /// Muestra un mensaje en la pantalla del PinPad
        /// </summary>
        /// <param name="line1">Texto de la primer linea</param>
        /// <param name="line2">Texto de la segunda linea</param>
        /// <returns>Booleano que indica la ejecution correcta del método</returns>
        public Boolean displayMessage(string line1, string line2)
        {
            Boolean result = false;
            try
            {
                if (this.openPort())
                {

                    // Payload layout: "Z3", the '2' marker, the 0x1A separator, line1, FS, line2.
                    StringBuilder message = new StringBuilder();
                    message.Append("Z3");
                    message.Append('2'); //Standar data                

                    message.Append((char)0x1A); //Start sub message data
                    // The {0,-16} format left-aligns and pads with spaces to at least 16
                    // characters, e.g. "HOLA" becomes "HOLA" followed by 12 spaces; longer text is
                    // sent whole, not cut.
                    message.Append(String.Format("{0,-16}", line1));
                    message.Append(FS); //Nueva linea 
                    message.Append(String.Format("{0,-16}", line2));

                    this.writePort(this.formatStringToSend(message));
                    // The ACK outcome is not used here; result becomes true whenever the port
                    // opened and the write did not throw.
                    this.waitACK();
                    this.closePort();
                    result = true;
                }
            }
            catch (IOException)
            {
                // Reached by IOException from writePort, which rethrows; openPort catches its own
                // IOException and only returns false.
                this.error = "Error al inicializar el puerto del PINPAD";
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return result;
        }
        public Boolean resetDisplay()
        {
           // The empty text is padded by the overload to 32 spaces.
           return this.resetDisplay("");

        }
        public Boolean resetDisplay(string message)
        {
            Boolean result = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder message1 = new StringBuilder();
                    message1.Append("Z8");
                    // Pads to at least 32 characters, twice the 16-character width used by
                    // displayMessage; a longer message is sent whole.
                    message1.Append(String.Format("{0,-32}", message));

                    this.writePort(this.formatStringToSend(message1));
                    this.waitACK();
                    this.closePort();
                    result = true;
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return result;
        }
        #endregion
        #region Init methods
        /// <summary>
        /// Realiza un test de comunicación con el PinPad
        /// </summary>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean connectionTest()
        {
            Boolean b = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // The payload is only "11"; success depends solely on an ACK byte arriving
                    // within the ACK timeout, and no reply frame is read.
                    data.Append("11");

                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {
                        b = true;
                    }

                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return b;
        }
        /// <summary>
        /// Coloca al PinPad en el estado de Ralenti (idle)
        /// </summary>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean returnToIDLE()
        {
            Boolean b = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    data.Append("Z1");

                    this.writePort(this.formatStringToSend(data));
                    // The ACK is waited for but not checked, so b reflects only that the port
                    // opened and the write did not throw.
                    this.waitACK();
                    this.closePort();
                    b = true;
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return b;
        }
        #endregion
        #region Key Management
        /// <summary>
        /// Envia la llave maestra que se utilizará para encriptar la información.
        /// </summary>
        /// <param name="masterKey">Llave maestra en texto claro a enviar</param>
        /// <param name="position">Posición donde se almacenará la llave maestra</param>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean transferMasterkey(string masterKey, int position)
        {
            Boolean respuesta = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // Payload is "02", the position as uppercase hexadecimal with no padding, then
                    // the key text as given, e.g. position 10 gives "02A" followed by the key.
                    data.Append("02");
                    data.Append(position.ToString("X"));
                    data.Append(masterKey);

                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {
                        if (this.waitData())
                        {
                            //Chequeo que el comando de respuesta sea para la master key
                            string sCheck = "02" + position.ToString("X");
                            // readedData begins with STX, so characters 1 to 3 are the reply's
                            // command echo; positions 0 to 15 give a three-character sCheck, while
                            // larger positions give a longer sCheck that a three-character
                            // substring cannot equal. A reply shorter than four characters makes
                            // Substring throw, which the catch below turns into an error message.
                            if (this.readedData.Substring(1, 3) == sCheck)
                            {
                                this.sendACK();
                                respuesta = true;
                            }
                            else
                            {
                                // On a mismatch the reply is neither acknowledged nor rejected;
                                // only error is set before the port closes.
                                this.error = "Formato de mensaje inválido desde el PINPAD"; 
                            }
                        }
                        else
                        {
                            this.error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        this.error = "Error de comunicación con el PINPAD";
                    }
                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
                // Closing here as well as in the try covers exceptions thrown after openPort
                // succeeded; closePort catches its own errors.
                this.closePort();
            }
            return respuesta;

        }
        /// <summary>
        /// Establece la llave maestra que se utilizará para encriptar la información.
        /// </summary>
        /// <param name="position">Posición donde se almacenó la llave maestra</param>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean loadMasterkey(int position)
        {
            Boolean respuesta = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // Framed like transferMasterkey with "08" and the hex position; any reply
                    // frame counts as success, its content is not inspected and no ACK is sent
                    // back.
                    data.Append("08");
                    data.Append(position.ToString("X"));
                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {
                        if (this.waitData())
                        {
                            respuesta = true;
                        }
                        else
                        {
                            this.error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        this.error = "Error de comunicación con el PINPAD";
                    }
                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return respuesta;
        }
        /// <summary>
        /// Comprueba la existencia de una llave maestra en la posición indicada
        /// </summary>
        /// <param name="position">Posición donde se almacenará la llave maestra</param>
        public Boolean checkMasterkey(int position)
        {
            Boolean respuesta = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // Uses "04" and the hex position; a true result means only that a reply frame
                    // arrived, since readedData is not examined.
                    data.Append("04");
                    data.Append(position.ToString("X"));

                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {

                        if (this.waitData())
                        {
                            respuesta = true;
                        }
                        else
                        {
                            this.error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        this.error = "Error de comunicación con el PINPAD";
                    }
                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return respuesta;
        }
        #endregion
        #region PinBlock
        /// <summary>
        /// Genera y devuelve un pin bock usando la cwk dada
        /// </summary>
        /// <param name="cardNumber">Tarjeta de credito de la cual se vera el pin bock</param>
        /// <param name="workingKey">workignkey para generar el pin bock</param>
        /// <param name="message1">Mensaje 1 en pantalla</param>
        /// <param name="message2">Mensaje 2 en pantalla</param>
        /// <param name="procesingMessage">Mensaje de Procesando en pantalla</param>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean pinBlockRequest(string cardNumber, string workingKey, string message1, string message2, string procesingMessage)
        {
            Boolean resultado = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // The payload is "Z62", '.', the card number, FS, the working key, the fixed
                    // fields "04", "12" and "Y", then three prompt lines of at least 16 characters
                    // separated by FS.
                    data.Append("Z62");
                    data.Append('.'); //Standar data
                    data.Append(cardNumber); //La tarjeta en claro
                    data.Append(FS);
                    data.Append(workingKey);
                    data.Append("04");
                    data.Append("12");
                    data.Append("Y");
                    data.Append(String.Format("{0,-16}", message1));
                    data.Append(FS);
                    data.Append(String.Format("{0,-16}", message2));
                    data.Append(FS);
                    data.Append(String.Format("{0,-16}", procesingMessage));

                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {
                        if (this.waitData())
                        {
                            // "71." may appear anywhere in readedData, not only right after STX;
                            // the pin block is then read as the 16 characters starting at index 9,
                            // so a frame shorter than 25 characters throws and ends in the catch
                            // with the port closed.
                            if (this.readedData.IndexOf("71.") >= 0)
                            {
                               pinBlock = this.readedData.Substring(9, 16);
                               resultado = true;
                               this.sendACK();
                            }
                            else
                            {
                                // The NAK rejects the reply; error is set afterwards, so any
                                // message sendNAK stores on its own failure is replaced by the
                                // format message.
                                this.sendNAK();
                                this.error = "Formato de mensaje inválido desde el PINPAD";
                            }
                        }
                        else
                        {
                            this.error = "Error en la lectura de datos desde el PINPAD";
                        }
                    }
                    else
                    {
                        this.error = "Error de comunicación con el PINPAD";
                    }
                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
                this.closePort();
            }
            return resultado;
        }
        /// <summary>
        /// Cancela una solicitud de pin block en curso
        /// </summary>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean cancelPinBlockRequest()
        {
            Boolean resultado = false;
            try
            {
                if (this.openPort())
                {

                    StringBuilder data = new StringBuilder();
                    // Only "72" is sent; the ACK is not checked and resultado is true once the
                    // port opened and the write did not throw.
                    data.Append("72");

                    this.writePort(this.formatStringToSend(data));
                    this.waitACK();
                    this.closePort();
                    resultado = true;
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return resultado;
        }
        #endregion
        #region Magnetic Stripe
        /// <summary>
        /// Lee una banda magnetica
        /// </summary>
        /// <param name="magMessage">Mensaje a mostrar en pantalla para leer la banda</param>
        /// <param name="pinMessage">Mensaje de cuando esta ingresando el PIN</param>
        /// <param name="amountMessage">Mensaje de cuanto esta ingresando</param>
        /// <param name="getPin">Indica si requiere el PIN</param>
        /// <param name="magStripeWK">Llave de trabajo para desencriptación de los datos desde el mgcdr (dato vacio, los datos codifican en texto claro)</param>
        /// <param name="pinBlockWK">Llave de trabajo para desencriptación del pinblock</param>
        /// <returns>Booleano que indica la ejecución correcta del método</returns>
        public Boolean magCardReaderRequest(string magMessage, string pinMessage, string amountMessage, string magStripeWK, int magStripeMKIndex, Boolean getPin, string pinBlockWK, int pinBlockMKIndex)
        {
            Boolean resultado = false;
            try
            {
                if (this.openPort())
                {
                    StringBuilder data = new StringBuilder();
                    // Fixed header: "Q4", '0', '.', then "0000", "00" and "00" as the comments
                    // label them.
                    data.Append("Q4"); //OP
                    data.Append('0'); //Standar data
                    data.Append('.');
                    data.Append("0000"); //Cuenta
                    data.Append("00"); //TipoClient
                    data.Append("00"); //CurClient

                    //Mensaje de entrada BM
                    data.Append(stringFunctions.formatString(magMessage,16,' ', TextAlignement.left));

                    data.Append(stringFunctions.formatString(amountMessage, 16, ' ', TextAlignement.right));

                    //String Magnetic
                    if (magStripeWK.Length > 0)
                    {
                        // A supplied stripe working key is followed by its master key index in
                        // decimal, e.g. index 3 appends "3"; an index of 10 or more appends two
                        // digits and shifts every later field by one.
                        data.Append(magStripeWK);
                        data.Append(magStripeMKIndex.ToString());
                    }
                    else
                    {
                        // Without a key the slot is filled with 32 zeros and index "0", keeping
                        // later fields at the same offsets as when a 32-character key is supplied.
                        data.Append("00000000000000000000000000000000");
                        data.Append("0");
                    }
                    data.Append('0'); //mcCheckInternacional

                    if (getPin)
                    {
                        // "1" flags a PIN request and is followed by the pin working key and its
                        // decimal index; the "0" branch is followed by the same zero filler used
                        // for the stripe key.
                        data.Append("1");
                        data.Append(pinBlockWK);
                        data.Append(pinBlockMKIndex.ToString());
                    }
                    else
                    {
                        data.Append("0");
                        data.Append("00000000000000000000000000000000");
                        data.Append("0");
                    }

                    //Mensaje PIN (PIN)
                    data.Append(stringFunctions.formatString(pinMessage, 16, ' ', TextAlignement.left));

                    this.writePort(this.formatStringToSend(data));
                    if (this.waitACK())
                    {
                        if (this.waitData())
                        {
                            //Check if is the right answer
                            if (this.readedData.Substring(1, 3) == "81.")
                            {
                                // Reply layout: STX at index 0, "81." at 1 to 3, the status
                                // character at 4, one skipped character at 5, then FS-separated
                                // fields up to ETX and LRC.
                                this.errorCode = this.readedData.Substring(4, 1);

                                // For any status other than "0", the card fields keep their
                                // previous values, resultado stays false, error is not set, and
                                // the reply is still acknowledged.
                                if (this.errorCode == "0")
                                {
                                    // Starts at index 6 and takes Length - 8 characters, stopping
                                    // just before the last two characters, ETX and LRC; e.g. a
                                    // 50-character frame yields indices 6 to 47.
                                    string auxString = this.readedData.Substring(6, this.readedData.Length - 8);

                                    //Separo por columnas
                                    string[] values = auxString.Split(FS);
                                    // Field order is track 2, track 1, holder name, last four
                                    // digits, brand, brand abbreviation, type and expiry; fewer
                                    // than eight fields throws IndexOutOfRangeException, caught
                                    // below with the port closed. Trailing NUL characters are
                                    // stripped only from the two tracks.
                                    track2 = values[0].TrimEnd('\0');
                                    track1 = values[1].TrimEnd('\0');
                                    cardHolderName = values[2];
                                    lastFourDigits = values[3];
                                    cardNumber =  "XXXXXXXXXXXXXXXX" + lastFourDigits;
                                    cardBrand = values[4];
                                    cardBrandAbb = values[5];
                                    cardType = values[6];
                                    cardExpDate = values[7];

                                    if (getPin)
                                    {
                                        // The PIN block comes from the eleventh field with its
                                        // first two characters dropped; the ninth and tenth fields
                                        // are not read, and a reply with fewer than eleven fields
                                        // throws here when getPin is true.
                                        pinBlock = values[10].Substring(2);
                                    }
                                    resultado = true;
                                }
                                // Sent for every "81." reply, whether or not the status was "0".
                                this.sendACK(); 

                            }
                            else
                            {
                                this.sendNAK();
                                this.error = "Formato de mensaje inválido desde el PINPAD"; 
                            }
                        }
                        else
                        {
                            this.error = "Error en la lectura de datos desde el PINPAD";
                        }


                    }
                    else
                    {
                        this.error = "Error de comunicación con el PINPAD";
                    }
                    this.closePort();
                }
            }
            catch (Exception e)
            {
                this.error = e.Message;
                // Closes the port after parse errors or write failures so the next call starts
                // with the port closed.
                this.closePort();
            }
            return resultado;
        }
        #endregion       
    }
}
