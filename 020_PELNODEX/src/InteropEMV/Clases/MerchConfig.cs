/*
 * Holds one merchant's terminal, limit, feature-flag, EMV tag and key settings as plain settable
 * properties. The constructor gives every member except pinpadtimeout a starting value. The two
 * Get methods flatten the EMV tag lists into a single string of tag ids. Other code reads these
 * settings, for example the flags and key labels that steer card capture.
 */
namespace InteropEMV.Clases
{
  using System.Collections.Generic;

  public class MerchConfig
  {
    public MerchConfig()
    {
      // Numbers start at -1 and strings at empty, so a value that was never configured can be told
      // apart from a real zero.
      this.terminal_id = string.Empty;
      this.country_code = -1;
      this.currency_code = -1;
      this.currency_char = string.Empty;
      this.pinpad_id = string.Empty;
      // All six contactless limits and the chip floor limit use -1.0 as their unset marker, so any
      // comparison against a limit should check for that first.
      this.icc_floor_limit = -1.0;
      this.paypass_cvm_limit = -1.0;
      this.paypass_floor_limit = -1.0;
      this.paypass_trn_limit = -1.0;
      this.paywave_cvm_limit = -1.0;
      this.paywave_floor_limit = -1.0;
      this.paywave_trn_limit = -1.0;
      this.enable_mag_stripe = false;
      this.enable_manual_entry = false;
      this.enable_emv_icc = false;
      this.enable_emv_cless = false;
      this.use_default_cless = false;
      this.check_service_code = false;
      this.check_last_digits = false;
      this.enable_secure_code = false;
      this.ignore_track1_errors = false;
      this.display_line1 = string.Empty;
      this.display_line2 = string.Empty;
      // Both tag lists start empty rather than null, so the Get methods can enumerate them without
      // a null check unless a caller later assigns null.
      this.EMVCommTags = new List<Tag>();
      this.EMVPrintTags = new List<Tag>();
      this.enc_working_key = string.Empty;
      this.enc_mk_index = -1;
      this.pin_working_key = string.Empty;
      this.pin_mk_index = -1;
      this.hsm_ms_label = string.Empty;
      this.hsm_pin_label = string.Empty;
      this.icc_transactions = new List<string>();
    }

    public string terminal_id { get; set; }

    public int country_code { get; set; }

    public int currency_code { get; set; }

    public string currency_char { get; set; }

    public string pinpad_id { get; set; }

    public double icc_floor_limit { get; set; }

    public double paypass_floor_limit { get; set; }

    public double paypass_cvm_limit { get; set; }

    public double paypass_trn_limit { get; set; }

    public double paywave_floor_limit { get; set; }

    public double paywave_cvm_limit { get; set; }

    public double paywave_trn_limit { get; set; }

    public bool enable_mag_stripe { get; set; }

    public bool enable_manual_entry { get; set; }

    public bool enable_emv_icc { get; set; }

    public bool enable_emv_cless { get; set; }

    public bool use_default_cless { get; set; }

    public bool check_service_code { get; set; }

    public bool check_last_digits { get; set; }

    public bool enable_secure_code { get; set; }

    public bool ignore_track1_errors { get; set; }

    public string display_line1 { get; set; }

    public string display_line2 { get; set; }

    /// <summary>
    /// The constructor does not set this value, so it keeps the int default of 0 until something
    /// assigns it.
    /// </summary>
    public int pinpadtimeout { get; set; }

    public List<Tag> EMVCommTags { get; set; }

    public List<Tag> EMVPrintTags { get; set; }

    public List<string> icc_transactions { get; set; }

    public string enc_working_key { get; set; }

    public short enc_mk_index { get; set; }

    public string pin_working_key { get; set; }

    public short pin_mk_index { get; set; }

    public string hsm_ms_label { get; set; }

    public string hsm_pin_label { get; set; }

    /// <summary>
    /// Appends each tag id in list order with no separator; for example, ids "9F02" and "5A" give
    /// "9F025A", and an empty list gives "". The labels are not included.
    /// </summary>
    public string GetCommTags()
    {
      string str = "";
      using (List<Tag>.Enumerator enumerator = this.EMVCommTags.GetEnumerator())
      {
        while (enumerator.MoveNext())
          str += enumerator.Current.id;
      }
      return str;
    }

    /// <summary>
    /// Builds the string in the same way as GetCommTags, but from EMVPrintTags.
    /// </summary>
    public string GetPrintTags()
    {
      string str = "";
      using (List<Tag>.Enumerator enumerator = this.EMVPrintTags.GetEnumerator())
      {
        while (enumerator.MoveNext())
          str += enumerator.Current.id;
      }
      return str;
    }
  }
}
