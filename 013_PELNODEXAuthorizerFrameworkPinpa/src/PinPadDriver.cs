using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.IO;
using PELNODEX.Authorizer.Framework.Utility;

namespace PELNODEX.Authorizer.Framework.Pinpad
{
    /// <summary>
    /// Base for pad drivers, which frames messages as STX, body, ETX, LRC and reads replies over
    /// one SerialPort. Results of the last exchange live in instance fields, so each instance
    /// should run one exchange at a time.
    /// </summary>
    public class PinPadDriver : IDisposable
    {
        #region Constantes
        /// <summary>
        /// These control characters are written as chars and reach the wire as single bytes because
        /// the port uses iso-8859-1.
        /// </summary>
        public const char ACK = (char)0x06;
        public const char NAK = (char)0x15;
        public const char EOT = (char)0x04;
        public const char STX = (char)0x02;
        public const char ETX = (char)0x03;
        public const char FS = (char)0x1C;
        #endregion

        #region disposable zone
        private bool disposed = false;
        private SerialPort serialPort;
        #endregion
      
        #region Atributtes
        private int _ackTo;
        private int _readTo;
        /// <summary>
        /// Most failures are reported here instead of being thrown. A successful call never clears
        /// the value, so it may describe an earlier failure.
        /// </summary>
        private string _err;
        private string _readedData;
        private int _dataLen;
        private byte[] _readedBytes;
        private byte[] _writtenBytes;
        #endregion

        #region Properties
        public string error
        {
            get { return _err; }
            set { _err = value; }
        }

        public string readedData
        {
            get { return _readedData; }
            set { _readedData = value; }
        }

        public int dataLen
        {
            get { return _dataLen; }
            set { _dataLen = value; }
        }
        public byte[] readedBytes
        {
            get { return _readedBytes; }
            set { _readedBytes = value; }
        }
        public byte[] writtenBytes
        {
            get { return _writtenBytes; }
            set { _writtenBytes = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Both timeouts stay 0 with this constructor, and the port uses the SerialPort defaults.
        /// </summary>
        public PinPadDriver()
        {
            _ackTo = 0;
            _readTo = 0;
            _err = "";
            _readedData = "";            
            serialPort = new SerialPort();            
        }

        public PinPadDriver(string serialPortName, Int32 serialBaudRate, Parity serialParity, Int32 serialDataBits, StopBits serialStopBits, Int32 ackTimeOut, Int32 readTimeOut)
        {
            _ackTo = ackTimeOut;
            _readTo = readTimeOut;
            _err = "";
            _readedData = "";
            serialPort = new SerialPort(serialPortName, serialBaudRate, serialParity, serialDataBits, serialStopBits);
        }
        #endregion
        #region Dispose methods
        ~PinPadDriver()
        {
            Dispose(false);
        }

        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the managed SerialPort is released, and only on an explicit Dispose. On the
        /// finalizer path it is left to its own finalization.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if(serialPort != null)
                    {
                        serialPort.Dispose();
                        serialPort = null;
                    }                    
                }
            }
            disposed = true;
        }
        #endregion

        #region Port Methods
        public void closePort()
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            catch (Exception e)
            {
                _err = e.Message;
            }
        }

        public bool openPort()
        {
            Boolean b = false;
            try
            {
                if (!serialPort.IsOpen)
                {

                    serialPort.Open();
                    // iso-8859-1 maps chars 0 to 255 one-to-one onto bytes, so length bytes and an
                    // LRC above 0x7F are written unchanged by Write(string). The encoding is set
                    // only on a real open, and an already open port still returns true.
                    serialPort.Encoding = Encoding.GetEncoding("iso-8859-1");
                }
                b = true;
            }
            catch (IOException)
            {
                this.error = "Error al inicializar el puerto del PINPAD";
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
            return b;
        }

        public void writePort(string message)
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    // Stale input, such as a late ACK from an earlier exchange, is dropped so the
                    // next wait reads only the reply to this message. Nothing is written if the
                    // port is closed.
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();

                    serialPort.Write(message);
                }
            }
            catch (Exception e)
            {
                // The exception is rethrown to the caller, which records its message in error.
                throw e;
            }
        }

        #endregion
        #region Send Commands
        /// <summary>
        /// Control bytes go out bare, without STX, ETX or LRC framing.
        /// </summary>
        public void sendEOT()
        {
            try
            {
                StringBuilder data = new StringBuilder();
                data.Append(EOT);
                this.writePort(data.ToString());
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
        }

        public void sendACK()
        {
            try
            {
                StringBuilder data = new StringBuilder();
                data.Append(ACK);
                this.writePort(data.ToString());
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
        }

        public void sendNAK()
        {
            try
            {
                StringBuilder data = new StringBuilder();
                data.Append(NAK);
                this.writePort(data.ToString());
            }
            catch (Exception e)
            {
                this.error = e.Message;
            }
        }
        #endregion

        #region Wait commands
        /// <summary>
        /// Reads one frame byte by byte until ETX, then one more byte for the LRC. readedData holds
        /// the whole frame from the first byte read, STX included. The LRC is stored but not
        /// compared here. On timeout readedData stays empty and false is returned.
        /// </summary>
        public Boolean waitData()
        {
            Boolean b = false;
            StringBuilder rd = new StringBuilder();
            // ReadByte throws TimeoutException after this many milliseconds without a byte.
            serialPort.ReadTimeout = _readTo;
            this.readedData = "";
            try
            {
                while (true)
                {

                    char c = (char)serialPort.ReadByte();

                    rd.Append(c);

                    if (c == ETX)
                    {                        
                        b = true;
						c = (char)serialPort.ReadByte();
                        rd.Append(c);
                        this.readedData = rd.ToString();
                        break;
                    }

                }
            }
            catch (TimeoutException)
            {
                serialPort.DiscardOutBuffer();
                this.error = "Tiempo de espera agotado";
            }
            rd = null;
            return b;
        }
        public Boolean waitDataToByte()
        {
            return this.waitDataToByte(6);
        }
        /// <summary>
        /// Collects a binary frame into a 4096-byte buffer. A longer frame throws
        /// IndexOutOfRangeException, which is not caught here.
        /// </summary>
        public Boolean waitDataToByte(int headerLength)
        {
            Boolean b = false;
            int i = 0;
            serialPort.ReadTimeout = _readTo;
            byte[] bytes = new byte[4096];
            try
            {
                while (true)
                {
                    bytes[i] = (byte)serialPort.ReadByte();
                    i++;
                    if(i == headerLength)
                    {
                        this.dataLen = getShortLen(bytes[headerLength - 2], bytes[headerLength - 1]);                        
                    }
                    // Stops after the header, the payload and two trailing bytes. With
                    // headerLength 6 and dataLen 10 it stops at the 18th byte.
                    if(i >= (this.dataLen + headerLength + 2)) //Datos + LRC =2
                    {
                        _readedBytes = new byte[i];
                        Array.Copy(bytes, 0, _readedBytes, 0, i);
                        b = true;
                        break;
                    }
                }
            }
            catch (TimeoutException)
            {
                serialPort.DiscardOutBuffer();
                this.error = "Tiempo de espera agotado";
            }
            bytes = null;
            return b;
        }
        /// <summary>
        /// Espero un ACK desde el PinPad. Si no llega a tiempo devuelve false.
        /// </summary>
        public Boolean waitACK()
        {
            // Any other first byte, NAK included, returns false without setting error. Only a
            // timeout sets it.
            Boolean b = false;
            serialPort.ReadTimeout = _ackTo;
            try
            {
                char c = (char)serialPort.ReadByte();

                if (c == ACK)
                {
                    b = true;
                }
            }
            catch (TimeoutException)
            {
                serialPort.DiscardOutBuffer();
                this.error = "Tiempo de espera agotado";
            }
            return b;
        }
        
        public Boolean waitEOT()
        {
            Boolean b = false;
            serialPort.ReadTimeout = _ackTo;
            try
            {
                char c = (char)serialPort.ReadByte();

                if (c == EOT)
                {
                    b = true;
                }
            }
            catch (TimeoutException)
            {
                serialPort.DiscardOutBuffer();
                this.error = "Tiempo de espera agotado";
            }
            return b;
        }
        #endregion
        #region utilities
        /// <summary>
        /// Reads two bytes as a big-endian signed 16-bit value on little-endian hosts, so 0x01,
        /// 0x02 gives 258. A first byte of 0x80 or more gives a negative result.
        /// </summary>
        public short getShortLen(byte byte_1, byte byte_2)
        {
            short shRet = 0;
            byte[] iLen = new byte[2];
            iLen[0] = byte_1;
            iLen[1] = byte_2;
            Array.Reverse(iLen);
            shRet = BitConverter.ToInt16(iLen, 0);
            iLen = null;
            return shRet;
        }

        /// <summary>
        /// Prepara un mensaje para enviar al PinPad (agrega el STX, el ETX y el LRC)
        /// </summary>
        /// <param name="messageBuff">Buffer con el mensaje a formatear, en el formato de envio del PinPad</param>
        /// <returns>Mensaje listo para enviar</returns>        
        protected virtual string formatStringToSend(StringBuilder messageBuff)
        {
            return this.formatStringToSend("", "", false, messageBuff);
        }
        /// <summary>
        /// Prepara un mensaje para enviar al PinPad (agrega el STX, el tipo de mensaje, la longitud, el comando, y el ETX)
        /// </summary>
        /// <param name="messageType">Tipo de mensaje est?ndar (Longitud + datos: cumple el rol de OP CODE + corriente + hijo)</param>
        /// <param name="messageBuff">Buffer con el mensaje a formatear, en el formato de envio del PinPad</param>
        /// <returns>Mensaje listo para enviar</returns>        
        protected virtual string formatStringToSend(string messageType, StringBuilder messageBuff)
        {
            if(messageType.Length > 0)
            {
                return this.formatStringToSend("", messageType, true, messageBuff);
            }
            return this.formatStringToSend("", "", false, messageBuff);
        }
        /// <summary>
        /// Prepara un mensaje para enviar al PinPad (agrega el STX, el tipo de mensaje, la longitud, el comando, y el ETX)
        /// </summary>
        /// <param name="command">Comando (parte en ascii)</param>
        /// <param name="messageType">Tipo de mensaje estándar (Longitud + datos: cumple el rol de OP CODE + corriente + hijo)</param>
        /// <param name="includeLength">Determina si se debe calcular al desde la longitud del mensaje</param>
        /// <param name="messageBuff">Buffer con el mensaje a formatear, en el formato de envio del PinPad</param>
        /// <returns>Mensaje listo para enviar</returns>        
        protected virtual string formatStringToSend(string command, string messageType, bool includeLength, StringBuilder messageBuff)
        {
            // aux2 holds everything the LRC covers. STX is prepended only after the LRC is
            // computed, so the LRC excludes it.
            StringBuilder aux = new StringBuilder();
            StringBuilder aux2 = new StringBuilder();
            
            //Si hay un comando lo inserto al mensaje
            if (command.Length > 0)
            {
                aux2.Append(command);
            }

            if (messageType.Length > 0)
            {
                aux2.Append(messageType);
            }

            //Si se indica calculo la longitud de los datos y la convierto a un string de 2bytes.
            if (includeLength)
            {
                // The length comes from toShort as two chars, high byte first, and counts only
                // messageBuff.
                aux2.Append(this.toShort(messageBuff.Length));

            }
           

            //Agrego los datos
            aux2.Append(messageBuff);

            //Agrego el ETX
            aux2.Append(ETX);

            //Agrego el LRC
            aux2.Append(this.getLRC(aux2));

            //Agrego el STX
            aux.Append(STX);
            aux.Append(aux2);

            //Genero los datos que serian enviados
            _writtenBytes = System.Text.ASCIIEncoding.GetEncoding("iso-8859-1").GetBytes(aux.ToString());


            return aux.ToString();
        }
        /// <summary>
        /// Convierte el largo del mensaje a enviar al formato requerido 
        /// </summary>
        /// <param name="dataLen">Entero con la longitud a convertir</param>
        /// <returns>String con 2 bytes con la longitud del mensaje</returns>
        protected String toShort(int dataLen)
        {
            // Produces two chars, high byte first, so 300 gives 0x01, 0x2C. Only lengths up to
            // 65535 fit.
            StringBuilder strRet = new StringBuilder();
            //Byte alto de la longitud
            strRet.Append((char)(dataLen >> 8));

            //Byte bajo de la longitud
            strRet.Append((char)(dataLen & 0xFF));
            //Devuelvo el String formateado
            return strRet.ToString();
            
        }
        /// <summary>
        /// Obtiene el LRC para el mensaje a enviar
        /// </summary>
        /// <param name="comMessage">Stringbuilder con el mensaje a comprobar LRC</param>
        /// <returns>LRC del mensaje</returns>
        protected char getLRC(StringBuilder comMessage)
        {
            // This is the XOR of the low byte of each char. "11" followed by ETX gives 0x31 ^ 0x31
            // ^ 0x03 = 0x03, and an empty builder gives 0.
            int nLRC = 0x00;
            char[] chTemp = new char[comMessage.Length];

            comMessage.CopyTo(0, chTemp, 0, comMessage.Length);

            foreach (char ch in chTemp)
            {
                nLRC ^= (byte)ch;
            }
            return (char)nLRC;
        }
        
        
        /// <summary>
        /// Convierte el dato dado a formato BCD
        /// </summary>
        /// <param name="data">Dato a convertir</param>
        /// <returns>String formateado a BCD</returns>
        protected String toBCD(String data)
        {
            StringBuilder sb = new StringBuilder();
            int cont = 0;
            String aux = "";
            // Odd-length input gets a leading '0' so the digits pair up. "123" becomes "0123" and
            // is converted as "01" and "23", and empty input gives an empty string.
            if (data.Length% 2 != 0)
            {
                data = "0" + data;
            }
            for (int i = 0; i < data.Length; i++)
            {
                aux += data[i]; // el cast se hace solo.
                if (cont == 1)
                {
                    sb.Append(stringFunctions.charToByte(aux));
                    aux = "";
                    cont = 0;
                }
                else {
                    cont++;
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Convierte el dato dado a string desde el formato BCD
        /// </summary>
        /// <param name="data">[] con los datos a convertir</param>
        /// <returns>String formateado desde BCD</returns>
        protected string fromBCD(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(stringFunctions.byteToChar(data[i]));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Convierte el dato dado a string desde el formato BCD
        /// </summary>
        /// <param name="data">Byte a convertir</param>
        /// <returns>String formateado desde BCD</returns>
        protected string fromBCD(byte data)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(stringFunctions.byteToChar(data));
            return sb.ToString();
        }
                
        #endregion
    }
}
