/*
 * Declares the single authorization operation, the client proxy that forwards it, and the host
 * reply contract, whose fields are all text.
 */
namespace PELNODEX.EMV.InteropEXE.ws_TrnService {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Contract of the authorization service ExecuteTrxn sends each card transaction to.
    /// </summary>
    [ServiceContract(ConfigurationName="ws_TrnService.IAuthorizationService")]
    public interface IAuthorizationService {

        [OperationContract]
        clsWSResponseData executeTransaction(clsAuthenticationHeader identification, clsWSRequestData request);
    }

    /// <summary>
    /// The parameterless constructor takes its endpoint from the application configuration entry
    /// for the contract named ws_TrnService.IAuthorizationService.
    /// </summary>
    public class AuthorizationServiceClient : ClientBase<IAuthorizationService>, IAuthorizationService {

        public AuthorizationServiceClient() {
        }

        public clsWSResponseData executeTransaction(clsAuthenticationHeader identification, clsWSRequestData request) {
            // Forwards the call unchanged to the channel; faults and communication errors reach
            // the caller as exceptions.
            return base.Channel.executeTransaction(identification, request);
        }
    }

    /// <summary>
    /// Host answer to a transaction; StreamFunctions.makeResponse copies it into the stream
    /// response handed back to the caller.
    /// </summary>
    [DataContract(Name="clsWSResponseData", Namespace="http://schemas.datacontract.org/2004/07/PELNODEX.Authorizer.Framework.StreamFormats")]
    public class clsWSResponseData {
        /// <summary>
        /// Every field is a string, amounts, dates and counts included, so no value is parsed or
        /// checked when the reply is read.
        /// </summary>
        [DataMember] public string responseCode { get; set; }
        [DataMember] public string responseCodeDescription { get; set; }
        [DataMember] public string hostTime { get; set; }
        [DataMember] public string hostDate { get; set; }
        [DataMember] public string referenceNumber { get; set; }
        [DataMember] public string authorizationNumber { get; set; }
        [DataMember] public string systemTraceNumber { get; set; }
        [DataMember] public string salesAmount { get; set; }
        [DataMember] public string refundsAmount { get; set; }
        [DataMember] public string salesTransactions { get; set; }
        [DataMember] public string refundsTransactions { get; set; }
        [DataMember] public string invoice { get; set; }
        [DataMember] public string taxDiscount { get; set; }
        /// <summary>
        /// May be absent from the reply; makeResponse turns a null array into an empty list.
        /// </summary>
        [DataMember] public string[] printTags { get; set; }
    }
}
