namespace PELNODEX.EMV.InteropEXE.ws_MerchConfig {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsAuthenticationHeader", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.WCF")]
    [System.SerializableAttribute()]
    public class clsAuthenticationHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceIpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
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
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceIp {
            get {
                return this.SourceIpField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceIpField, value) != true)) {
                    this.SourceIpField = value;
                    this.RaisePropertyChanged("SourceIp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="iccTag", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StdClass" +
        "")]
    [System.SerializableAttribute()]
    public struct iccTag : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string labelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PELNODEX.EMV.InteropEXE.ws_MerchConfig.iccTagType typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string label {
            get {
                return this.labelField;
            }
            set {
                if ((object.ReferenceEquals(this.labelField, value) != true)) {
                    this.labelField = value;
                    this.RaisePropertyChanged("label");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PELNODEX.EMV.InteropEXE.ws_MerchConfig.iccTagType type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField.Equals(value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsPelnodexMerchantConfig", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StdClass" +
        "")]
    [System.SerializableAttribute()]
    public class clsPelnodexMerchantConfig : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckLastDigitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckServiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CountryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCharField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayLine2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PELNODEX.EMV.InteropEXE.ws_MerchConfig.downloadStatus DownloadStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableEmvClessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableEmvIccField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableMagStripeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableManualEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableSecureCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IccFloorLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PELNODEX.EMV.InteropEXE.ws_MerchConfig.iccTag[] IccTagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] IccTransactionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IgnoreTrackIErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MsMkIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MsWkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MsWkLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaypassCvmLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaypassFloorLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaypassTransactionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaywaveCvmLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaywaveFloorLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PaywaveTransactionLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short PinMkIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinWkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinWkLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinpadSerialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PinpadTimeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDefaultClessField;
        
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
        public bool CheckLastDigits {
            get {
                return this.CheckLastDigitsField;
            }
            set {
                if ((this.CheckLastDigitsField.Equals(value) != true)) {
                    this.CheckLastDigitsField = value;
                    this.RaisePropertyChanged("CheckLastDigits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckServiceCode {
            get {
                return this.CheckServiceCodeField;
            }
            set {
                if ((this.CheckServiceCodeField.Equals(value) != true)) {
                    this.CheckServiceCodeField = value;
                    this.RaisePropertyChanged("CheckServiceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                if ((this.CountryCodeField.Equals(value) != true)) {
                    this.CountryCodeField = value;
                    this.RaisePropertyChanged("CountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyChar {
            get {
                return this.CurrencyCharField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyCharField, value) != true)) {
                    this.CurrencyCharField = value;
                    this.RaisePropertyChanged("CurrencyChar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                if ((this.CurrencyCodeField.Equals(value) != true)) {
                    this.CurrencyCodeField = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayLine1 {
            get {
                return this.DisplayLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayLine1Field, value) != true)) {
                    this.DisplayLine1Field = value;
                    this.RaisePropertyChanged("DisplayLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayLine2 {
            get {
                return this.DisplayLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayLine2Field, value) != true)) {
                    this.DisplayLine2Field = value;
                    this.RaisePropertyChanged("DisplayLine2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PELNODEX.EMV.InteropEXE.ws_MerchConfig.downloadStatus DownloadStatus {
            get {
                return this.DownloadStatusField;
            }
            set {
                if ((this.DownloadStatusField.Equals(value) != true)) {
                    this.DownloadStatusField = value;
                    this.RaisePropertyChanged("DownloadStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableEmvCless {
            get {
                return this.EnableEmvClessField;
            }
            set {
                if ((this.EnableEmvClessField.Equals(value) != true)) {
                    this.EnableEmvClessField = value;
                    this.RaisePropertyChanged("EnableEmvCless");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableEmvIcc {
            get {
                return this.EnableEmvIccField;
            }
            set {
                if ((this.EnableEmvIccField.Equals(value) != true)) {
                    this.EnableEmvIccField = value;
                    this.RaisePropertyChanged("EnableEmvIcc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableMagStripe {
            get {
                return this.EnableMagStripeField;
            }
            set {
                if ((this.EnableMagStripeField.Equals(value) != true)) {
                    this.EnableMagStripeField = value;
                    this.RaisePropertyChanged("EnableMagStripe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableManualEntry {
            get {
                return this.EnableManualEntryField;
            }
            set {
                if ((this.EnableManualEntryField.Equals(value) != true)) {
                    this.EnableManualEntryField = value;
                    this.RaisePropertyChanged("EnableManualEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableSecureCode {
            get {
                return this.EnableSecureCodeField;
            }
            set {
                if ((this.EnableSecureCodeField.Equals(value) != true)) {
                    this.EnableSecureCodeField = value;
                    this.RaisePropertyChanged("EnableSecureCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IccFloorLimit {
            get {
                return this.IccFloorLimitField;
            }
            set {
                if ((this.IccFloorLimitField.Equals(value) != true)) {
                    this.IccFloorLimitField = value;
                    this.RaisePropertyChanged("IccFloorLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PELNODEX.EMV.InteropEXE.ws_MerchConfig.iccTag[] IccTags {
            get {
                return this.IccTagsField;
            }
            set {
                if ((object.ReferenceEquals(this.IccTagsField, value) != true)) {
                    this.IccTagsField = value;
                    this.RaisePropertyChanged("IccTags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IccTransactions {
            get {
                return this.IccTransactionsField;
            }
            set {
                if ((object.ReferenceEquals(this.IccTransactionsField, value) != true)) {
                    this.IccTransactionsField = value;
                    this.RaisePropertyChanged("IccTransactions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IgnoreTrackIErrors {
            get {
                return this.IgnoreTrackIErrorsField;
            }
            set {
                if ((this.IgnoreTrackIErrorsField.Equals(value) != true)) {
                    this.IgnoreTrackIErrorsField = value;
                    this.RaisePropertyChanged("IgnoreTrackIErrors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MsMkIndex {
            get {
                return this.MsMkIndexField;
            }
            set {
                if ((this.MsMkIndexField.Equals(value) != true)) {
                    this.MsMkIndexField = value;
                    this.RaisePropertyChanged("MsMkIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MsWk {
            get {
                return this.MsWkField;
            }
            set {
                if ((object.ReferenceEquals(this.MsWkField, value) != true)) {
                    this.MsWkField = value;
                    this.RaisePropertyChanged("MsWk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MsWkLabel {
            get {
                return this.MsWkLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.MsWkLabelField, value) != true)) {
                    this.MsWkLabelField = value;
                    this.RaisePropertyChanged("MsWkLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaypassCvmLimit {
            get {
                return this.PaypassCvmLimitField;
            }
            set {
                if ((this.PaypassCvmLimitField.Equals(value) != true)) {
                    this.PaypassCvmLimitField = value;
                    this.RaisePropertyChanged("PaypassCvmLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaypassFloorLimit {
            get {
                return this.PaypassFloorLimitField;
            }
            set {
                if ((this.PaypassFloorLimitField.Equals(value) != true)) {
                    this.PaypassFloorLimitField = value;
                    this.RaisePropertyChanged("PaypassFloorLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaypassTransactionLimit {
            get {
                return this.PaypassTransactionLimitField;
            }
            set {
                if ((this.PaypassTransactionLimitField.Equals(value) != true)) {
                    this.PaypassTransactionLimitField = value;
                    this.RaisePropertyChanged("PaypassTransactionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaywaveCvmLimit {
            get {
                return this.PaywaveCvmLimitField;
            }
            set {
                if ((this.PaywaveCvmLimitField.Equals(value) != true)) {
                    this.PaywaveCvmLimitField = value;
                    this.RaisePropertyChanged("PaywaveCvmLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaywaveFloorLimit {
            get {
                return this.PaywaveFloorLimitField;
            }
            set {
                if ((this.PaywaveFloorLimitField.Equals(value) != true)) {
                    this.PaywaveFloorLimitField = value;
                    this.RaisePropertyChanged("PaywaveFloorLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PaywaveTransactionLimit {
            get {
                return this.PaywaveTransactionLimitField;
            }
            set {
                if ((this.PaywaveTransactionLimitField.Equals(value) != true)) {
                    this.PaywaveTransactionLimitField = value;
                    this.RaisePropertyChanged("PaywaveTransactionLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short PinMkIndex {
            get {
                return this.PinMkIndexField;
            }
            set {
                if ((this.PinMkIndexField.Equals(value) != true)) {
                    this.PinMkIndexField = value;
                    this.RaisePropertyChanged("PinMkIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PinWk {
            get {
                return this.PinWkField;
            }
            set {
                if ((object.ReferenceEquals(this.PinWkField, value) != true)) {
                    this.PinWkField = value;
                    this.RaisePropertyChanged("PinWk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PinWkLabel {
            get {
                return this.PinWkLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.PinWkLabelField, value) != true)) {
                    this.PinWkLabelField = value;
                    this.RaisePropertyChanged("PinWkLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PinpadSerial {
            get {
                return this.PinpadSerialField;
            }
            set {
                if ((object.ReferenceEquals(this.PinpadSerialField, value) != true)) {
                    this.PinpadSerialField = value;
                    this.RaisePropertyChanged("PinpadSerial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PinpadTimeout {
            get {
                return this.PinpadTimeoutField;
            }
            set {
                if ((this.PinpadTimeoutField.Equals(value) != true)) {
                    this.PinpadTimeoutField = value;
                    this.RaisePropertyChanged("PinpadTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalIdField, value) != true)) {
                    this.TerminalIdField = value;
                    this.RaisePropertyChanged("TerminalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultCless {
            get {
                return this.UseDefaultClessField;
            }
            set {
                if ((this.UseDefaultClessField.Equals(value) != true)) {
                    this.UseDefaultClessField = value;
                    this.RaisePropertyChanged("UseDefaultCless");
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
}

namespace PELNODEX.EMV.InteropEXE.ws_MerchConfig {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ClientInteropServiceClient : System.ServiceModel.ClientBase<PELNODEX.EMV.InteropEXE.ws_MerchConfig.IClientInteropService>, PELNODEX.EMV.InteropEXE.ws_MerchConfig.IClientInteropService {
        
        public ClientInteropServiceClient() {
        }
        
        public ClientInteropServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientInteropServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientInteropServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientInteropServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PELNODEX.EMV.InteropEXE.ws_MerchConfig.clsPelnodexMerchantConfig getMerchantConfiguration(PELNODEX.EMV.InteropEXE.ws_MerchConfig.clsAuthenticationHeader identification, string terminalID, string deviceSerial) {
            return base.Channel.getMerchantConfiguration(identification, terminalID, deviceSerial);
        }
        
        public bool login(PELNODEX.EMV.InteropEXE.ws_MerchConfig.clsAuthenticationHeader identification) {
            return base.Channel.login(identification);
        }
    }
}
