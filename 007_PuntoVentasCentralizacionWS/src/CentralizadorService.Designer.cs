namespace PuntoVentas.Centralizacion.WS
{
    partial class CentralizadorService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.EventLog errorEventLog;
        private System.Diagnostics.EventLog actionEventLog;
    

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.errorEventLog = new System.Diagnostics.EventLog();
            this.actionEventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.errorEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionEventLog)).BeginInit();
            // 
            // CentralizadorService
            // 
            this.ServiceName = "Service1";
            ((System.ComponentModel.ISupportInitialize)(this.errorEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionEventLog)).EndInit();

        }

        #endregion
    }
}
