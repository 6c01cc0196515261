/*
 * Drives a serial pinpad through PinPadDriver for a two-step card transaction. execTRN1 sends the
 * amounts, reader options, keys, limits and EMV tags, then parses the card data the device
 * returns. execTRN2 sends the host's answer and parses the final status. Public fields carry both
 * the request settings and the parsed replies: the set* methods and reset() fill the settings, and
 * reset(), called by the constructor, marks unused values with -1 or empty strings so they are
 * left out. Every message is a run of entries (0xFF, a command byte, 0x00, a field number, a
 * length, a value), and replies are walked with the same layout. The intended order is configure,
 * execTRN1, then execTRN2 on the same instance, because TRN2 parsing reads a flag set while
 * parsing TRN1.
 */
namespace PELNODEX.Authorizer.Framework.Pinpad
{
    #region USING DIRECTIVES

    using System;
    using System.IO.Ports;
    using System.Text;
    using PELNODEX.Authorizer.Framework.Utility;

    #endregion

    /// <summary>
    /// Provides an Interface to iPP320 EMV Pinpad, using the Core IQ functionalities, 
    /// using 2 command definition
    /// - TRN1  Initiate Transaction Request
    /// - TRN2  Transaction Response
    /// </summary>
    public class iPP320DriverEMV : PinPadDriver
    {
        /// <summary>
        /// Number of bytes before the payload in a reply. waitDataToByte is asked for this many,
        /// and the payload copy starts at this offset.
        /// </summary>
        private const int headerlength = 9;
        /// <summary>
        /// Set by Dispose(bool) on its first run, so a later Dispose or the finalizer does not
        /// release the base resources again.
        /// </summary>
        private Boolean disposed = false;

        /// <summary>
        /// Reader and validation flags are packed one bit each into the two configuration bytes of
        /// execTRN1, in a fixed order. Their defaults come from reset().
        /// </summary>
        public Boolean enableMSReader;
        public Boolean enableICCReader;
        public Boolean enableManualEntry;
        public Boolean enableCLESSReader;
        public Boolean checkServiceCode;
        /// <summary>
        /// Within this class, this flag and nonEncryptedTracks, maskPAN and maskExpDate are
        /// assigned only in reset(), so they always hold their reset values: true, false, true and
        /// false.
        /// </summary>
        private Boolean getExpDate;
        public Boolean getCVV2;
        public Boolean get4DBC;
        public Boolean checkLast4Digits;
        public Boolean getPinBlock;
        private Boolean nonEncryptedTracks;
        private Boolean maskPAN;
        private Boolean maskExpDate;
        public Boolean ignoreTrack1Errors;
        public Boolean defaultContactLess;

        /// <summary>
        /// Overwritten with DateTime.Now just before execTRN1 encodes it, so any value set
        /// beforehand is not what gets sent.
        /// </summary>
        public DateTime trn1DateTime;

        /// <summary>
        /// Hex strings (two hex digits per byte), converted to raw bytes when execTRN1 sends them.
        /// An empty string means the entry is left out.
        /// </summary>
        public string emvCommTags;
        public string emvPrintTags;
        /// <summary>
        /// Amounts are doubles. Each goes through doubleToString and doubleToIso, then BCD, and is
        /// sent as a 6-byte value.
        /// </summary>
        public double trnAmount;
        public double trnCashAmount;
        public Int32 countryCode;
        public Int32 currencyCode;
        public string currencySymbol;
        /// <summary>
        /// The seven limits use -1 to mean "not configured". execTRN1 sends a limit only when it is
        /// greater than -1, so 0 is still sent.
        /// </summary>
        public double emvFloorLimit;
        public double payPassTrxLimitAmt;
        public double payPassCVMLimitAmt;
        public double payPassFloorLimit;
        public double payWaveTrxLimitAmt;
        public double payWaveCVMLimitAmt;
        public double payWaveFloorLimit;
        /// <summary>
        /// Master key indexes are sent as BCD. The working keys are hex strings, sent only when
        /// non-empty.
        /// </summary>
        public Int32 indexPinMasterKey;
        public string pinWorkingKey;
        public Int32 indexMagMasterKey;
        public string magWorkingKey;
        /// <summary>
        /// Shown on the pinpad during TRN1, each formatted to 18 characters with space fill.
        /// </summary>
        public string trx1DisplayLine1;
        public string trx1DisplayLine2;

        /// <summary>
        /// Kept as a double but set from an int. -1 means execTRN1 omits field 0x22.
        /// </summary>
        public Double transactionType;

        /// <summary>
        /// Inputs for execTRN2, normally filled from the host's authorization reply through the
        /// six-argument execTRN2 overload.
        /// </summary>
        public TrxError trn2CommStatus;
        public string trn2ResponseCode;
        public string trn2AuthorizationCode;
        public DateTime trn2DateTime;
        public string trn2CardHolderName;
        public string trn2HostCommTags;
        /// <summary>
        /// Becomes true when a TRN1 reply carries a non-empty cardholder name. Only reset() clears
        /// it, so until then TRN2 replies on this instance do not overwrite rTrn2CardHolderName.
        /// </summary>
        private Boolean thereIsCHN;

        /// <summary>
        /// Values parsed from the TRN1 reply. Each keeps its reset() value (UNKNOWN, -1 or "") when
        /// the reply lacks the matching field.
        /// </summary>
        public TrxError rTrn1Result;
        public Int32 rTrn1Status;
        public Int32 rTrnInputType;
        public string rCardBin;
        public string rMaskPAN;
        public string rExpirationDate;
        public string rServiceCode;
        public string rCardHolderName;
        public string rPinBlock;
        public string rTrack1;
        public string rTrack2;
        public string rKeySerialNumber;
        public string rEMVApplicationLabel;
        public Int32 rSignature;
        public string rEMVCommTags;
        public string rTrn1EMVPrintTags;

        /// <summary>
        /// Values parsed from the TRN2 reply. rTrn2Signature is also seeded from the TRN1 signature
        /// field.
        /// </summary>
        public TrxError rTrn2Result;
        public Int32 rTrn2Status;
        public string rTrn2EMVPrintTags;
        public Int32 rTrn2Signature;
        public string rTrn2CardHolderName;

        public iPP320DriverEMV(string serialPortName, int serialBaudRate, Parity serialParity, int serialDataBits, StopBits serialStopBits, int ackTimeOut, int readTimeOut) : base(serialPortName, serialBaudRate, serialParity, serialDataBits, serialStopBits, ackTimeOut, readTimeOut)
        {
            // Sets every option and result field to its default, so the -1 and empty sentinels are
            // in place before any command is built.
            this.reset();
        }

        /// <summary>
        /// The finalizer only marks the object disposed. Dispose(false) skips base.Dispose(), so
        /// nothing is released from here.
        /// </summary>
        ~iPP320DriverEMV() // destructor
        {
            // Calls Dispose with false since the mananged resources are already purged
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the base serial resources once and suppresses finalization, because the cleanup
        /// has already been done.
        /// </summary>
        public override void Dispose()
        {
            // Calls Dispose with true
            this.Dispose(true);
            // Prevent calls to the destructor of the object
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// base.Dispose() runs only on the explicit path and only the first time. The flag is set
        /// on both paths.
        /// </summary>
        private void Dispose(bool disposing)
        {

            // Process only if mananged and unmanaged resources have not been disposed of.
            if (!this.disposed)
            {
                // Reached only through Dispose(), never through the finalizer, so the base object
                // is touched only while it is still known to be alive.
                if (disposing)
                {
                    base.Dispose();
                }
            }

            // Set even when disposing is false, so after the finalizer runs a later call does
            // nothing.
            this.disposed = true;
        }

        /// <summary>
        /// Restores the defaults: magnetic stripe, chip and contactless readers on; manual entry
        /// off; service code, secure code and last-four checks on; no PIN block; masked PAN. All
        /// amounts, keys and tags are cleared, and the -1 sentinels are set on limits and results.
        /// Call it between transactions, because no other method clears parsed results or
        /// thereIsCHN.
        /// </summary>
        public void reset()
        {
            this.enableMSReader = true;
            this.enableICCReader = true;
            this.enableManualEntry = false;
            this.enableCLESSReader = true;
            this.checkServiceCode = true;
            this.getExpDate = true;
            this.getCVV2 = true;
            this.get4DBC = true;
            this.checkLast4Digits = true;
            this.getPinBlock = false;
            this.nonEncryptedTracks = false;
            this.maskPAN = true;
            this.maskExpDate = false;
            this.ignoreTrack1Errors = true;
            this.defaultContactLess = false;
            this.trn1DateTime = DateTime.Now;
            this.trnAmount = 0;
            this.trnCashAmount = 0;
            this.countryCode = 0;
            this.currencyCode = 0;
            this.currencySymbol = "";
            this.indexPinMasterKey = 0;
            this.pinWorkingKey = "";
            this.indexMagMasterKey = 0;
            this.magWorkingKey = "";
            this.trx1DisplayLine1 = "";
            this.trx1DisplayLine2 = "";

            // -1 keeps each limit out of the TRN1 message. These are the only values in reset()
            // that execTRN1 checks with "> -1".
            this.emvFloorLimit = -1;
            this.payPassTrxLimitAmt = -1;
            this.payPassCVMLimitAmt = -1;
            this.payPassFloorLimit = -1;
            this.payWaveTrxLimitAmt = -1;
            this.payWaveCVMLimitAmt = -1;
            this.payWaveFloorLimit = -1;

            this.trn2DateTime = DateTime.Now;
            this.trn2CommStatus = TrxError.UNKNOWN;
            this.trn2ResponseCode = "";
            this.trn2AuthorizationCode = "";
            this.trn2CardHolderName = "";
            this.trn2HostCommTags = "";
            emvCommTags = "";
            emvPrintTags = "";

            // Cleared here so a cardholder name from an earlier TRN1 no longer blocks the TRN2
            // name.
            this.thereIsCHN = false;

            // rTrn1Result and rTrn2Result start as UNKNOWN. If they are still UNKNOWN after a
            // successful exec call, the reply did not contain field 0x01.
            this.rTrn1Result = TrxError.UNKNOWN;
            this.rTrnInputType = -1;
            this.rTrn1Status = -1;
            this.rCardBin = "";
            this.rMaskPAN = "";
            this.rExpirationDate = "";
            this.rServiceCode = "";
            this.rCardHolderName = "";
            this.rPinBlock = "";
            this.rTrack1 = "";
            this.rTrack2 = "";
            this.rKeySerialNumber = "";
            this.rEMVApplicationLabel = "";
            this.rSignature = -1;
            this.rEMVCommTags = "";
            this.rTrn1EMVPrintTags = "";

            this.rTrn2Result = TrxError.UNKNOWN;
            this.rTrn2Status = -1;
            this.rTrn2EMVPrintTags = "";
            this.rTrn2Signature = -1;
            this.rTrn2CardHolderName = "";
            // -1 is the sentinel execTRN1 checks before sending the transaction-type field.
            transactionType = -1;
        }

        /// <summary>
        /// The shorter DISP overloads fill the missing lines with "". An empty line is left out of
        /// the message, so DISP() sends only the settings entry.
        /// </summary>
        public bool DISP()
        {
            return this.DISP("", "", "", "");
        }

        public bool DISP(string line_1)
        {
            return this.DISP(line_1, "", "", "");
        }

        public bool DISP(string line_1, string line_2)
        {
            return this.DISP(line_1, line_2, "", "");
        }

        public bool DISP(string line_1, string line_2, string line_3)
        {
            return this.DISP(line_1, line_2, line_3, "");
        }

        /// <summary>
        /// Sends text lines with command byte 0x01. It returns true once the message is written to
        /// the port; it does not wait for an ACK or a reply. A null line throws on .Length, which
        /// is caught, so the method stores the message in error and returns false.
        /// </summary>
        public bool DISP(string line_1, string line_2, string line_3, string line_4)
        {
            bool result = false;
            try
            {
                StringBuilder ausOutBuffer = new StringBuilder();

                // Every entry begins with 0xFF, the command byte, 0x00 and a field number. The two
                // bytes that follow carry the value's byte count, here 1 for the single flag byte
                // built from char8ToByte.
                ausOutBuffer.Append("" + (char)0xFF + (char)0x01 + (char)0x00 + (char)0x01); // Free text, append to ALL
                ausOutBuffer.Append("" + (char)0x00 + (char)0x01); // Disable sound to avoid Horrific PP bug
                ausOutBuffer.Append(stringFunctions.char8ToByte("00000001")); //Cursor Off

                // All four lines use the same field number 0x02, so the device can tell them apart
                // only by their order. An empty line sends no entry at all, not a blank row.
                if (line_1.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x01 + (char)0x00 + (char)0x02);
                    ausOutBuffer.Append(this.toShort(18));
                    ausOutBuffer.Append(stringFunctions.formatString(line_1, 18, ' ', TextAlignement.Left));
                }

                if (line_2.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x01 + (char)0x00 + (char)0x02);
                    ausOutBuffer.Append(toShort(18));
                    ausOutBuffer.Append(stringFunctions.formatString(line_2, 18, ' ', TextAlignement.Left));
                }

                if (line_3.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x01 + (char)0x00 + (char)0x02);
                    ausOutBuffer.Append(toShort(18));
                    ausOutBuffer.Append(stringFunctions.formatString(line_3, 18, ' ', TextAlignement.Left));
                }

                if (line_4.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x01 + (char)0x00 + (char)0x02);
                    ausOutBuffer.Append(toShort(18));
                    ausOutBuffer.Append(stringFunctions.formatString(line_4, 18, ' ', TextAlignement.Left));
                }

                // formatStringToSend wraps the entries with the command name "DISP" before the
                // base class writes the frame to the serial port.
                this.writePort(this.formatStringToSend("DISP", "TX", true, ausOutBuffer));
                // true here means only that building and writing did not throw. The device's
                // acceptance is not checked.
                result = true;
            }
            catch (Exception exc)
            {
                this.error = exc.Message;
            }

            return result;
        }

        /// <summary>
        /// Sets the reader and check options for the next execTRN1. validate_secure_code drives
        /// both getCVV2 and get4DBC. Options not listed here, such as ignoreTrack1Errors or
        /// masking, keep their current values.
        /// </summary>
        public void setTRN1Configuration(Boolean enable_mag_stripe, Boolean enable_icc, Boolean enable_cless, Boolean enable_manual_entry, Boolean check_service_code, Boolean validate_secure_code, Boolean check_last_digits, Boolean default_contact_less, Int32 country_code, Int32 currency_code, string currency_symbol)
        {
            this.enableMSReader = enable_mag_stripe;
            this.enableICCReader = enable_icc;
            this.enableManualEntry = enable_manual_entry;
            this.enableCLESSReader = enable_cless;
            this.checkServiceCode = check_service_code;
            // One parameter sets both secure-code flags, so they are always enabled or disabled
            // together through this method.
            this.getCVV2 = validate_secure_code;
            this.get4DBC = validate_secure_code;
            this.checkLast4Digits = check_last_digits;
            this.defaultContactLess = default_contact_less;
            this.countryCode = country_code;
            this.currencyCode = currency_code;
            this.currencySymbol = currency_symbol;
        }

        /// <summary>
        /// Pass -1 for any limit that should not be sent. execTRN1 includes only the limits that
        /// are greater than -1.
        /// </summary>
        public void setEMVValidationAmounts(double emv_floor_limit, double pay_pass_limit_amount, double pay_pass_cvm_limit_amount, double pay_pass_floor_limit_amount, double pay_wave_limit_amount, double pay_wave_cvm_limit_amount, double pay_wave_floor_limit_amount)
        {
            this.emvFloorLimit = emv_floor_limit;
            this.payPassTrxLimitAmt = pay_pass_limit_amount;
            this.payPassCVMLimitAmt = pay_pass_cvm_limit_amount;
            this.payPassFloorLimit = pay_pass_floor_limit_amount;
            this.payWaveTrxLimitAmt = pay_wave_limit_amount;
            this.payWaveCVMLimitAmt = pay_wave_cvm_limit_amount;
            this.payWaveFloorLimit = pay_wave_floor_limit_amount;
        }

        /// <summary>
        /// A working key given as an empty string is not sent. A non-empty one must be a hex
        /// string; its length selects the marker byte written in execTRN1.
        /// </summary>
        public void setTRN1Keys(Boolean get_debit_pin, Int32 pin_master_key_index, string pin_working_key, Int32 mag_master_key_index, string mag_working_key)
        {
            this.getPinBlock = get_debit_pin;
            this.indexPinMasterKey = pin_master_key_index;
            this.pinWorkingKey = pin_working_key;
            this.indexMagMasterKey = mag_master_key_index;
            this.magWorkingKey = mag_working_key;

        }
        /// <summary>
        /// Both arguments are hex strings of raw tag bytes. Their lengths should be even, because
        /// execTRN1 sends Length / 2 as the byte count.
        /// </summary>
        public void setTRN1EMVTags(string emv_comm_tags, string emv_print_tags)
        {
            this.emvCommTags = emv_comm_tags;
            this.emvPrintTags = emv_print_tags;
        }

        /// <summary>
        /// Stores the display lines, amounts and transaction type in the public fields, then builds
        /// and sends TRN1 from them. All other options come from the fields as they stand.
        /// </summary>
        public bool execTRN1(string display_line_1, string display_line_2, double total_amount, double cash_amount, int transaction_type)
        {
            this.trx1DisplayLine1 = display_line_1;
            this.trx1DisplayLine2 = display_line_2;
            this.trnAmount = total_amount;
            this.trnCashAmount = cash_amount;
            transactionType = transaction_type;
            return this.execTRN1();
        }

        /// <summary>
        /// Leaves trnAmount and trnCashAmount at their current values, which are 0 after reset(),
        /// and then sends TRN1.
        /// </summary>
        public bool execTRN1(string display_line_1, string display_line_2, int transaction_type)
        {
            this.trx1DisplayLine1 = display_line_1;
            this.trx1DisplayLine2 = display_line_2;
            transactionType = transaction_type;
            return this.execTRN1();
        }

        /// <summary>
        /// Builds the TRN1 request with command byte 0x03, sends it, waits for an ACK and a reply,
        /// then walks the reply's entries into the r* fields. It returns true when the reply is
        /// framed and parsed, even if rTrn1Result reports a declined or failed transaction, so
        /// callers must also check rTrn1Result and rTrn1Status. Any exception, including a bad
        /// index or an int.Parse failure on a short or malformed reply, is caught and stored in
        /// error.
        /// </summary>
        public bool execTRN1()
        {
            bool result = false;

            try
            {
                StringBuilder ausOutBuffer = new StringBuilder();

                // Each flag adds one '0' or '1' character, and char8ToByte packs the eight
                // characters into one byte. With reset() defaults this first byte is built from
                // "11111011", because only manual entry is off.
                string sinConfig = "";
                // Configuration for trn1 command 1
                sinConfig += this.booleanToBit(get4DBC);
                sinConfig += this.booleanToBit(getCVV2);
                sinConfig += this.booleanToBit(getExpDate);
                sinConfig += this.booleanToBit(checkServiceCode);
                sinConfig += this.booleanToBit(enableCLESSReader);
                sinConfig += this.booleanToBit(enableManualEntry);
                sinConfig += this.booleanToBit(enableICCReader);
                sinConfig += this.booleanToBit(enableMSReader);

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x01);
                ausOutBuffer.Append("" + (char)0x00 + (char)0x02);
                // The value is two bytes: 0x00 followed by the packed flags, which matches the
                // 0x00 0x02 length written just before it.
                ausOutBuffer.Append("" + (char)0x00 + stringFunctions.char8ToByte(sinConfig));

                // Configuration for trn1 command 2
                sinConfig = "";
                // The second configuration byte starts with a fixed '0'. With reset() defaults its
                // characters are "00101001": ignoreTrack1Errors, maskPAN and checkLast4Digits are
                // on.
                sinConfig += "0";
                sinConfig += this.booleanToBit(defaultContactLess);
                sinConfig += this.booleanToBit(ignoreTrack1Errors);
                sinConfig += this.booleanToBit(maskExpDate);
                sinConfig += this.booleanToBit(maskPAN);
                sinConfig += this.booleanToBit(nonEncryptedTracks);
                sinConfig += this.booleanToBit(getPinBlock);
                sinConfig += this.booleanToBit(checkLast4Digits);

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x02);
                ausOutBuffer.Append("" + (char)0x00 + (char)0x02);
                ausOutBuffer.Append("" + (char)0x00 + stringFunctions.char8ToByte(sinConfig));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x03);
                ausOutBuffer.Append(this.toShort(18));
                ausOutBuffer.Append(stringFunctions.formatString(this.trx1DisplayLine1, 18, ' ', TextAlignement.Left));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x04);
                ausOutBuffer.Append(this.toShort(18));
                ausOutBuffer.Append(stringFunctions.formatString(this.trx1DisplayLine2, 18, ' ', TextAlignement.Left));

                // The timestamp is taken at send time. The same value stays in trn1DateTime
                // afterwards for the caller's records.
                this.trn1DateTime = DateTime.Now;
                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x05);
                ausOutBuffer.Append(this.toShort(7));
                // "yyyyMMddHHmmss" gives 14 digits. Packed two digits per BCD byte that makes 7
                // bytes, the declared length.
                ausOutBuffer.Append(this.toBCD(trn1DateTime.ToString("yyyyMMddHHmmss")));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x06);
                ausOutBuffer.Append(this.toShort(6));
                // The amount goes through doubleToString and doubleToIso before BCD packing. The
                // declared length of 6 relies on that conversion producing exactly 6 packed bytes.
                ausOutBuffer.Append(this.toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.trnAmount))));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x07);
                ausOutBuffer.Append(this.toShort(6));
                ausOutBuffer.Append(this.toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.trnCashAmount))));

                // The entry value is the BCD master key index, one marker byte, then the working
                // key bytes. Its length is counted from the assembled buffer.
                if (pinWorkingKey.Length > 0)
                {
                    StringBuilder ausAux = new StringBuilder();
                    ausAux.Clear();
                    ausAux.Append(this.toBCD(this.indexPinMasterKey.ToString()));

                    // The marker equals the number of hex digits in the key. For example, a
                    // 32-digit key (16 bytes) writes marker 32 followed by 16 key bytes.
                    switch (pinWorkingKey.Length)
                    {
                        case 16: // SINGLE LENGTH
                            ausAux.Append((char)16);
                            break;
                        case 32: // DOUBLE LENGTH
                            ausAux.Append((char)32);
                            break;
                        case 48: // TRIPLE LENGTH
                            ausAux.Append((char)48);
                            break;
                    }

                    // Decoding with ISO-8859-1 maps each byte 0x00–0xFF to the character with the
                    // same value, so binary key bytes can travel through the string buffer one
                    // character per byte.
                    ausAux.Append(Encoding.GetEncoding("iso-8859-1").GetString(stringFunctions.hexStringToByte(this.pinWorkingKey)));

                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x08);
                    // The length counts characters in ausAux, which equal bytes because of the
                    // one-to-one ISO-8859-1 mapping.
                    ausOutBuffer.Append(toShort(ausAux.Length));
                    ausOutBuffer.Append(ausAux);
                }

                // Same layout as the PIN key entry, using the magnetic-stripe key index and
                // working key, in field 0x09.
                if (magWorkingKey.Length > 0)
                {
                    StringBuilder ausAux = new StringBuilder();
                    ausAux.Clear();
                    ausAux.Append(this.toBCD(this.indexMagMasterKey.ToString()));

                    switch (magWorkingKey.Length)
                    {
                        case 16: // SINGLE LENGTH
                            ausAux.Append((char)16);
                            break;
                        case 32: // DOUBLE LENGTH
                            ausAux.Append((char)32);
                            break;
                        case 48: // TRIPLE LENGTH
                            ausAux.Append((char)48);
                            break;
                    }

                    ausAux.Append(Encoding.GetEncoding("iso-8859-1").GetString(stringFunctions.hexStringToByte(this.magWorkingKey)));

                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x09);
                    ausOutBuffer.Append(toShort(ausAux.Length));
                    ausOutBuffer.Append(ausAux);
                }

                // Country and currency codes are always sent, even when they are 0, as 2-byte BCD
                // values.
                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x10);
                ausOutBuffer.Append(toShort(2));
                // Left-padded with '0' to 4 digits before packing. For example, 32 becomes "0032",
                // which packs into two bytes.
                ausOutBuffer.Append(toBCD(stringFunctions.formatString(this.countryCode.ToString(), 4, '0', TextAlignement.Right)));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x11);
                ausOutBuffer.Append(toShort(2));
                ausOutBuffer.Append(toBCD(stringFunctions.formatString(this.currencyCode.ToString(), 4, '0', TextAlignement.Right)));

                ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x12);
                ausOutBuffer.Append(toShort(4));
                // Sent as plain text, right-aligned with spaces in 4 characters. For example, "$"
                // is sent as "   $".
                ausOutBuffer.Append(stringFunctions.formatString(this.currencySymbol, 4, ' ', TextAlignement.Right));

                // EMV TAGS INPUT
                if (this.emvCommTags.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x13);
                    // The byte count is half the hex string's length, because every two hex digits
                    // become one byte after hexStringToByte.
                    ausOutBuffer.Append(toShort(this.emvCommTags.Length / 2));
                    ausOutBuffer.Append(Encoding.GetEncoding("iso-8859-1").GetString(stringFunctions.hexStringToByte(emvCommTags)));
                }
               
                // EMV PRINT TAGS INPUT
                if (this.emvPrintTags.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x14);
                    ausOutBuffer.Append(toShort(this.emvPrintTags.Length / 2));
                    ausOutBuffer.Append(Encoding.GetEncoding("iso-8859-1").GetString(stringFunctions.hexStringToByte(emvPrintTags)));
                }

                // EMV FLOOR LIMIT - EMV
                if (this.emvFloorLimit > -1)
                {
                    // From here each limit uses its own field number (0x15 to 0x21) with the same
                    // 6-byte BCD amount encoding as the transaction amounts.
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x15);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.emvFloorLimit))));
                }

                // PAY PASS TRANSACTION LIMIT AMOUNT - EMV
                if (this.payPassTrxLimitAmt > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x16);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payPassTrxLimitAmt))));
                }

                // PAY PASS - CVM LIMIT - EMV
                if (this.payPassCVMLimitAmt > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x17);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payPassCVMLimitAmt))));
                }

                // PAY PASS - FLOOR LIMIT - EMV
                if (this.payPassFloorLimit > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x18);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payPassFloorLimit))));
                }

                // PAY WAVE - TRANSACTION LIMIT AMOUNT - EMV
                if (this.payWaveTrxLimitAmt > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x19);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payWaveTrxLimitAmt))));
                }

                // PAY WAVE - CVM LIMIT - EMV
                if (this.payWaveCVMLimitAmt > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x20);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payWaveCVMLimitAmt))));
                }

                // PAY WAVE - FLOOR LIMIT - EMV
                if (this.payWaveFloorLimit > -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x21);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(toBCD(stringFunctions.doubleToIso(stringFunctions.doubleToString(this.payWaveFloorLimit))));
                }

                if (this.transactionType != -1)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x03 + (char)0x00 + (char)0x22);
                    ausOutBuffer.Append(toShort(1));
                    // ToString on a whole-number double gives plain digits. For example, 1 becomes
                    // "1", is padded to "01" and is packed into a single BCD byte.
                    ausOutBuffer.Append(toBCD(stringFunctions.formatString(this.transactionType.ToString(), 2, '0', TextAlignement.Right)));
                }

                // The device must first ACK the request. Then waitDataToByte reads a reply of at
                // least headerlength bytes into the base fields readedBytes and dataLen, which are
                // used below.
                this.writePort(this.formatStringToSend("TRN1", "TX", true, ausOutBuffer));
                // No ACK leads to the communication error message and a false result.
                if (this.waitACK())
                {
                    // On a failed read a NAK is sent back and the read-error message is stored.
                    if (this.waitDataToByte(headerlength))
                    {
                        // The reply is ACKed as soon as it is read, before its framing is checked,
                        // so a badly formatted reply is still acknowledged.
                        sendACK();

                        // The frame must start with 0x02 and have 0x03 as its second-to-last byte.
                        // The last byte is not examined here. Any other shape leaves result false
                        // and sets the format error.
                        if (readedBytes[0] == 0x02 && readedBytes[readedBytes.Length - 2] == 0x03)
                        {
                            Byte[] datai = new Byte[dataLen];
                            // Takes the dataLen payload bytes that follow the 9-byte header, so
                            // entry offsets below are relative to the payload.
                            Array.Copy(readedBytes, headerlength, datai, 0, dataLen);

                            // Each entry is three leading bytes, the field number, a two-byte
                            // length and the value. index always points at a field number, so it
                            // starts at 3.
                            int index = 3;
                            Int16 currentLength = 0;

                            // The loop ends once index passes dataLen. A reply cut short mid-entry
                            // makes an index go out of range, which the outer catch turns into a
                            // false result.
                            while (index < dataLen)
                            {
                                char currentTag = (char)datai[index];
                                // getShortLen combines the two length bytes. The value starts at
                                // index + 3.
                                currentLength = getShortLen(datai[index + 1], datai[index + 2]);

                                switch (currentTag)
                                {
                                    case (char)0x01:
                                        // Only the first value byte is read and cast to TrxError.
                                        // The declared length is not used here.
                                        this.rTrn1Result = (TrxError)datai[index + 3];
                                        break;
                                    case (char)0x02:
                                        // Numeric fields are unpacked from BCD into digits and
                                        // then parsed. Non-digit content makes int.Parse throw,
                                        // and the whole call returns false.
                                        this.rTrnInputType = int.Parse(fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength)));
                                        break;
                                    case (char)0x03:
                                        this.rTrn1Status = int.Parse(fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength)));
                                        break;
                                    case (char)0x04:
                                        this.rCardBin = fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x05:
                                        this.rMaskPAN = fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        // The device pads with 'f' and marks hidden digits with
                                        // 'a' in the unpacked digits. For example,
                                        // "123456aaaaaa7890f" becomes "123456XXXXXX7890". Replace
                                        // is case-sensitive, so only lowercase letters are
                                        // changed.
                                        this.rMaskPAN = this.rMaskPAN.Replace("f", "").Replace("a", "X");
                                        break;
                                    case (char)0x06:
                                        this.rExpirationDate = fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        // Hidden date digits come back as 'f' and are shown as
                                        // 'X'.
                                        this.rExpirationDate = this.rExpirationDate.Replace("f", "X");
                                        break;
                                    case (char)0x07:
                                        this.rServiceCode = fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x08:
                                        this.rCardHolderName = stringFunctions.bytesToString(datai, index + 3, currentLength);
                                        // An empty name leaves thereIsCHN false, so a name in the
                                        // TRN2 reply can still be used.
                                        if (this.rCardHolderName.Length > 0)
                                        {
                                            this.thereIsCHN = true;
                                            // Slashes become spaces and the ends are trimmed. For
                                            // example, "SURNAME/GIVEN " becomes "SURNAME GIVEN".
                                            this.rCardHolderName = this.rCardHolderName.Replace('/', ' ').Trim();
                                        }
                                        break;
                                    case (char)0x09:
                                        this.rPinBlock = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x10:
                                        // With nonEncryptedTracks set, the track is read as text.
                                        // Otherwise its raw bytes are kept as a hex string.
                                        if (nonEncryptedTracks)
                                        {
                                            this.rTrack1 = stringFunctions.bytesToString(datai, index + 3, currentLength);
                                        }
                                        else
                                        {
                                            this.rTrack1 = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        }
                                        break;
                                    case (char)0x11:
                                        if (nonEncryptedTracks)
                                        {
                                            this.rTrack2 = stringFunctions.bytesToString(datai, index + 3, currentLength);
                                        }
                                        else
                                        {
                                            this.rTrack2 = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        }
                                        break;
                                    case (char)0x12:
                                        this.rKeySerialNumber = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x13:
                                        this.rEMVApplicationLabel = stringFunctions.bytesToString(datai, index + 3, currentLength);
                                        break;

                                    case (char)0x14:
                                        //EXTRACTED IN HEX FORMAT
                                        this.rEMVCommTags = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x15:
                                        //EXTRACTED IN HEX FORMAT
                                        this.rTrn1EMVPrintTags = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x16:
                                        this.rSignature = int.Parse(fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength)));
                                        // Copied into rTrn2Signature so that field still has the
                                        // TRN1 value if the TRN2 reply has no signature field.
                                        this.rTrn2Signature = this.rSignature;
                                        break;

                                }

                                // Skips the value and the next entry's three leading bytes to land
                                // on its field number. For example, with field byte at 3 and
                                // length 1, the value is at 6 and the next field byte is at 10.
                                // Unknown field numbers are skipped the same way.
                                index += currentLength + 6;
                            }

                            /**
                            * Process Result
                            */
                            result = true;
                        }

                        // Reached when the frame markers did not match. Parse errors never get
                        // here, because they go to the catch block.
                        if (result == false)
                        {
                            this.error = "Error en el formato de los datos";
                        }
                    }
                    else
                    {
                        // NAKs the failed read so the device knows the reply was not taken.
                        this.sendNAK();
                        this.error = "Error en la lectura de datos desde el PINPAD";
                    }
                }
                else
                {
                    // Raised when waitACK fails, so no reply is read at all.
                    this.error = "Error de comunicación con el PINPAD";
                }
            }
            catch (Exception exc)
            {
                // Catches errors from building the message, the port and parsing. Only the message
                // text is kept, and result stays false.
                this.error = exc.Message;
            }

            return result;
        }

        /// <summary>
        /// Stores the host's reply in the trn2* fields, then sends it with execTRN2().
        /// response_time is sent as given, not replaced by the current time.
        /// </summary>
        public bool execTRN2(TrxError comm_status, string response_code, string authorization_code, DateTime response_time, string card_holder_name, string host_comm_tags)
        {
            this.trn2CommStatus = comm_status;
            this.trn2ResponseCode = response_code;
            this.trn2AuthorizationCode = authorization_code;
            this.trn2DateTime = response_time;
            this.trn2CardHolderName = card_holder_name;
            this.trn2HostCommTags = host_comm_tags;

            return this.execTRN2();
        }

        /// <summary>
        /// Builds the TRN2 request with command byte 0x04 from the trn2* fields, then handles the
        /// reply with the same ACK, read, frame-check and entry-walk steps as execTRN1, filling the
        /// rTrn2* fields. A true result means the reply was read and parsed; the outcome itself is
        /// in rTrn2Result and rTrn2Status.
        /// </summary>
        public bool execTRN2()
        {
            bool result = false;

            try
            {
                StringBuilder ausOutBuffer = new StringBuilder();

                // The communication status is always sent, as a single byte that holds the
                // TrxError value as a char.
                ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x01);
                ausOutBuffer.Append(toShort(1));
                ausOutBuffer.Append((char)trn2CommStatus);

                // Response and authorization codes are sent only when non-empty, padded or
                // formatted with spaces to 2 and 6 characters.
                if (trn2ResponseCode.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x02);
                    ausOutBuffer.Append(toShort(2));
                    ausOutBuffer.Append(stringFunctions.formatString(trn2ResponseCode, 2, ' ', TextAlignement.Left));
                }

                if (trn2AuthorizationCode.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x03);
                    ausOutBuffer.Append(toShort(6));
                    ausOutBuffer.Append(stringFunctions.formatString(trn2AuthorizationCode, 6, ' ', TextAlignement.Left));
                }

                // The date is always sent, 14 digits packed into 7 BCD bytes as in TRN1. After
                // reset() it is the time the object was last reset.
                ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x04);
                ausOutBuffer.Append(toShort(7));
                ausOutBuffer.Append(toBCD(trn2DateTime.ToString("yyyyMMddHHmmss")));

                if (trn2CardHolderName.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x05);
                    // The name is sent as plain text, and its length is its character count.
                    ausOutBuffer.Append(toShort(trn2CardHolderName.Length));
                    ausOutBuffer.Append(trn2CardHolderName);
                }

                // HOST COMMUNICATION TAGS
                if (trn2HostCommTags.Length > 0)
                {
                    ausOutBuffer.Append("" + (char)0xFF + (char)0x04 + (char)0x00 + (char)0x06);
                    // Host tags are a hex string. Half its length is the byte count sent.
                    ausOutBuffer.Append(toShort(trn2HostCommTags.Length/2));
                    ausOutBuffer.Append(Encoding.GetEncoding("iso-8859-1").GetString(stringFunctions.hexStringToByte(trn2HostCommTags)));
                }

                // The same ACK, read, NAK and error flow as TRN1 follows. Only the meaning of the
                // reply's field numbers differs.
                this.writePort(this.formatStringToSend("TRN2", "TX", true, ausOutBuffer));
                if (this.waitACK())
                {
                    if (this.waitDataToByte(headerlength))
                    {
                        sendACK();

                        // The frame markers are checked the same way as in execTRN1.
                        if (readedBytes[0] == 0x02 && readedBytes[readedBytes.Length - 2] == 0x03)
                        {
                            Byte[] datai = new Byte[dataLen];
                            Array.Copy(readedBytes, headerlength, datai, 0, dataLen);

                            // Writes the whole reply payload as hex to standard output before it
                            // is parsed.
                            Console.WriteLine("DATA:"+stringFunctions.bytesToHex(datai,datai.Length));

                            // Same entry layout as the TRN1 reply: index points at the field
                            // number, with the length and value following it.
                            int index = 3;
                            Int16 currentLength = 0;

                            while (index < dataLen)
                            {
                                char currentTag = (char)datai[index];
                                currentLength = getShortLen(datai[index + 1], datai[index + 2]);

                                switch (currentTag)
                                {
                                    case (char)0x01:
                                        this.rTrn2Result = (TrxError)datai[index + 3];
                                        break;
                                    case (char)0x02:
                                        this.rTrn2Status = int.Parse(fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength)));
                                        break;
                                    case (char)0x03:
                                        this.rTrn2EMVPrintTags = stringFunctions.bytesToHex(stringFunctions.getSubArray(datai, index + 3, currentLength));
                                        break;
                                    case (char)0x04:
                                        this.rTrn2Signature = int.Parse(fromBCD(stringFunctions.getSubArray(datai, index + 3, currentLength)));
                                        break;
                                    case (char)0x05:
                                        // The TRN2 name is taken only when TRN1 supplied none.
                                        // Otherwise rTrn2CardHolderName keeps its current value,
                                        // which is "" after reset(), and callers should use
                                        // rCardHolderName instead.
                                        if (!thereIsCHN)
                                        {
                                            this.rTrn2CardHolderName = stringFunctions.bytesToString(datai, index + 3, currentLength);
                                        }
                                        break;
                                }

                                // Moves to the next entry's field number, as in the TRN1 parser.
                                index += currentLength + 6;
                            }

                            /**
                            * Process Result
                            */
                            result = true;
                        }

                        // The flag characters feed char8ToByte: '1' for true and '0' for false.
                        if (result == false)
                        {
                            this.error = "Error en el formato de los datos";
                        }
                    }
                    else
                    {
                        this.sendNAK();
                        this.error = "Error en la lectura de datos desde el PINPAD";
                    }
                }
                else
                {
                    this.error = "Error de comunicación con el PINPAD";
                }
            }
            catch (Exception exc)
            {
                this.error = exc.Message;
            }

            return result;
        }

        /// <summary>
        /// Turns one option into the '0' or '1' character that char8ToByte expects when packing the
        /// configuration bytes.
        /// </summary>
        private char booleanToBit(Boolean bit)
        {
            char result = '0';

            if (bit)
                result = '1';

            return result;
        }
    }
}
