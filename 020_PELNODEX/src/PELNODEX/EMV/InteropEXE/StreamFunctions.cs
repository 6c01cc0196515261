/*
 * Copies data between the caller's stream formats and the authorization service's contracts.
 * makeIdentification fills the credentials header, and makeRequest adds the transaction fields and
 * the local clock to a request that already holds the card data. makeResponse then builds the
 * caller's answer from the host's reply. None of these methods checks or converts a value; each
 * field is copied as it comes.
 */
using System;
using System.Collections.Generic;
using PELNODEX.EMV.InteropEXE.ws_TrnService;
using PELNODEX.EMV.InteropStream;

namespace PELNODEX.EMV.InteropEXE
{
    /// <summary>
    /// Moves data between the caller's stream request/response and the authorization service's
    /// contracts.
    /// </summary>
    public static class StreamFunctions
    {
        public static void makeIdentification(ref clsAuthenticationHeader header, string user, string password, string ip)
        {
            header.UserName = user;
            header.Password = password;
            header.SourceIp = ip;
        }

        /// <summary>
        /// Adds the caller's transaction fields to the request, which already holds the card data,
        /// and stamps it with the local date and time.
        /// </summary>
        public static void makeRequest(ref clsWSRequestData request, ref EMVStreamRequest stream)
        {
            // Read once, so the date and time come from the same instant even when the call runs
            // across midnight.
            DateTime ahora = DateTime.Now;
            request.terminalId = stream.terminalId;
            request.transactionType = stream.transactionType;
            request.invoice = stream.invoice;
            request.totalAmount = stream.totalAmount;
            request.taxAmount = stream.taxAmount;
            request.authorizationNumber = stream.authorizationNumber;
            request.referenceNumber = stream.referenceNumber;
            request.systemTraceNumber = stream.systemTraceNumber;
            request.otp = stream.otpCode;
            request.entryMode = stream.entryMode;
            // Month, day and four-digit year with no separators. The time below is 24-hour, so
            // 14:05:09 gives "140509".
            request.localDate = ahora.ToString("MMddyyyy");
            request.localTime = ahora.ToString("HHmmss");
        }

        public static void makeResponse(ref EMVStreamResponse response, ref clsWSResponseData wsResponse)
        {
            // The caller's response is replaced by a new object rather than filled in. A missing
            // printTags array becomes an empty list, never null.
            response = new EMVStreamResponse
            {
                responseCode = wsResponse.responseCode,
                responseCodeDescription = wsResponse.responseCodeDescription,
                hostTime = wsResponse.hostTime,
                hostDate = wsResponse.hostDate,
                referenceNumber = wsResponse.referenceNumber,
                authorizationNumber = wsResponse.authorizationNumber,
                systemTraceNumber = wsResponse.systemTraceNumber,
                salesAmount = wsResponse.salesAmount,
                refundsAmount = wsResponse.refundsAmount,
                salesTransactions = wsResponse.salesTransactions,
                refundsTransactions = wsResponse.refundsTransactions,
                invoice = wsResponse.invoice,
                taxDiscount = wsResponse.taxDiscount,
                printTags = new List<string>(wsResponse.printTags ?? new string[0])
            };
        }
    }
}
