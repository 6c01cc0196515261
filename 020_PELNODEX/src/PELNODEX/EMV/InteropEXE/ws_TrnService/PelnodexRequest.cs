namespace PELNODEX.EMV.InteropEXE.ws_TrnService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsPelnodexRequest", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StreamFormats" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PELNODEX.EMV.InteropEXE.ws_TrnService.clsWSRequestData))]
    public class clsPelnodexRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAVVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ECIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KSNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string accountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string agreementTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string applicationLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string authorizationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string avsEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string carTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string carrierIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cashAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cashierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string currencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string debitAccountTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deviceUUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entryModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expirationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iccCommTagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invoiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kilometersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string magDeviceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string otpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string otpPinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string paymentPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string paymentPlanTermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string paymentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string phoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pinBlockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pinEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pointsPlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string postalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remittanceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string securityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string securityCodeEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string securityValidationResponseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string systemTraceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string taxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string terminalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tillField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string totalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string track1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string track2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string track3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string trackDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transactionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string transactionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userlatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userlngField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CAVV {
            get {
                return this.CAVVField;
            }
            set {
                if ((object.ReferenceEquals(this.CAVVField, value) != true)) {
                    this.CAVVField = value;
                    this.RaisePropertyChanged("CAVV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ECI {
            get {
                return this.ECIField;
            }
            set {
                if ((object.ReferenceEquals(this.ECIField, value) != true)) {
                    this.ECIField = value;
                    this.RaisePropertyChanged("ECI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KSN {
            get {
                return this.KSNField;
            }
            set {
                if ((object.ReferenceEquals(this.KSNField, value) != true)) {
                    this.KSNField = value;
                    this.RaisePropertyChanged("KSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XID {
            get {
                return this.XIDField;
            }
            set {
                if ((object.ReferenceEquals(this.XIDField, value) != true)) {
                    this.XIDField = value;
                    this.RaisePropertyChanged("XID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.accountNumberField, value) != true)) {
                    this.accountNumberField = value;
                    this.RaisePropertyChanged("accountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string address {
            get {
                return this.addressField;
            }
            set {
                if ((object.ReferenceEquals(this.addressField, value) != true)) {
                    this.addressField = value;
                    this.RaisePropertyChanged("address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string agreementType {
            get {
                return this.agreementTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.agreementTypeField, value) != true)) {
                    this.agreementTypeField = value;
                    this.RaisePropertyChanged("agreementType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string applicationLabel {
            get {
                return this.applicationLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.applicationLabelField, value) != true)) {
                    this.applicationLabelField = value;
                    this.RaisePropertyChanged("applicationLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string authorizationNumber {
            get {
                return this.authorizationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.authorizationNumberField, value) != true)) {
                    this.authorizationNumberField = value;
                    this.RaisePropertyChanged("authorizationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string avsEntry {
            get {
                return this.avsEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.avsEntryField, value) != true)) {
                    this.avsEntryField = value;
                    this.RaisePropertyChanged("avsEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string carTag {
            get {
                return this.carTagField;
            }
            set {
                if ((object.ReferenceEquals(this.carTagField, value) != true)) {
                    this.carTagField = value;
                    this.RaisePropertyChanged("carTag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string carrierId {
            get {
                return this.carrierIdField;
            }
            set {
                if ((object.ReferenceEquals(this.carrierIdField, value) != true)) {
                    this.carrierIdField = value;
                    this.RaisePropertyChanged("carrierId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cashAmount {
            get {
                return this.cashAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.cashAmountField, value) != true)) {
                    this.cashAmountField = value;
                    this.RaisePropertyChanged("cashAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cashier {
            get {
                return this.cashierField;
            }
            set {
                if ((object.ReferenceEquals(this.cashierField, value) != true)) {
                    this.cashierField = value;
                    this.RaisePropertyChanged("cashier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                if ((object.ReferenceEquals(this.clientIdField, value) != true)) {
                    this.clientIdField = value;
                    this.RaisePropertyChanged("clientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                if ((object.ReferenceEquals(this.currencyField, value) != true)) {
                    this.currencyField = value;
                    this.RaisePropertyChanged("currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string debitAccountType {
            get {
                return this.debitAccountTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.debitAccountTypeField, value) != true)) {
                    this.debitAccountTypeField = value;
                    this.RaisePropertyChanged("debitAccountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deviceUUID {
            get {
                return this.deviceUUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.deviceUUIDField, value) != true)) {
                    this.deviceUUIDField = value;
                    this.RaisePropertyChanged("deviceUUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string entryMode {
            get {
                return this.entryModeField;
            }
            set {
                if ((object.ReferenceEquals(this.entryModeField, value) != true)) {
                    this.entryModeField = value;
                    this.RaisePropertyChanged("entryMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.expirationDateField, value) != true)) {
                    this.expirationDateField = value;
                    this.RaisePropertyChanged("expirationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string iccCommTags {
            get {
                return this.iccCommTagsField;
            }
            set {
                if ((object.ReferenceEquals(this.iccCommTagsField, value) != true)) {
                    this.iccCommTagsField = value;
                    this.RaisePropertyChanged("iccCommTags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string invoice {
            get {
                return this.invoiceField;
            }
            set {
                if ((object.ReferenceEquals(this.invoiceField, value) != true)) {
                    this.invoiceField = value;
                    this.RaisePropertyChanged("invoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyLabel {
            get {
                return this.keyLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.keyLabelField, value) != true)) {
                    this.keyLabelField = value;
                    this.RaisePropertyChanged("keyLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string kilometers {
            get {
                return this.kilometersField;
            }
            set {
                if ((object.ReferenceEquals(this.kilometersField, value) != true)) {
                    this.kilometersField = value;
                    this.RaisePropertyChanged("kilometers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string localDate {
            get {
                return this.localDateField;
            }
            set {
                if ((object.ReferenceEquals(this.localDateField, value) != true)) {
                    this.localDateField = value;
                    this.RaisePropertyChanged("localDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string localTime {
            get {
                return this.localTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.localTimeField, value) != true)) {
                    this.localTimeField = value;
                    this.RaisePropertyChanged("localTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string magDeviceType {
            get {
                return this.magDeviceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.magDeviceTypeField, value) != true)) {
                    this.magDeviceTypeField = value;
                    this.RaisePropertyChanged("magDeviceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                if ((object.ReferenceEquals(this.orderIdField, value) != true)) {
                    this.orderIdField = value;
                    this.RaisePropertyChanged("orderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string orderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.orderNumberField, value) != true)) {
                    this.orderNumberField = value;
                    this.RaisePropertyChanged("orderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string otp {
            get {
                return this.otpField;
            }
            set {
                if ((object.ReferenceEquals(this.otpField, value) != true)) {
                    this.otpField = value;
                    this.RaisePropertyChanged("otp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string otpPin {
            get {
                return this.otpPinField;
            }
            set {
                if ((object.ReferenceEquals(this.otpPinField, value) != true)) {
                    this.otpPinField = value;
                    this.RaisePropertyChanged("otpPin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string paymentPlan {
            get {
                return this.paymentPlanField;
            }
            set {
                if ((object.ReferenceEquals(this.paymentPlanField, value) != true)) {
                    this.paymentPlanField = value;
                    this.RaisePropertyChanged("paymentPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string paymentPlanTerm {
            get {
                return this.paymentPlanTermField;
            }
            set {
                if ((object.ReferenceEquals(this.paymentPlanTermField, value) != true)) {
                    this.paymentPlanTermField = value;
                    this.RaisePropertyChanged("paymentPlanTerm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.paymentTypeField, value) != true)) {
                    this.paymentTypeField = value;
                    this.RaisePropertyChanged("paymentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.phoneNumberField, value) != true)) {
                    this.phoneNumberField = value;
                    this.RaisePropertyChanged("phoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pinBlock {
            get {
                return this.pinBlockField;
            }
            set {
                if ((object.ReferenceEquals(this.pinBlockField, value) != true)) {
                    this.pinBlockField = value;
                    this.RaisePropertyChanged("pinBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pinEntry {
            get {
                return this.pinEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.pinEntryField, value) != true)) {
                    this.pinEntryField = value;
                    this.RaisePropertyChanged("pinEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pointsPlan {
            get {
                return this.pointsPlanField;
            }
            set {
                if ((object.ReferenceEquals(this.pointsPlanField, value) != true)) {
                    this.pointsPlanField = value;
                    this.RaisePropertyChanged("pointsPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.postalCodeField, value) != true)) {
                    this.postalCodeField = value;
                    this.RaisePropertyChanged("postalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.referenceNumberField, value) != true)) {
                    this.referenceNumberField = value;
                    this.RaisePropertyChanged("referenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remittanceCode {
            get {
                return this.remittanceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.remittanceCodeField, value) != true)) {
                    this.remittanceCodeField = value;
                    this.RaisePropertyChanged("remittanceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string securityCode {
            get {
                return this.securityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.securityCodeField, value) != true)) {
                    this.securityCodeField = value;
                    this.RaisePropertyChanged("securityCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string securityCodeEntry {
            get {
                return this.securityCodeEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.securityCodeEntryField, value) != true)) {
                    this.securityCodeEntryField = value;
                    this.RaisePropertyChanged("securityCodeEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string securityValidationResponse {
            get {
                return this.securityValidationResponseField;
            }
            set {
                if ((object.ReferenceEquals(this.securityValidationResponseField, value) != true)) {
                    this.securityValidationResponseField = value;
                    this.RaisePropertyChanged("securityValidationResponse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serviceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceCodeField, value) != true)) {
                    this.serviceCodeField = value;
                    this.RaisePropertyChanged("serviceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string systemTraceNumber {
            get {
                return this.systemTraceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.systemTraceNumberField, value) != true)) {
                    this.systemTraceNumberField = value;
                    this.RaisePropertyChanged("systemTraceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string taxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.taxAmountField, value) != true)) {
                    this.taxAmountField = value;
                    this.RaisePropertyChanged("taxAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string terminalId {
            get {
                return this.terminalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.terminalIdField, value) != true)) {
                    this.terminalIdField = value;
                    this.RaisePropertyChanged("terminalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string till {
            get {
                return this.tillField;
            }
            set {
                if ((object.ReferenceEquals(this.tillField, value) != true)) {
                    this.tillField = value;
                    this.RaisePropertyChanged("till");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tipAmount {
            get {
                return this.tipAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.tipAmountField, value) != true)) {
                    this.tipAmountField = value;
                    this.RaisePropertyChanged("tipAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.totalAmountField, value) != true)) {
                    this.totalAmountField = value;
                    this.RaisePropertyChanged("totalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string track1 {
            get {
                return this.track1Field;
            }
            set {
                if ((object.ReferenceEquals(this.track1Field, value) != true)) {
                    this.track1Field = value;
                    this.RaisePropertyChanged("track1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string track2 {
            get {
                return this.track2Field;
            }
            set {
                if ((object.ReferenceEquals(this.track2Field, value) != true)) {
                    this.track2Field = value;
                    this.RaisePropertyChanged("track2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string track3 {
            get {
                return this.track3Field;
            }
            set {
                if ((object.ReferenceEquals(this.track3Field, value) != true)) {
                    this.track3Field = value;
                    this.RaisePropertyChanged("track3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string trackData {
            get {
                return this.trackDataField;
            }
            set {
                if ((object.ReferenceEquals(this.trackDataField, value) != true)) {
                    this.trackDataField = value;
                    this.RaisePropertyChanged("trackData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.transactionIdField, value) != true)) {
                    this.transactionIdField = value;
                    this.RaisePropertyChanged("transactionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.transactionTypeField, value) != true)) {
                    this.transactionTypeField = value;
                    this.RaisePropertyChanged("transactionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string units {
            get {
                return this.unitsField;
            }
            set {
                if ((object.ReferenceEquals(this.unitsField, value) != true)) {
                    this.unitsField = value;
                    this.RaisePropertyChanged("units");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                if ((object.ReferenceEquals(this.userIdField, value) != true)) {
                    this.userIdField = value;
                    this.RaisePropertyChanged("userId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userlat {
            get {
                return this.userlatField;
            }
            set {
                if ((object.ReferenceEquals(this.userlatField, value) != true)) {
                    this.userlatField = value;
                    this.RaisePropertyChanged("userlat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userlng {
            get {
                return this.userlngField;
            }
            set {
                if ((object.ReferenceEquals(this.userlngField, value) != true)) {
                    this.userlngField = value;
                    this.RaisePropertyChanged("userlng");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsWSRequestData", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StreamFormats" +
        "")]
    public class clsWSRequestData : PELNODEX.EMV.InteropEXE.ws_TrnService.clsPelnodexRequest {
    }
}
