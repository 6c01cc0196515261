//
// FrmPrincipal.cs
//
// code to handle the copydata received from another window
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;
using PELNODEX.EMV.InteropStream;

namespace SolsaTec
{
	/// <summary>
	/// Acts as a hidden bridge between another window and the EMV payment stream: a WM_COPYDATA
	/// message carrying a semicolon-separated request arrives in WndProc, and ProcesarRequest
	/// validates it, builds an EMVStreamRequest and sends it. The XML reply is deserialized, logged
	/// by LogResultado and flattened into a 17-field semicolon string. EnviarMensaje then returns
	/// that string by WM_COPYDATA to the window whose class and title came in fields 0 and 1 of the
	/// request. The form starts minimized with no icon or taskbar entry, so it serves only as a
	/// message target.
	/// </summary>
	public class FrmPrincipal : System.Windows.Forms.Form
	{
        /// <summary>
        /// Positions of fields in the split request; fields 0 and 1 identify the caller window that
        /// receives the reply.
        /// </summary>
        private const int INDEX_CLASE_LLAMADO = 0;
        private const int INDEX_NOMBRE_LLAMADO = 1;
        private const int INDEX_IMPORTE_LLAMADO = 2;
        private const int INDEX_TERMINAL_LLAMADO = 3;
        private const int INDEX_FACTURA_LLAMADO = 4;

        /// <summary>
        /// Codes matched against field 2 after upper-casing and trimming; only SALE and VOID change
        /// which request fields are filled, and all other codes pass straight to the request.
        /// </summary>
        private const String TRANSACCION_ECHO_TEST = "ECHO_TEST";
        private const String TRANSACCION_VENTA = "SALE";
        private const String TRANSACCION_ANULACION = "VOID";
        private const String TRANSACCION_REVERSION = "REVERSE";
        private const String TRANSACCION_REPORTE_CIERRE = "BATCH_INQUIRY";
        private const String TRANSACCION_CIERRE_TERMINAL = "BATCH_SETTLEMENT";

		/// <summary>
		/// Fields of the latest message, overwritten on every WM_COPYDATA and read by
		/// ProcesarRequest right after.
		/// </summary>
		private string[] datosRecibidos;

        private System.ComponentModel.IContainer components;
		public FrmPrincipal()
		{
			InitializeComponent();
        }

        /// <summary>
        /// The base handler runs first; copy-data is then handled synchronously, so the reply goes
        /// out before this method returns.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			//
			// Captures the processware calls CopyData
			//
			base.WndProc(ref m);
			if (m.Msg == Utils.WM_COPYDATA)
			{
                //
                // Message structure (input):
                //          ---- Llamado desde JS ---- (CLASE_LLAMADO)
                //          ---- Llamado desde JS ---- (H_NOMBRE_LLAMADO)
                //          ---- Transaccion        ---- (SALE|VOID|REVERSE|BATCH_INQUIRY|BATCH_SETTLEMENT)
                //          ---- TerminalId         ---- (ej: 66011237)
                //          ---- Numero de orden    ---- (Solo para SALES)
                //          ---- Monto              ---- (Solo para SALES)
                //          ---- Codigo de Autorizacion ---- (Solo para VOID)
                //          ---- Numero de Referencia  ---- (Solo para VOID)
                //          ---- STAN (Secuencial)    ---- (Solo para VOID)
                //          ---- Codigo OTP           ---- (Opcional)

                // Output:
                //      - ResponseCode;
                //      - ResponseCodeDescription;
                //      - HostTime;
                //      - HostDate;
                //      - ReferenceNumber;
                //      - AuthorizationNumber;
                //      - SystemTraceNumber;
                //      - SalesAmount;
                //      - RefundsAmount;
                //      - SalesTransactions;
                //      - RefundsTransactions;
                //      - MaskedCardNumber;
                //      - PrintTags;

				Utils.CopyDataStruct copyDataStruct = (Utils.CopyDataStruct)Marshal.PtrToStructure(m.LParam, typeof(Utils.CopyDataStruct));
                String data = copyDataStruct.lpData;
                // Empty fields are kept, so "a;;b" yields three entries and positions stay fixed.
                datosRecibidos = data.Split(new char[] { ';' });
                ProcesarRequest();
			}
		}

		private void ProcesarRequest()
        {
            // Index of the optional OTP code, the tenth field.
            int posicionTags = 9; // la posicion de los tags si existen depende del request

            //
            // La cantidad minima de datos en la data copy son 9
            //
            if (datosRecibidos.Length < 9)
            {
                // With fewer than nine fields only a local error box is shown; the caller receives
                // no reply.
                MessageBox.Show("El request no cumple con la cantidad minima de datos requerida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Upper-casing and trimming make the type match case-insensitive, so " sale" becomes
            // "SALE".
            String transactionType = datosRecibidos[2].ToUpper().Trim();
            String terminalId = datosRecibidos[INDEX_TERMINAL_LLAMADO].ToUpper().Trim();
            // The invoice is taken untrimmed and used only for SALE.
            String invoice = datosRecibidos[INDEX_FACTURA_LLAMADO];
            Decimal totalAmount = 0;
            
            //
            // Los siguientes datos dependen del tipo de transaccion
            //
            String authorizationNumber = datosRecibidos[6];
            // The length check guarantees fields 6 to 8 exist, so they are read for every type but
            // copied only for VOID.
            String referenceNumber = datosRecibidos[7];
            String systemTraceNumber = datosRecibidos[8];
            String otpCode = "";

            //
            // Agregar soporte para software otp
            //
            if (datosRecibidos.Length >= 10)
            {
                // For example "C;N;SALE;66011237;F1;150.00;;;;123456" has ten fields, so otpCode
                // is "123456".
                otpCode = datosRecibidos[posicionTags];
            }
            //
            // En caso de SALES validar el importe
            //
            if (transactionType.Equals(TRANSACCION_VENTA))
            {
                // Parsing uses the current culture; a failed parse, like a zero or negative amount
                // below, ends with an error box and no reply.
                if (!Decimal.TryParse(datosRecibidos[5], out totalAmount))
                {
                    MessageBox.Show("El monto para la venta no es valido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (totalAmount <= 0)
                {
                    MessageBox.Show("El monto para la venta no es valido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            EMVStreamRequest request = new EMVStreamRequest();
            request.terminalId = terminalId;

            if (transactionType.Equals(TRANSACCION_ANULACION))
            {
                request.authorizationNumber = authorizationNumber;
                request.referenceNumber = referenceNumber;
                request.systemTraceNumber = systemTraceNumber;
            }

            if (transactionType.Equals(TRANSACCION_VENTA))
            {
                request.invoice = invoice;
                // The amount is converted back to text with the current culture's format.
                request.totalAmount = totalAmount.ToString();
            }

            request.transactionType = transactionType;

            if (otpCode.Length > 0)
            {
                request.otpCode = otpCode;
                // A non-empty OTP code also switches the entry mode to "OTP".
                request.entryMode = "OTP";
            }

            // The XML returned here is deserialized into EMVStreamResponse below.
            String respuestaXml = request.sendData();

            XmlSerializer serializer = new XmlSerializer(typeof(EMVStreamResponse));
            StringReader reader = new StringReader(respuestaXml);
            EMVStreamResponse response = (EMVStreamResponse)serializer.Deserialize(reader);

            // Seventeen slots but only the first thirteen are filled; the rest become ".." in the
            // loop below.
            String[] resultado = new String[17];
            resultado[0] = response.responseCode;
            resultado[1] = response.responseCodeDescription;
            resultado[2] = response.hostTime;
            resultado[3] = response.hostDate;
            resultado[4] = response.referenceNumber;
            resultado[5] = response.authorizationNumber;
            resultado[6] = response.systemTraceNumber;
            resultado[7] = response.salesAmount;
            resultado[8] = response.refundsAmount;
            resultado[9] = response.salesTransactions;
            resultado[10] = response.refundsTransactions;
            resultado[11] = response.maskedCardNumber;
            // Placeholder for print tags, replaced only if at least one tag exists.
            resultado[12] = "..";

            // Logging happens before the tags are assembled, so the log never includes them.
            LogResultado(resultado, request.invoice);

            String tags = "";
            String mensaje;

            foreach (String tag in response.printTags)
            {
                // Tags are joined with a trailing comma: ["A","B"] gives "A,B,".
                tags = tags + tag + ",";
            }

            if (tags.Length > 0)
            {
                resultado[12] = tags;
            }

            for (int i = 0; i < resultado.Length; i++)
            {
                // Null or empty values become "..", so every slot in the reply is non-empty.
                resultado[i] = resultado[i] != null ? resultado[i] : "..";
                resultado[i] = resultado[i].Length > 0 ? resultado[i] : "..";
            }

            mensaje = "";
            for (int i = 0; i < resultado.Length; i++)
            {
                // Every field, including the last, is followed by ';', so the message ends with a
                // semicolon.
                mensaje = mensaje + resultado[i] + ";";
            }

            // The reply goes to the window named by the class and title fields of the request.
            EnviarMensaje(mensaje, datosRecibidos[INDEX_CLASE_LLAMADO], datosRecibidos[INDEX_NOMBRE_LLAMADO]);
        }

        /// <summary>
        /// Appends one line to Log_SolsaTec.txt in the working directory; any exception is
        /// swallowed, so a failed write never blocks the reply.
        /// </summary>
        private void LogResultado(String[] resultado, String invoice)
        {
            try
            {
                using (StreamWriter w = new StreamWriter("Log_SolsaTec.txt", true))
                {
                    // Only the short date is written, with no time of day.
                    String msg = System.DateTime.Now.ToShortDateString() + " --> ";
                    msg += String.Format("ResponseCode : {0} , HostTime: {1} , HostDate: {2} , AuthorizationNumber: {3} , Invoice: {4}",
                        resultado[0], resultado[2], resultado[3], resultado[5], invoice);
                    w.WriteLine(msg);
                }
            }
            catch (System.Exception) { }
	
        }

		private void EnviarMensaje(string mensaje, string claseRequest, string nombreRequest)
		{
            Utils.CopyDataStruct cds = new Utils.CopyDataStruct();

            cds.lpData = mensaje;
            // The byte count is the string length plus one, leaving room for a terminating
            // character.
            cds.cbData = cds.lpData.Length + 1;

            IntPtr hwnd = Utils.FindWindow(claseRequest, nombreRequest);
            // The form's own handle is passed as wParam so the receiver can identify the sender.
            Utils.SendMessage(new HandleRef(this, hwnd), Utils.WM_COPYDATA, this.Handle, ref cds);
		}

        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose( bool disposing )
        {
            // Designer components are released only when disposing explicitly.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 223);
            this.Name = "FrmPrincipal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmPrincipal";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.ResumeLayout(false);

        }
        #endregion
    
	}
}
