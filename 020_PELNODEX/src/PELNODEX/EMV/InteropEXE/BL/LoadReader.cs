/*
 * Captures a card on the configured reader and publishes the result in EXEInterop.nresponse.
 * CardRead_Load branches on the device type and checks the merchant flags. It then either opens
 * that device's read form and sends the track data through ExecuteTrxn.DoTrxn, or stores a
 * capture-error response built by GenError. The caller must set the public request field before
 * the call, because the method writes entryMode into it and passes it on.
 */
namespace PELNODEX.EMV.InteropEXE.BL
{
  using System;
  using PELNODEX.Authorizer.Framework.Pinpad;

  public class LoadReader
  {
    /// <summary>
    /// Static, so every LoadReader instance shares it, and each successful posh or verifone read
    /// replaces it.
    /// </summary>
    private static ws_TrnService.clsWSRequestData wsRequest;
    private LoadParam param;
    public InteropStream.EMVStreamRequest request;
    public InteropStream.EMVStreamResponse response;
    private InteropStream.EMVStreamResponse errresponse;

    public LoadReader()
    {
      this.param = new LoadParam();
    }

    /// <summary>
    /// Returns false only when the last-four-digits check is enabled and the operator does not
    /// confirm the digits; in that case nresponse is not updated. All other paths return true,
    /// including read and configuration errors and device types that match no branch. Those
    /// unmatched types leave nresponse untouched.
    /// </summary>
    public bool CardRead_Load()
    {
      string type = EXEInterop.param.device.type;
      // The posh reader is handled only as a magnetic-stripe device, so it needs
      // enable_mag_stripe.
      if (type == "posh")
      {
        if (EXEInterop.merchconf.enable_mag_stripe)
        {
          FrmPoshRead frmPoshRead = new FrmPoshRead();
          frmPoshRead.ShowDialog();
          if (frmPoshRead.ok)
          {
            LoadReader.wsRequest = new ws_TrnService.clsWSRequestData();
            LoadReader.wsRequest.track1 = frmPoshRead.readerformat.track1;
            LoadReader.wsRequest.track2 = frmPoshRead.readerformat.track2;
            // For posh, the key label comes from the reader data itself, while the verifone branch
            // uses the configured hsm_ms_label.
            LoadReader.wsRequest.keyLabel = frmPoshRead.readerformat.keyID;
            this.request.entryMode = "MSE";
            if (EXEInterop.merchconf.check_last_digits)
            {
              FrmLastDigits frmLastDigits = new FrmLastDigits(frmPoshRead.readerformat.cardLastFourDigits);
              frmLastDigits.ShowDialog();
              // Only a confirmed match sends the transaction; a mismatch returns false before
              // DoTrxn is called.
              if (frmLastDigits.state)
              {
                this.response = ExecuteTrxn.DoTrxn(LoadReader.wsRequest, this.request);
                // The card holder name and masked number are copied onto the response only for
                // response code "00". Every outcome is still marked "MSE" and published.
                if (this.response.responseCode == "00")
                {
                  this.response.cardHolderName = frmPoshRead.readerformat.cardHolderName;
                  this.response.maskedCardNumber = frmPoshRead.readerformat.cardNumber;
                }
                this.response.entryMode = "MSE";
                EXEInterop.nresponse = this.response;
              }
              else
                return false;
            }
            else
            {
              this.response = ExecuteTrxn.DoTrxn(LoadReader.wsRequest, this.request);
              if (this.response.responseCode == "00")
              {
                this.response.cardHolderName = frmPoshRead.readerformat.cardHolderName;
                this.response.maskedCardNumber = frmPoshRead.readerformat.cardNumber;
              }
              this.response.entryMode = "MSE";
              EXEInterop.nresponse = this.response;
            }
          }
          else
          {
            this.GenError();
            EXEInterop.doLog.ErrorLog("Error de lectura posh");
            EXEInterop.nresponse = this.errresponse;
          }
        }
        else
        {
          this.GenError();
          EXEInterop.doLog.ErrorLog("Error de configuracion posh MagStripe no activo");
          EXEInterop.nresponse = this.errresponse;
        }
      }
      else
      {
        if (type == "verifone")
        {
          if (EXEInterop.merchconf.enable_mag_stripe)
          {
            FrmVerifoneRead frmVerifoneRead = new FrmVerifoneRead();
            frmVerifoneRead.port = EXEInterop.param.device.port;
            frmVerifoneRead.speed = EXEInterop.param.device.speed;
            frmVerifoneRead.data = EXEInterop.param.device.data;
            frmVerifoneRead.parity = EXEInterop.param.device.parity;
            frmVerifoneRead.stop = EXEInterop.param.device.stop;
            frmVerifoneRead.amount = this.request.totalAmount;
            frmVerifoneRead.ShowDialog();
            if (frmVerifoneRead.ok)
            {
              // The display is reset and the port is closed before the track data is read from the
              // driver object. The same cleanup also runs on the failed-read path.
              frmVerifoneRead.verifoneread.resetDisplay();
              ((PinPadDriver) frmVerifoneRead.verifoneread).closePort();
              frmVerifoneRead.Close();
              LoadReader.wsRequest = new ws_TrnService.clsWSRequestData();
              LoadReader.wsRequest.track1 = frmVerifoneRead.verifoneread.track1;
              LoadReader.wsRequest.track2 = frmVerifoneRead.verifoneread.track2;
              // A PIN block is sent, with pinEntry set to "Y", only when a PIN working key is
              // configured. An empty key sends track data only.
              if (EXEInterop.merchconf.pin_working_key != "")
              {
                LoadReader.wsRequest.pinBlock = frmVerifoneRead.verifoneread.pinBlock;
                LoadReader.wsRequest.pinEntry = "Y";
              }
              this.request.entryMode = "MSE";
              LoadReader.wsRequest.keyLabel = EXEInterop.merchconf.hsm_ms_label;
              if (EXEInterop.merchconf.check_last_digits)
              {
                FrmLastDigits frmLastDigits = new FrmLastDigits(frmVerifoneRead.verifoneread.lastFourDigits);
                frmLastDigits.ShowDialog();
                if (frmLastDigits.state)
                {
                  this.response = ExecuteTrxn.DoTrxn(LoadReader.wsRequest, this.request);
                  if (this.response.responseCode == "00")
                  {
                    this.response.cardHolderName = frmVerifoneRead.verifoneread.cardHolderName;
                    this.response.maskedCardNumber = frmVerifoneRead.verifoneread.cardNumber;
                  }
                  this.response.entryMode = "MSE";
                  EXEInterop.nresponse = this.response;
                }
                else
                  return false;
              }
              else
              {
                this.response = ExecuteTrxn.DoTrxn(LoadReader.wsRequest, this.request);
                if (this.response.responseCode == "00")
                {
                  this.response.cardHolderName = frmVerifoneRead.verifoneread.cardHolderName;
                  this.response.maskedCardNumber = frmVerifoneRead.verifoneread.cardNumber;
                }
                this.response.entryMode = "MSE";
                EXEInterop.nresponse = this.response;
              }
            }
            else
            {
              frmVerifoneRead.verifoneread.resetDisplay();
              ((PinPadDriver) frmVerifoneRead.verifoneread).closePort();
              frmVerifoneRead.Close();
              this.GenError();
              EXEInterop.nresponse = this.errresponse;
              EXEInterop.doLog.ErrorLog("Error de lectura Verifone");
            }
          }
          else
          {
            this.GenError();
            EXEInterop.doLog.ErrorLog("Error de configuracion verifone MagStripe no activo");
            EXEInterop.nresponse = this.errresponse;
          }
        }
        else if (type == "ingenico")
        {
          // This branch runs if any one of chip, contactless or stripe is enabled. Here the form
          // takes the request and builds the response itself, so DoTrxn is not called here.
          if (EXEInterop.merchconf.enable_emv_icc || EXEInterop.merchconf.enable_emv_cless || EXEInterop.merchconf.enable_mag_stripe)
          {
            FrmIngenicoRead frmIngenicoRead = new FrmIngenicoRead();
            frmIngenicoRead.port = EXEInterop.param.device.port;
            frmIngenicoRead.speed = EXEInterop.param.device.speed;
            frmIngenicoRead.data = EXEInterop.param.device.data;
            frmIngenicoRead.parity = EXEInterop.param.device.parity;
            frmIngenicoRead.stop = EXEInterop.param.device.stop;
            frmIngenicoRead.request = this.request;
            frmIngenicoRead.ShowDialog();
            if (frmIngenicoRead.ok)
            {
              ((PinPadDriver) frmIngenicoRead.ingenico).closePort();
              EXEInterop.nresponse = frmIngenicoRead.response;
            }
            else
            {
              ((PinPadDriver) frmIngenicoRead.ingenico).closePort();
              this.GenError();
              EXEInterop.doLog.ErrorLog("Error de lectura Ingenico");
              EXEInterop.nresponse = this.errresponse;
            }
          }
          else
          {
            this.GenError();
            EXEInterop.doLog.ErrorLog("Error de configuracion ingenico ");
            EXEInterop.nresponse = this.errresponse;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Each call replaces errresponse with a new response whose code is "RE". The date is written
    /// as month, day and four-digit year. The time uses the 12-hour "hh" hour with no AM/PM marker,
    /// so 2:05:09 in the afternoon becomes "020509".
    /// </summary>
    private void GenError()
    {
      this.errresponse = new InteropStream.EMVStreamResponse();
      this.errresponse.responseCode = "RE";
      this.errresponse.responseCodeDescription = "ERROR DE CAPTURA";
      this.errresponse.hostDate = DateTime.Now.ToString("MMddyyyy");
      this.errresponse.hostTime = DateTime.Now.ToString("hhmmss");
    }
  }
}
