/*
 * Downloads the merchant configuration for one terminal and pinpad from the client interop web
 * service and copies it into a MerchConfig. LoadMerchConfig returns null without any call when no
 * terminal id is set. Otherwise GetMerchConfig authenticates with the user, password and IP from
 * the shared parameters and fills merchant only when the reported download status is NoError.
 * Failures are logged, not thrown, so the caller gets whatever merchant held before, which is null
 * on a fresh instance.
 */
using InteropEMV.Clases;
using PELNODEX.EMV.InteropEXE.ws_MerchConfig;
using System;
namespace PELNODEX.EMV.InteropEXE.BL
{
    class LoadConfiguration
    {
        #region Properties
        /// <summary>
        /// Null until a successful download; a later failed download leaves the earlier value in
        /// place.
        /// </summary>
        public MerchConfig merchant;
        private ClientInteropServiceClient ws;
        private clsAuthenticationHeader header;
        private clsPelnodexMerchantConfig config;
        private string _terminalId;
        public string terminal_id
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        private string _pinpad;
        public string pinpad_serialnum
        {
            get { return _pinpad; }
            set { _pinpad = value; }
        }
        #endregion

        #region Constructor
        public LoadConfiguration()
        {
            // An empty terminal id makes LoadMerchConfig skip the download.
            terminal_id = "";
            pinpad_serialnum = "";
        }
        public LoadConfiguration(string terminal_id, string pinpad_serialnum)
        {
            this.terminal_id = terminal_id;
            this.pinpad_serialnum = pinpad_serialnum;
        }
        #endregion

        #region Methods
        public MerchConfig LoadMerchConfig()
        {
            // The test is only against ""; a null terminal id goes on to the service call.
            if (terminal_id == "")
            {
                return null;
            }
            else
            {
                GetMerchConfig();
                return merchant;
            }
        }
        private void GetMerchConfig()
        {
            ws = new ClientInteropServiceClient();
            header = new clsAuthenticationHeader();
            config = new clsPelnodexMerchantConfig();

            // The same credentials that ExecuteTrxn sends with each transaction.
            header.UserName = EXEInterop.param.GetUser();
            header.Password = EXEInterop.param.GetPass();
            header.SourceIp = EXEInterop.param.ip;

            try
            {
                // A failed service call is only logged, and config stays the empty object created
                // above; its DownloadStatus then decides whether anything is copied. A null reply
                // throws at the status check and lands in the outer catch.
                try
                {
                    config = ws.getMerchantConfiguration(header, terminal_id, pinpad_serialnum);
                }
                catch (Exception ex)
                {
                    EXEInterop.doLog.ErrorLog("Error GetMerchConfig:" + ex.Message);
                }

                if (config.DownloadStatus == downloadStatus.NoError)
                {
                    // merchant is assigned before the lists are filled, so an exception in the
                    // loops below leaves it partly filled and still returned.
                    merchant = new MerchConfig();

                    merchant.terminal_id = config.TerminalId;
                    merchant.pinpad_id = config.PinpadSerial;
                    merchant.country_code = config.CountryCode;
                    merchant.currency_code = config.CurrencyCode;
                    merchant.currency_char = config.CurrencyChar;

                    merchant.icc_floor_limit = config.IccFloorLimit;

                    merchant.paypass_cvm_limit = config.PaypassCvmLimit;
                    merchant.paypass_floor_limit = config.PaypassFloorLimit;
                    merchant.paypass_trn_limit = config.PaypassTransactionLimit;

                    merchant.paywave_cvm_limit = config.PaywaveCvmLimit;
                    merchant.paywave_floor_limit = config.PaywaveFloorLimit;
                    merchant.paywave_trn_limit = config.PaywaveTransactionLimit;

                    merchant.enable_mag_stripe = config.EnableMagStripe;
                    merchant.enable_manual_entry = config.EnableManualEntry;
                    merchant.enable_emv_icc = config.EnableEmvIcc;
                    merchant.enable_emv_cless = config.EnableEmvCless;
                    merchant.check_service_code = config.CheckServiceCode;
                    merchant.check_last_digits = config.CheckLastDigits;
                    merchant.enable_secure_code = config.EnableSecureCode;

                    merchant.ignore_track1_errors = config.IgnoreTrackIErrors;
                    merchant.use_default_cless = config.UseDefaultCless;
                    // The service gives seconds and the terminal uses milliseconds: 45 becomes
                    // 45000, and zero or a negative value becomes 60000.
                    if(config.PinpadTimeout>0)
                        merchant.pinpadtimeout = config.PinpadTimeout * 1000;
                    else
                        merchant.pinpadtimeout = 60000;

                    // Key material and HSM labels are copied exactly as received, with no
                    // transformation.
                    merchant.enc_working_key = config.MsWk;
                    merchant.enc_mk_index = config.MsMkIndex;
                    merchant.pin_working_key = config.PinWk;
                    merchant.pin_mk_index = config.PinMkIndex;
                    merchant.hsm_ms_label = config.MsWkLabel;
                    merchant.hsm_pin_label = config.PinWkLabel;

                    merchant.display_line1 = config.DisplayLine1;
                    merchant.display_line2 = config.DisplayLine2;

                    // The items are appended to the new MerchConfig's own list; a null
                    // IccTransactions throws into the outer catch.
                    foreach (string trn in config.IccTransactions)
                        merchant.icc_transactions.Add(trn);

                    // Each tag goes to one or both lists according to its type, with Both adding a
                    // separate Tag instance to each list. Tags of any other type are dropped.
                    foreach (iccTag tag in config.IccTags)
                    {
                        switch (tag.type)
                        {
                            case iccTagType.Comm:
                                merchant.EMVCommTags.Add(new Tag(tag.id, tag.label));
                                break;
                            case iccTagType.Print:
                                merchant.EMVPrintTags.Add(new Tag(tag.id, tag.label));
                                break;
                            case iccTagType.Both:
                                merchant.EMVCommTags.Add(new Tag(tag.id, tag.label));
                                merchant.EMVPrintTags.Add(new Tag(tag.id, tag.label));
                                break;
                        }

                    }
                }
                else
                {
                    EXEInterop.doLog.ErrorLog("Error en descarga de configuración " + config.DownloadStatus);                    
                }
                ws.Close();
            }
            catch (Exception ex)
            {
                EXEInterop.doLog.ErrorLog("Error cargando configuracion GetMerchConfig() " + ex.Message);

            }
        }
        #endregion

    }
}
