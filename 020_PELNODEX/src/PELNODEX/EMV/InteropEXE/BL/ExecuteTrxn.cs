/*
 * Sends one transaction to the authorization web service and turns the reply into a stream
 * response, while keeping a pending reversal record on disk. DoTrxn builds the credentials and the
 * request, then calls checkReverse so that any reversal left by an earlier failure is sent first.
 * It then runs the main call on a BackgroundWorker and pumps the message loop until the worker
 * sets the shared state flag. All working data lives in static fields that are reset at the start
 * of each DoTrxn, so calls must not overlap. When no response comes back, a reversal record for
 * the current terminal and invoice is saved for the next call.
 */
using PELNODEX.EMV.InteropEXE.ws_TrnService;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PELNODEX.EMV.InteropEXE.BL
{
    public class ExecuteTrxn
    {
        #region Fields
        /// <summary>
        /// Filled by bw_DoWork through makeResponse; stays null when the worker fails, which DoTrxn
        /// reads as no host reply.
        /// </summary>
        private static PELNODEX.EMV.InteropStream.EMVStreamResponse response;
        private static clsWSResponseData wsResponse;
        private static clsWSResponseData wsResponseReverse;
        /// <summary>
        /// Built once per DoTrxn and sent by both the reversal call and the main call.
        /// </summary>
        private static clsAuthenticationHeader UserInfo;
        private static checkReverse reverse;
        private static AutoResetEvent theEvent = new AutoResetEvent(false);
        private static clsWSRequestData wsRequest;
        /// <summary>
        /// Set to true by the worker on both success and failure; DoTrxn's wait loop spins until
        /// then.
        /// </summary>
        private static bool state = false;
        #endregion
        #region Methods
        public static PELNODEX.EMV.InteropStream.EMVStreamResponse DoTrxn(clsWSRequestData trxninfo, PELNODEX.EMV.InteropStream.EMVStreamRequest streamdata)
        {
            EXEInterop.doLog.TraceLog("WS starting process");
            wsResponse = new clsWSResponseData();
            response = null;
            // Reset here so the wait loop does not end at once on a value left over from the
            // previous call.
            state = false;
            UserInfo = new clsAuthenticationHeader();
            try
            {
                StreamFunctions.makeIdentification(ref UserInfo, EXEInterop.param.GetUser(), EXEInterop.param.GetPass(), EXEInterop.param.ip);
                StreamFunctions.makeRequest(ref trxninfo, ref streamdata);
                wsRequest = trxninfo;
                // Must come after UserInfo is built, because the reversal request sends it, and
                // before the worker starts, so a pending reversal reaches the host ahead of the
                // new transaction.
                checkReverse();
                BackgroundWorker bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                bw.RunWorkerAsync();
                // Pumps Windows messages on the calling thread so the form keeps responding while
                // the worker runs.
                do
                {
                    Application.DoEvents();
                }
                while (!state);
                // A null response means the worker threw, so the throw below sends control to the
                // catch block.
                if (response != null)
                {
                    return response;
                }
                throw new Exception("No host response");
            }
            catch (Exception ex)
            {
                // Every failure, whether from request building or from the host call, yields the
                // same local reply: code CE with the current date and time.
                PELNODEX.EMV.InteropStream.EMVStreamResponse errorResponse = new PELNODEX.EMV.InteropStream.EMVStreamResponse();
                errorResponse.responseCode = "CE";
                errorResponse.responseCodeDescription = "ERROR DE COMUNICACIÓN";
                errorResponse.hostDate = DateTime.Now.ToString("MMddyyyy");
                errorResponse.hostTime = DateTime.Now.ToString("hhmmss");
                EXEInterop.doLog.ErrorLog("Error en WebService DoTrxn() " + ex.Message);
                // reverse is normally null here because checkReverse clears it, so the new
                // instance carries only this transaction's terminal and invoice.
                if (reverse == null)
                    reverse = new checkReverse();
                reverse.TerminalID = trxninfo.terminalId;
                reverse.Invoice = trxninfo.invoice;
                // saveReverse writes nothing when a reversal file already exists, so an older
                // unsent reversal takes precedence over this one.
                reverse.saveReverse();
                reverse = null;
                EXEInterop.doLog.TraceLog("WS process error");
                return errorResponse;
            }
        }
        /// <summary>
        /// A file holding a terminal id or an invoice triggers a REVERSE request. The file is
        /// deleted only when the reply code is "00"; otherwise it stays for the next DoTrxn. A file
        /// with both values empty is deleted without calling the host. Errors are logged and
        /// swallowed so that the main transaction still runs.
        /// </summary>
        public static void checkReverse()
        {
            EXEInterop.doLog.TraceLog("Checking Reverse");
            reverse = new checkReverse();
            if (reverse.getReverse())
            {
                if ((reverse.TerminalID != "") || (reverse.Invoice != ""))
                {
                    try
                    {
                        EXEInterop.doLog.TraceLog("Reverse Try");
                        // Cleared first so that a reply left over from an earlier call cannot
                        // cause the file to be deleted.
                        wsResponseReverse = null;
                        clsWSRequestData request = new clsWSRequestData();
                        request.transactionType = "REVERSE";
                        request.terminalId = reverse.TerminalID;
                        request.invoice = reverse.Invoice;
 						AuthorizationServiceClient ws = new AuthorizationServiceClient();
                        // A missing or malformed reverseTimeout setting throws here; the catch
                        // logs it and the file is kept.
                        ws.Endpoint.Binding.ReceiveTimeout = ws.Endpoint.Binding.SendTimeout = TimeSpan.Parse(System.Configuration.ConfigurationManager.AppSettings["reverseTimeout"].ToString());
                        ws.Open();
                        wsResponseReverse = ws.executeTransaction(UserInfo, request);
                        ws.Close();
                    }
                    catch (Exception ex)
                    {
                        EXEInterop.doLog.ErrorLog("Error en WebService checkReverse() " + ex.Message);
                    }
                    //Delete Reverse File
                    if (wsResponseReverse != null && wsResponseReverse.responseCode == "00")
                    {
                        reverse.deleteReverse();
                        reverse = null;
                    }
                }
                else
                {
                    reverse.deleteReverse();
                }
            }
            // Cleared on every path, so DoTrxn's catch always builds a fresh instance.
            reverse = null;
        }
        /// <summary>
        /// Runs on a thread-pool thread. openTimeout applies to every call; batch inquiry and batch
        /// settlement use settlementTimeout for send and receive, and all other types use
        /// transactionsTimeout.
        /// </summary>
        private static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            
            try
            {
                AuthorizationServiceClient ws = new AuthorizationServiceClient();
                ws.Endpoint.Binding.OpenTimeout = TimeSpan.Parse(System.Configuration.ConfigurationManager.AppSettings["openTimeout"].ToString());
                if (wsRequest.transactionType == "BATCH_INQUIRY" || wsRequest.transactionType == "BATCH_SETTLEMENT")
                    ws.Endpoint.Binding.ReceiveTimeout = ws.Endpoint.Binding.SendTimeout = TimeSpan.Parse(System.Configuration.ConfigurationManager.AppSettings["settlementTimeout"].ToString());
                else
                    ws.Endpoint.Binding.ReceiveTimeout = ws.Endpoint.Binding.SendTimeout = TimeSpan.Parse(System.Configuration.ConfigurationManager.AppSettings["transactionsTimeout"].ToString());
                EXEInterop.doLog.ErrorLog("Response timeout: " + ws.Endpoint.Binding.SendTimeout.ToString());
                ws.Open();
                wsResponse = ws.executeTransaction(UserInfo, wsRequest);
                // response is filled before state is set, so DoTrxn sees it as soon as its loop
                // ends.
                StreamFunctions.makeResponse(ref response, ref wsResponse);
                ws.Close();
                state = true;
                theEvent.Set();
            }
            catch (Exception ex)
            {
                // state is still set so that the wait loop ends. BackgroundWorker passes the
                // rethrown exception to RunWorkerCompleted's e.Error, which nothing reads, so
                // DoTrxn only sees the null response.
                state = true;
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Only logs the finish; the result and any error are not inspected.
        /// </summary>
        private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EXEInterop.doLog.TraceLog("WS process finished");
        }
        #endregion
    }
}
