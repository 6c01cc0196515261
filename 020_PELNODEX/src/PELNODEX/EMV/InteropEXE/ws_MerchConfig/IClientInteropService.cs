namespace PELNODEX.EMV.InteropEXE.ws_MerchConfig {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Contract of the merchant-configuration service that ClientInteropServiceClient calls.
    /// </summary>
    [ServiceContract(ConfigurationName="ws_MerchConfig.IClientInteropService")]
    public interface IClientInteropService {

        [OperationContract]
        clsPelnodexMerchantConfig getMerchantConfiguration(clsAuthenticationHeader identification, string terminalID, string deviceSerial);

        [OperationContract]
        bool login(clsAuthenticationHeader identification);
    }

    /// <summary>
    /// Whether an ICC tag is sent to the host, printed on the voucher, or both.
    /// </summary>
    [DataContract(Name="iccTagType", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StdClass")]
    public enum iccTagType {
        [EnumMember] Comm,
        [EnumMember] Print,
        [EnumMember] Both
    }

    /// <summary>
    /// Outcome of a configuration download; only NoError lets LoadConfiguration use it.
    /// </summary>
    [DataContract(Name="downloadStatus", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StdClass")]
    public enum downloadStatus {
        [EnumMember] NoError,
        [EnumMember] TerminalNotFound,
        [EnumMember] DeviceNotFound,
        [EnumMember] Error
    }
}
