using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Posh.Mx.Controls.TransferAgents
{
    
    /// <summary>
    /// Contains Event information when all TransferAgents have completed.
    /// </summary>
    public class AllTransfersCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// A Collection of TransferAgents whose transfers have successfully completed.
        /// </summary>
        public IList<TransferAgentInfo> CompletedTransfers
        {
            // Never null by default; starts as an empty list.
            get { return _completedTransfers; }
            // Wraps the assigned list instead of copying it, so scripts cannot change it through
            // this property, but the caller's list still can. Assigning null throws
            // ArgumentNullException.
            set { _completedTransfers = new ReadOnlyCollection<TransferAgentInfo>(value); }
        }

        /// <summary>
        /// A Collection of TransferAgents whose transfers have completed with an error.
        /// </summary>
        public IList<TransferAgentInfo> FailedTransfers
        {
            get { return _failedTransfers; }
            set { _failedTransfers = new ReadOnlyCollection<TransferAgentInfo>(value); }
        }

        /// <summary>
        /// Starting empty means handlers can enumerate without checking for null even when nothing
        /// was set.
        /// </summary>
        private ReadOnlyCollection<TransferAgentInfo> _completedTransfers = new ReadOnlyCollection<TransferAgentInfo>(new List<TransferAgentInfo>());
        private ReadOnlyCollection<TransferAgentInfo> _failedTransfers = new ReadOnlyCollection<TransferAgentInfo>(new List<TransferAgentInfo>());
      
    }
}
