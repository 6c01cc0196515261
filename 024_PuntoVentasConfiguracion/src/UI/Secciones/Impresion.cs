/*
 * Edits the point of sale's printing settings in a borderless WinForms section with three tabs.
 * The controls are bound through bsImpresion to the first con_impresion row, which is created in
 * the context when the table is empty. The constructor sets the order: country and license rules
 * disable or hide checkboxes, captions and lookup lists are filled, the entity is loaded and
 * bound, and the ticket tabs are enabled or disabled from the loaded ticket-printer flag. The
 * printer name is kept outside that entity, in the con_caja_diaria_numero_caja row whose terminal
 * name equals the machine name; it is read on load and written back on each edit. A test button
 * sends a short ticket as raw bytes through the winspool functions declared at the end of the
 * class.
 */
using DevExpress.Utils;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using PuntoVentas.Configuracion.Core;
using PuntoVentas.Licencia;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal class Impresion : SeccionConfiguracion
    {
        #region Constructores
        /// <summary>
        /// Single settings entity shared by every binding and handler. Only
        /// CargarDatosImpresionDesdeDB sets it, so any code that reads it, such as
        /// ControlaComboImpresionTicket in the constructor, must run after that call.
        /// </summary>
        private con_impresion impresion;
        private static Impresion instancia;
        /// <summary>
        /// Every call builds a fresh section and overwrites the static field, so an earlier
        /// instance is never handed back; the field only remembers the latest one.
        /// </summary>
        public static Impresion Instancia(CYLERIXEntities conexion)
        {
            instancia = new Impresion(conexion);
            return instancia;
        }
        /// <summary>
        /// For Argentina this disables three ticket options.
        /// tabControlImpresion_SelectedPageChanged skips chkImprimirTotalesResumidos for that
        /// country, so all three stay disabled while the section is open.
        /// </summary>
        private void ValidacionesPorPais()
        {
            if (PaisSistema.Pais == PaisEjecutando.Argentina)
            {
                chkImprimeMontoLetras.Enabled = false;
                chkImprimirTipoCambio.Enabled = false;
                chkImprimirTotalesResumidos.Enabled = false;
            }
        }
        /// <summary>
        /// The call order matters. ControlaComboImpresionTicket reads impresion, which is null
        /// until CargarDatosImpresionDesdeDB runs. OcultarParametros runs after
        /// CargarTextoControles, so its HotelSingle caption replaces the resource one. A failed
        /// load leaves the constructor as an ArgumentException.
        /// </summary>
        public Impresion(CYLERIXEntities conexion)
            : base(conexion)
        {
            InitializeComponent();

            ValidacionesPorPais();
            CargarTextoControles();
            CargarDatosImpresionDesdeDB();
            CargaTiposImpresoras();
            ControlaComboImpresionTicket(impresion.cim_utiliza_impresora_ticket_boo);
            ValidacionUtil.MejorTamanoColumna(cbbAbrirCajonDinero);
            ValidacionUtil.MejorTamanoColumna(glkTipoImpresora);
            pnlTicket.Visible = chkImpresoraTickets.Checked;
            OcultarParametros();
        }

        /// <summary>
        /// The ID of the chosen row is stored in cim_tipo_impresora_ticket_cte through the lookup's
        /// ValueMember. btnProbarImpresora_Click compares that number with TipoImpresora.STAR to
        /// pick the control codes, so changing an ID changes which printers get which sequence.
        /// </summary>
        private void CargaTiposImpresoras()
        {
            List<object> listado = new List<object>();
            listado.Clear();
            listado.Add(new { ID = 1, Texto = StringFormsUtil._confTipoImpresoraEpson });
            listado.Add(new { ID = 2, Texto = StringFormsUtil._confTipoImpresoraStar });
            listado.Add(new { ID = 3, Texto = StringFormsUtil._confTipoImpresoraBixolon });
            listado.Add(new { ID = 4, Texto = StringFormsUtil._confTipoImpresoraBematech });
            glkTipoImpresora.Properties.DataSource = listado;
        }

        /// <summary>
        /// Takes the first con_impresion row; when none exists, a new entity is created and added
        /// to the context, but nothing here saves it. Any exception inside is replaced by an
        /// ArgumentException with a fixed message, including the one raised when no terminal row
        /// matches the machine name and caja is null.
        /// </summary>
        private void CargarDatosImpresionDesdeDB()
        {
            try
            {
                this.impresion = ConexionDB.con_impresion.FirstOrDefault();

                if (this.impresion == null)
                {
                    this.impresion = ConexionDB.con_impresion.Create();
                    ConexionDB.con_impresion.Add(impresion);
                }

                // The printer name is stored per terminal, in the row whose
                // cnc_nombre_terminal_nbr equals Environment.MachineName, not in the shared
                // con_impresion row.
                con_caja_diaria_numero_caja caja = ConexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault();

                edtPuertoImpresion.Text = caja.cnc_url_impresion_dsl;

                // The data source is set last, so every designer binding reads the loaded or newly
                // created entity.
                this.bsImpresion.DataSource = impresion;
            }
            catch
            {
                throw new ArgumentException("No se pudo cargar la informacion de la impresion desde la DB");
            }
        }

        /// <summary>
        /// Fills captions and tooltips from StringFormsUtil and builds the cash-drawer lookup list.
        /// Until this runs, the controls show the designer placeholders, such as the x labels.
        /// </summary>
        private void CargarTextoControles()
        {
            chkUtilizaFacGrafica.Text = StringFormsUtil._confImpreUtilizaFacturaGrafica;
            chkPermiteSeleccionarTipoImpresion.Text = StringFormsUtil._confImprePermiteSeleccionarTipoImpresion;chkImprimirPrefacturas.Text = StringFormsUtil._confImpreImprimirPrefacturas;
            chkImprimirSeriesFac.Text = StringFormsUtil._confImpreImprimirNumeroSeries;
            chkImprimeBoletaFac.Text = StringFormsUtil._confImpreImprimirBoletaEntrega;
            chkImpresoraTickets.Text = StringFormsUtil._confImpreUtilizarImpresoraTickets;
            lblTipoImpresora.Text = StringFormsUtil._confImpreTipoImpresora;
            lblPuertoImpresion.Text = StringFormsUtil._confPuertoImpresion;
            chkCortaPapel.Text = StringFormsUtil._confImpreCortarPapel;
            lblNumeroCopias.Text = StringFormsUtil._confImpreNumeroCopiasTicket;
            lblLineasPieTicket.Text = StringFormsUtil._confImpreLineasPieTicket;
            lblAbrirCajonDinero.Text = StringFormsUtil._confImpreAbrirCajonDinero;
            // Gastronomico licenses get a second caption for the proforma currency option; every
            // other license gets the first.
            if (VersionPV7.VersionLic != Versiones.Gastronomico)
            {
                chkSeleccionaMonedaFacturaProforma.Text = StringFormsUtil._conSeleccionaMonedaFacturaProforma;
            }
            else
            {
                chkSeleccionaMonedaFacturaProforma.Text = StringFormsUtil._conSeleccionaMonedaFacturaProforma2;
            }


            // Drawer action IDs 0, 1 and 2 are the values written to cim_accion_cajon_cte through
            // the lookup's ValueMember.
            List<object> listado = new List<object>();
            listado.Clear();
            listado.Add(new { ID = 0, Texto = StringFormsUtil._confImpreCajonNoAbrir });
            listado.Add(new { ID = 1, Texto = StringFormsUtil._confImpreCajonAntesVentanaCambio });
            listado.Add(new { ID = 2, Texto = StringFormsUtil._confImpreCajonDespuesVentanaCambio });
            cbbAbrirCajonDinero.Properties.DataSource = listado;
            chkImprimeEntradaSalida.Text = StringFormsUtil._confImpreImprimirEntradasSalidas;
            chkImprimirRecibosCobro.Text = StringFormsUtil._confImpreImprimirRecibosCobro;
            chkImprimirPagoProveedores.Text = StringFormsUtil._confImpreImprimirPagoProveedores;
            chkImprimeCodigoArticulo.Text = StringFormsUtil._confImpreImprimirCodigoArticulo;
            chkImprimirDescripcionLarga.Text = StringFormsUtil._confImpreImprimirDescripcionLarga;
            chkImprimirTipoCambio.Text = StringFormsUtil._confImpreImprimirTipoCambio;
            chkImprimirUbicacion.Text = StringFormsUtil._confImpreImprimirUbicacion;
            chkImprimirTotalesResumidos.Text = StringFormsUtil._confImpreImprimirTotalesResumidos;
            chkImprimirHora.Text = StringFormsUtil._confImpreImprimirHora;
            chkImprimirUsuarioLogeado.Text = StringFormsUtil._confImpreImprimirUsuarioLogeado;
            chkImprimirDireccionCliente.Text = StringFormsUtil._confImpreImprimirDireccionCliente;
            chkImprimirPorcDescuento.Text = StringFormsUtil._confImpreImprimirDescuento;
            chkImprimeMontoLetras.Text = StringFormsUtil._conImpreImprimirMontoLetras;
            chkImprimeCaracterExento.Text = StringFormsUtil._confImpreCaracterExento;
            chkMuestraLineaConIV.Text = StringFormsUtil._conImpreMuestraLineaConImp;

            // Tooltips repeat the captions, except chkImprimirSeriesFac, chkImprimeMontoLetras and
            // chkSeleccionaMonedaFacturaProforma, which use their own strings, and
            // btnProbarImpresora, which has only a tooltip.
            chkUtilizaFacGrafica.ToolTip = StringFormsUtil._confImpreUtilizaFacturaGrafica;
            chkPermiteSeleccionarTipoImpresion.ToolTip = StringFormsUtil._confImprePermiteSeleccionarTipoImpresion;
            chkImprimirPrefacturas.ToolTip = StringFormsUtil._confImpreImprimirPrefacturas;
            chkImprimirSeriesFac.ToolTip = StringFormsUtil._confImpreTolTipImprimirNumeroSeries;
            chkImprimeBoletaFac.ToolTip = StringFormsUtil._confImpreImprimirBoletaEntrega;
            chkImpresoraTickets.ToolTip = StringFormsUtil._confImpreUtilizarImpresoraTickets;
            edtPuertoImpresion.ToolTip = StringFormsUtil._confPuertoImpresion;
            chkCortaPapel.ToolTip = StringFormsUtil._confImpreCortarPapel;
            spnedtNumeroCopias.ToolTip = StringFormsUtil._confImpreNumeroCopiasTicket;
            spnedtLineasPieTicket.ToolTip = StringFormsUtil._confImpreLineasPieTicket;
            cbbAbrirCajonDinero.ToolTip = StringFormsUtil._confImpreAbrirCajonDinero;
            chkImprimeEntradaSalida.ToolTip = StringFormsUtil._confImpreImprimirEntradasSalidas;
            chkImprimirRecibosCobro.ToolTip = StringFormsUtil._confImpreImprimirRecibosCobro;
            chkImprimirPagoProveedores.ToolTip = StringFormsUtil._confImpreImprimirPagoProveedores;
            chkImprimeCodigoArticulo.ToolTip = StringFormsUtil._confImpreImprimirCodigoArticulo;
            chkImprimirDescripcionLarga.ToolTip = StringFormsUtil._confImpreImprimirDescripcionLarga;
            chkImprimirTipoCambio.ToolTip = StringFormsUtil._confImpreImprimirTipoCambio;
            chkImprimirUbicacion.ToolTip = StringFormsUtil._confImpreImprimirUbicacion;
            chkImprimirTotalesResumidos.ToolTip = StringFormsUtil._confImpreImprimirTotalesResumidos;
            chkImprimirHora.ToolTip = StringFormsUtil._confImpreImprimirHora;
            chkImprimirUsuarioLogeado.ToolTip = StringFormsUtil._confImpreImprimirUsuarioLogeado;
            chkImprimirDireccionCliente.ToolTip = StringFormsUtil._confImpreImprimirDireccionCliente;
            chkImprimirPorcDescuento.ToolTip = StringFormsUtil._confImpreImprimirDescuento;
            chkImprimeMontoLetras.ToolTip = StringFormsUtil._confImpreImprimirMontoLetras;
            chkSeleccionaMonedaFacturaProforma.ToolTip = StringFormsUtil._conImpresionTTFacturaProforma;
            btnProbarImpresora.ToolTip = StringFormsUtil._conImpreBtnProbarImpresora;
            chkImprimeCaracterExento.ToolTip = StringFormsUtil._confImpreCaracterExento;
            chkMuestraLineaConIV.ToolTip = StringFormsUtil._conImpreMuestraLineaConImp;

        }

        /// <summary>
        /// Shows the ticket settings panel only while the ticket printer option is checked; the
        /// constructor sets the same state once after loading.
        /// </summary>
        private void chkImpresoraTickets_EditValueChanged(object sender, EventArgs e)
        {
            pnlTicket.Visible = chkImpresoraTickets.Checked;
        }

        /// <summary>
        /// First probes the printer by running the full open, start, write and close cycle with a
        /// null pointer and zero bytes. The test ticket is built and sent only when that probe
        /// returns true. The dialog reports success from the probe, not from the second Imprimir
        /// call.
        /// </summary>
        private void btnProbarImpresora_Click(object sender, EventArgs e)
        {
            if ( (Imprimir(new System.IntPtr(0), 0)))
            {
                StringBuilder strbTicket = new StringBuilder();
                strbTicket.AppendLine("----------------------------------------");
                strbTicket.AppendLine(StringFormsUtil._impPruebaCorrectaSist);
                strbTicket.AppendLine(StringFormsUtil._impPruebeConexcCorrecta);
                strbTicket.AppendLine("----------------------------------------");
                // Star printers receive a different control sequence; the else branch covers every
                // other stored printer type value.
                if (impresion.cim_tipo_impresora_ticket_cte == (int)TipoImpresora.STAR)
                {
                    strbTicket.AppendLine("\x1Ba\x6");
                    strbTicket.AppendLine("\x1Bd0");
                }
                else
                {
                    strbTicket.AppendLine("\x1Bd\t"); // avanzar 9 lineas
                    strbTicket.AppendLine("\x1Bm"); // Cortar papel
                }

                IntPtr pBytes;
                int dwCount = strbTicket.ToString().Length;
                // The text is copied into unmanaged ANSI memory because WritePrinter takes a raw
                // pointer. The buffer must be released with FreeCoTaskMem, the matching call,
                // after printing.
                pBytes = Marshal.StringToCoTaskMemAnsi(strbTicket.ToString());
                Imprimir(pBytes, dwCount);
                Marshal.FreeCoTaskMem(pBytes);

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impPruebeConexcCorrecta, FrmDialogo.ImagenDialogo.Ok, FrmDialogo.BotonDialogo.Ok);
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta, FrmDialogo.ImagenDialogo.Stop, FrmDialogo.BotonDialogo.Ok);
            }
        }


        /// <summary>
        /// Funcion que imprime en una impresora especifica del host
        /// </summary>
        /// <param name="pBytes">Apuntador a los bytes (texto) que se desean imprimir</param>
        /// <param name="dwCount">Cantidad de bytes a imprimir</param>
        /// <returns>Retorna un un valor booleano indicando que si se imprimio correctamente, retorna VERDADERO si es correcta la impresion y FALSO si no es correcta</returns>
        private bool Imprimir(IntPtr pBytes, Int32 dwCount)
        {

            // Variables que necesita la APi para mandar la impresion
            Int32 dwError = 0, dwWritten = 0;
            // Receives the handle from OpenPrinter; it is passed to every later call and closed
            // only when opening succeeded.
            IntPtr hPrinter = new IntPtr(0);
            DOCINFOA di = new DOCINFOA();
            // Stays false unless WritePrinter itself returns true, so a failure at open, document
            // start or page start all report false.
            bool bSuccess = false; // Indica si no hubo error

            di.pDocName = "Ticket de Venta";
            // RAW tells the spooler to pass the bytes to the printer unchanged, so the escape
            // codes reach the device instead of being rendered by a driver.
            di.pDataType = "RAW";

            // Abre el puerto de la impresora
            if (OpenPrinter(edtPuertoImpresion.Text.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Si abrio correctamente el puerto de la impresora
                if (StartDocPrinter(hPrinter, 1, di)) // Inicializa la impresion
                {
                    // Each End or Close call sits inside the success branch of its matching Start
                    // or Open, so only steps that began are ended. A failed StartPagePrinter still
                    // ends the document and closes the printer.
                    if (StartPagePrinter(hPrinter)) // Inicia la hoja donde se va a imprimir
                    {
                        // Escribe en la impresora
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        //Liberar los apuntadores
                        EndPagePrinter(hPrinter);
                    }
                    //Liberar los apuntadores
                    EndDocPrinter(hPrinter);
                }
                //Cierra el puerto de la impresora
                ClosePrinter(hPrinter);
            }
            if (bSuccess == false)
            {
                dwError = Marshal.GetLastWin32Error();
            }
            return bSuccess;
        }



        /// <summary>
        /// Besides disabling the data tab, this unchecks the select-print-type option and also
        /// writes 0 to the entity directly, so both the control and the stored value are cleared.
        /// </summary>
        private void DeshabilitaPestanaTicket()
        {
            tabpageDatosTicket.PageEnabled = false;
            chkPermiteSeleccionarTipoImpresion.Checked = false;
            impresion.cim_selecciona_tipo_impresion_boo = 0;
            chkPermiteSeleccionarTipoImpresion.Enabled = false;
        }

        /// <summary>
        /// Re-enables the controls but leaves chkPermiteSeleccionarTipoImpresion unchecked; a value
        /// cleared by DeshabilitaPestanaTicket is not restored.
        /// </summary>
        private void HabilitaPestanaTicket()
        {
            tabpageDatosTicket.PageEnabled = true;
            chkPermiteSeleccionarTipoImpresion.Enabled = true;
        }
        /// <summary>
        /// Only 1 enables; any other value, such as 0 from an unchecked box or an unset flag,
        /// disables the tab and clears the related option.
        /// </summary>
        private void ControlaComboImpresionTicket(int permite)
        {
            if (permite == 1)
            {
                HabilitaPestanaTicket();
            }
            else
            {
                DeshabilitaPestanaTicket();
            }
        }

        #endregion

        /// <summary>
        /// Passes the checkbox to ControlaComboImpresionTicket as 1 or 0 on each state change. This
        /// is one of three handlers that InitializeComponent wires to chkImpresoraTickets.
        /// </summary>
        private void chkImpresoraTickets_CheckStateChanged(object sender, EventArgs e)
        {
            ControlaComboImpresionTicket(chkImpresoraTickets.Checked ? 1 : 0);
        }

        /// <summary>
        /// Writes each edit straight into this machine's terminal row, fetching the row again on
        /// every change. The row must exist, because the result of FirstOrDefault is used without a
        /// check.
        /// </summary>
        private void edtPuertoImpresion_EditValueChanged(object sender, EventArgs e)
        {
            ConexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault().cnc_url_impresion_dsl = edtPuertoImpresion.Text;
        }

        /// <summary>
        /// Runs on every tab switch and re-reads the general configuration, so both options follow
        /// the current RegimenTradicional value. chkMuestraLineaConIV follows it in every country;
        /// for Argentina, chkImprimirTotalesResumidos keeps the state ValidacionesPorPais set.
        /// </summary>
        private void tabControlImpresion_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(PaisSistema.Pais != PaisEjecutando.Argentina)
                chkImprimirTotalesResumidos.Enabled = Configuracion.Core.Configuracion.Instancia(false).General.RegimenTradicional;

            chkMuestraLineaConIV.Enabled = Configuracion.Core.Configuracion.Instancia(false).General.RegimenTradicional;
        }

        /// <summary>
        /// Unchecking the ticket printer sets the arqueo drawer-open flag and the closing-print
        /// flag of the first con_caja_diaria row to 0; checking it again does not restore them.
        /// Each line queries the first row separately.
        /// </summary>
        private void chkImpresoraTickets_CheckedChanged(object sender, EventArgs e)
        {
            //Si no usa impresion de ticket no abrir cajon.
            if (!chkImpresoraTickets.Checked)
            {
                ConexionDB.con_caja_diaria.FirstOrDefault().cjd_abre_cajon_arqueo_boo = 0;
                ConexionDB.con_caja_diaria.FirstOrDefault().cjd_imprime_cierre_boo = 0;
            }
        }

        /// <summary>
        /// Hides options that do not apply to the Gastronomico and HotelSingle licenses;
        /// HotelSingle also repacks the first tab. Each move uses the position set by the line
        /// before it. With the designer values, chkImprimeMontoLetras goes to Y 66, the proforma
        /// currency option to 66 + 21 = 87, chkImprimeBoletaFac to 108 and chkImprimeCaracterExento
        /// to 129, so reordering the lines changes the layout.
        /// </summary>
        private void OcultarParametros()
        {
            if (VersionPV7.VersionLic == Versiones.Gastronomico)
            {
                chkImprimirPrefacturas.Visible = false;
                chkImprimeBoletaFac.Visible = false;
                chkImprimirRecibosCobro.Visible = false;
                chkImprimirPagoProveedores.Visible = false;
            }
            if (VersionPV7.VersionLic == Versiones.HotelSingle)
            {
                chkImprimirRecibosCobro.Visible = false;
                chkImprimirPagoProveedores.Visible = false;
                // Puts the tax-line option at (20, 254), the spot left by the hidden receipts
                // option on the ticket panel.
                chkMuestraLineaConIV.Location = new System.Drawing.Point(chkImprimirRecibosCobro.Location.X, chkImprimirRecibosCobro.Location.Y);
                chkImprimirSeriesFac.Visible = false;
                chkImprimirPrefacturas.Visible = false;
                chkImprimeMontoLetras.Location = new System.Drawing.Point(chkImprimeMontoLetras.Location.X, chkImprimirSeriesFac.Location.Y);
                chkSeleccionaMonedaFacturaProforma.Location = new System.Drawing.Point(chkSeleccionaMonedaFacturaProforma.Location.X, chkImprimeMontoLetras.Location.Y + 21);
                // This fixed caption overrides the one from CargarTextoControles because this
                // method runs after it.
                chkSeleccionaMonedaFacturaProforma.Text = "Permite seleccionar la moneda para la reimpresión de facturas";
                chkImprimeBoletaFac.Location = new System.Drawing.Point(chkImprimeBoletaFac.Location.X, chkSeleccionaMonedaFacturaProforma.Location.Y + 21);
                chkImprimeCaracterExento.Location = new System.Drawing.Point(chkImprimeCaracterExento.Location.X, chkImprimeBoletaFac.Location.Y + 21);
            }
        }

        #region Datos de impresion
        /// <summary>
        /// Sequential ANSI layout, so the three strings marshal as char pointers in exactly this
        /// order, as StartDocPrinterA expects at level 1. pOutputFile is left null, so output goes
        /// to the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }


        #region MetodosDeImpresion
        /// <summary>
        /// The ANSI entry points are named explicitly with ExactSpelling to match the ANSI
        /// marshalling of names and the structure. SetLastError lets the Win32 error be read after
        /// a failure.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]

        /// <summary>
        /// Funcion de la Api de Windows para abrir una impresora
        /// </summary>
        /// <param name="szPrinter">Nombre de la impresora que sera abierta</param>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <param name="pd">Sin uso</param>
        /// <returns></returns>
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);
        /// <summary>
        /// Funcion de la APi de Windows para cerrar una impresora
        /// </summary>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <returns></returns>

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Funcion de la Api de Windows para inicializar las estructuras de la impresion
        /// </summary>
        /// <param name="hPrinter">Apuntador a la inpresora</param>
        /// <param name="level">Nivel de impresion requerido en la funcion (En este caso 1)</param>
        /// <param name="di">Estructura que informa del tipo de la impresion para que la Api de Windows inicialice</param>
        /// <returns></returns>

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        /// <summary>
        /// Funcion de la Api de Windows para terminar la impresion
        /// </summary>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <returns></returns>

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        /// <summary>
        /// Funcion de la Api de Windows para abrir la hoja de impresion
        /// </summary>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <returns></returns>
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// Funcion de la Api de Windows para cerrar la hoja de impresion
        /// </summary>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <returns></returns>

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// Funcion de la Api de Windows para mandar escribir datos a la impresora
        /// </summary>
        /// <param name="hPrinter">Apuntador a la impresora</param>
        /// <param name="pBytes">Apuntador a los bytes (texto) que se deese imprimir</param>
        /// <param name="dwCount">Cantidad de bytes a imprimir</param>
        /// <param name="dwWritten">Cantidad de bytes que se imprimieron</param>
        /// <returns></returns>
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

        #endregion

        #endregion

        private void chkImprimeBoletaFac_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bsImpresion_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container and its components before the base class cleans up the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Diseñador

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlCentrado;
        private DevExpress.XtraTab.XtraTabControl tabControlImpresion;
        private DevExpress.XtraTab.XtraTabPage tabpageImpresion;
        private DevExpress.XtraEditors.CheckEdit chkImprimeBoletaFac;
        private DevExpress.XtraEditors.CheckEdit chkImprimirSeriesFac;
        private DevExpress.XtraEditors.CheckEdit chkImprimirPrefacturas;
        private DevExpress.XtraEditors.CheckEdit chkPermiteSeleccionarTipoImpresion;
        private DevExpress.XtraEditors.CheckEdit chkUtilizaFacGrafica;
        private DevExpress.XtraTab.XtraTabPage tabpageTicket;
        private DevExpress.XtraEditors.CheckEdit chkImpresoraTickets;
        private DevExpress.XtraTab.XtraTabPage tabpageDatosTicket;
        private DevExpress.XtraEditors.CheckEdit chkImprimirTipoCambio;
        private DevExpress.XtraEditors.CheckEdit chkImprimirUbicacion;
        private DevExpress.XtraEditors.CheckEdit chkImprimirDescripcionLarga;
        private DevExpress.XtraEditors.CheckEdit chkImprimeCodigoArticulo;
        private DevExpress.XtraEditors.CheckEdit chkImprimirPorcDescuento;
        private DevExpress.XtraEditors.CheckEdit chkImprimirDireccionCliente;
        private DevExpress.XtraEditors.CheckEdit chkImprimirUsuarioLogeado;
        private DevExpress.XtraEditors.CheckEdit chkImprimirHora;
        private DevExpress.XtraEditors.CheckEdit chkImprimirTotalesResumidos;
        private DevExpress.XtraEditors.PanelControl pnlTicket;
        private DevExpress.XtraEditors.SpinEdit spnedtLineasPieTicket;
        private DevExpress.XtraEditors.SpinEdit spnedtNumeroCopias;
        /// <summary>
        /// Not bound to bsImpresion; code loads its value from the terminal row and saves edits
        /// back to it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtPuertoImpresion;
        private DevExpress.XtraEditors.LabelControl lblAbrirCajonDinero;
        private DevExpress.XtraEditors.LabelControl lblLineasPieTicket;
        private DevExpress.XtraEditors.LabelControl lblNumeroCopias;
        private DevExpress.XtraEditors.LabelControl lblPuertoImpresion;
        private DevExpress.XtraEditors.CheckEdit chkImprimirPagoProveedores;
        private DevExpress.XtraEditors.CheckEdit chkImprimirRecibosCobro;
        private DevExpress.XtraEditors.CheckEdit chkImprimeEntradaSalida;
        private DevExpress.XtraEditors.CheckEdit chkCortaPapel;
        /// <summary>
        /// The designer binds each option to a property of the con_impresion type; the entity
        /// instance is attached at runtime.
        /// </summary>
        private System.Windows.Forms.BindingSource bsImpresion;
        private DevExpress.XtraEditors.GridLookUpEdit cbbAbrirCajonDinero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnProbarImpresora;
        private DevExpress.XtraEditors.CheckEdit chkImprimeMontoLetras;
        private DevExpress.XtraEditors.CheckEdit chkSeleccionaMonedaFacturaProforma;
        private DevExpress.XtraEditors.CheckEdit chkImprimeCaracterExento;
        private DevExpress.XtraEditors.CheckEdit chkMuestraLineaConIV;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoImpresora;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lblTipoImpresora;

        /// <summary>
        /// Designer layout and bindings. Bindings declared with OnPropertyChanged push a change to
        /// the entity as soon as the control changes; the others use the default mode and update
        /// when the control validates. The two spin editors accept 1 to 10 and show 1 when the
        /// stored value is null. chkImprimirHora has no binding and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCentrado = new DevExpress.XtraEditors.PanelControl();
            this.tabControlImpresion = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageImpresion = new DevExpress.XtraTab.XtraTabPage();
            this.chkImprimeCaracterExento = new DevExpress.XtraEditors.CheckEdit();
            this.bsImpresion = new System.Windows.Forms.BindingSource(this.components);
            this.chkSeleccionaMonedaFacturaProforma = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeMontoLetras = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeBoletaFac = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirSeriesFac = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirPrefacturas = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermiteSeleccionarTipoImpresion = new DevExpress.XtraEditors.CheckEdit();
            this.chkUtilizaFacGrafica = new DevExpress.XtraEditors.CheckEdit();
            this.tabpageTicket = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTicket = new DevExpress.XtraEditors.PanelControl();
            this.glkTipoImpresora = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoImpresora = new DevExpress.XtraEditors.LabelControl();
            this.btnProbarImpresora = new DevExpress.XtraEditors.SimpleButton();
            this.cbbAbrirCajonDinero = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnedtLineasPieTicket = new DevExpress.XtraEditors.SpinEdit();
            this.spnedtNumeroCopias = new DevExpress.XtraEditors.SpinEdit();
            this.edtPuertoImpresion = new DevExpress.XtraEditors.TextEdit();
            this.lblAbrirCajonDinero = new DevExpress.XtraEditors.LabelControl();
            this.lblLineasPieTicket = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroCopias = new DevExpress.XtraEditors.LabelControl();
            this.lblPuertoImpresion = new DevExpress.XtraEditors.LabelControl();
            this.chkMuestraLineaConIV = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirPagoProveedores = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirRecibosCobro = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeEntradaSalida = new DevExpress.XtraEditors.CheckEdit();
            this.chkCortaPapel = new DevExpress.XtraEditors.CheckEdit();
            this.chkImpresoraTickets = new DevExpress.XtraEditors.CheckEdit();
            this.tabpageDatosTicket = new DevExpress.XtraTab.XtraTabPage();
            this.chkImprimirTipoCambio = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirUbicacion = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirDescripcionLarga = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimeCodigoArticulo = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirPorcDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirDireccionCliente = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirUsuarioLogeado = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirHora = new DevExpress.XtraEditors.CheckEdit();
            this.chkImprimirTotalesResumidos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentrado)).BeginInit();
            this.pnlCentrado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlImpresion)).BeginInit();
            this.tabControlImpresion.SuspendLayout();
            this.tabpageImpresion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeCaracterExento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpresion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionaMonedaFacturaProforma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeMontoLetras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeBoletaFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirSeriesFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPrefacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteSeleccionarTipoImpresion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaFacGrafica.Properties)).BeginInit();
            this.tabpageTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTicket)).BeginInit();
            this.pnlTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoImpresora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAbrirCajonDinero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtLineasPieTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtNumeroCopias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPuertoImpresion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraLineaConIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPagoProveedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirRecibosCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeEntradaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCortaPapel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresoraTickets.Properties)).BeginInit();
            this.tabpageDatosTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirDescripcionLarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeCodigoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPorcDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirDireccionCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirUsuarioLogeado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirTotalesResumidos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCentrado
            // 
            this.pnlCentrado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCentrado.Controls.Add(this.tabControlImpresion);
            this.pnlCentrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentrado.Location = new System.Drawing.Point(0, 0);
            this.pnlCentrado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlCentrado.Name = "pnlCentrado";
            this.pnlCentrado.Size = new System.Drawing.Size(667, 559);
            this.pnlCentrado.TabIndex = 0;
            // 
            // tabControlImpresion
            // 
            this.tabControlImpresion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlImpresion.Location = new System.Drawing.Point(14, 14);
            this.tabControlImpresion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlImpresion.Name = "tabControlImpresion";
            this.tabControlImpresion.SelectedTabPage = this.tabpageImpresion;
            this.tabControlImpresion.Size = new System.Drawing.Size(639, 534);
            this.tabControlImpresion.TabIndex = 2;
            this.tabControlImpresion.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageImpresion,
            this.tabpageTicket,
            this.tabpageDatosTicket});
            this.tabControlImpresion.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlImpresion_SelectedPageChanged);
            // 
            // tabpageImpresion
            // 
            this.tabpageImpresion.Controls.Add(this.chkImprimeCaracterExento);
            this.tabpageImpresion.Controls.Add(this.chkSeleccionaMonedaFacturaProforma);
            this.tabpageImpresion.Controls.Add(this.chkImprimeMontoLetras);
            this.tabpageImpresion.Controls.Add(this.chkImprimeBoletaFac);
            this.tabpageImpresion.Controls.Add(this.chkImprimirSeriesFac);
            this.tabpageImpresion.Controls.Add(this.chkImprimirPrefacturas);
            this.tabpageImpresion.Controls.Add(this.chkPermiteSeleccionarTipoImpresion);
            this.tabpageImpresion.Controls.Add(this.chkUtilizaFacGrafica);
            this.tabpageImpresion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpageImpresion.Name = "tabpageImpresion";
            this.tabpageImpresion.Size = new System.Drawing.Size(632, 500);
            this.tabpageImpresion.Text = "Impresión";
            // 
            // chkImprimeCaracterExento
            // 
            this.chkImprimeCaracterExento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_simbolo_exentos", true));
            this.chkImprimeCaracterExento.Location = new System.Drawing.Point(94, 187);
            this.chkImprimeCaracterExento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimeCaracterExento.Name = "chkImprimeCaracterExento";
            this.chkImprimeCaracterExento.Properties.Caption = "checkEdit4";
            this.chkImprimeCaracterExento.Size = new System.Drawing.Size(500, 20);
            this.chkImprimeCaracterExento.TabIndex = 6;
            // 
            // bsImpresion
            // 
            this.bsImpresion.AllowNew = false;
            this.bsImpresion.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_impresion);
            this.bsImpresion.CurrentChanged += new System.EventHandler(this.bsImpresion_CurrentChanged);
            // 
            // chkSeleccionaMonedaFacturaProforma
            // 
            this.chkSeleccionaMonedaFacturaProforma.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_selecciona_moneda_factura_proforma_boo", true));
            this.chkSeleccionaMonedaFacturaProforma.Location = new System.Drawing.Point(94, 114);
            this.chkSeleccionaMonedaFacturaProforma.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSeleccionaMonedaFacturaProforma.Name = "chkSeleccionaMonedaFacturaProforma";
            this.chkSeleccionaMonedaFacturaProforma.Properties.Caption = "checkEdit4";
            this.chkSeleccionaMonedaFacturaProforma.Size = new System.Drawing.Size(500, 20);
            this.chkSeleccionaMonedaFacturaProforma.TabIndex = 5;
            // 
            // chkImprimeMontoLetras
            // 
            this.chkImprimeMontoLetras.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_monto_letras_boo", true));
            this.chkImprimeMontoLetras.Location = new System.Drawing.Point(94, 91);
            this.chkImprimeMontoLetras.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimeMontoLetras.Name = "chkImprimeMontoLetras";
            this.chkImprimeMontoLetras.Properties.Caption = "checkEdit4";
            this.chkImprimeMontoLetras.Size = new System.Drawing.Size(500, 20);
            this.chkImprimeMontoLetras.TabIndex = 4;
            // 
            // chkImprimeBoletaFac
            // 
            this.chkImprimeBoletaFac.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_boleta_entrega_facturacion_boo", true));
            this.chkImprimeBoletaFac.Location = new System.Drawing.Point(94, 162);
            this.chkImprimeBoletaFac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimeBoletaFac.Name = "chkImprimeBoletaFac";
            this.chkImprimeBoletaFac.Properties.Caption = "checkEdit4";
            this.chkImprimeBoletaFac.Size = new System.Drawing.Size(500, 20);
            this.chkImprimeBoletaFac.TabIndex = 4;
            this.chkImprimeBoletaFac.CheckedChanged += new System.EventHandler(this.chkImprimeBoletaFac_CheckedChanged);
            // 
            // chkImprimirSeriesFac
            // 
            this.chkImprimirSeriesFac.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_series_factura_boo", true));
            this.chkImprimirSeriesFac.Location = new System.Drawing.Point(94, 66);
            this.chkImprimirSeriesFac.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirSeriesFac.Name = "chkImprimirSeriesFac";
            this.chkImprimirSeriesFac.Properties.Caption = "checkEdit5";
            this.chkImprimirSeriesFac.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirSeriesFac.TabIndex = 3;
            // 
            // chkImprimirPrefacturas
            // 
            this.chkImprimirPrefacturas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_prefacturas_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimirPrefacturas.Location = new System.Drawing.Point(94, 139);
            this.chkImprimirPrefacturas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirPrefacturas.Name = "chkImprimirPrefacturas";
            this.chkImprimirPrefacturas.Properties.Caption = "checkEdit3";
            this.chkImprimirPrefacturas.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirPrefacturas.TabIndex = 2;
            // 
            // chkPermiteSeleccionarTipoImpresion
            // 
            this.chkPermiteSeleccionarTipoImpresion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_selecciona_tipo_impresion_boo", true));
            this.chkPermiteSeleccionarTipoImpresion.Location = new System.Drawing.Point(94, 43);
            this.chkPermiteSeleccionarTipoImpresion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPermiteSeleccionarTipoImpresion.Name = "chkPermiteSeleccionarTipoImpresion";
            this.chkPermiteSeleccionarTipoImpresion.Properties.Caption = "checkEdit2";
            this.chkPermiteSeleccionarTipoImpresion.Size = new System.Drawing.Size(500, 20);
            this.chkPermiteSeleccionarTipoImpresion.TabIndex = 1;
            // 
            // chkUtilizaFacGrafica
            // 
            this.chkUtilizaFacGrafica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_utiliza_factura_grafica_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUtilizaFacGrafica.Location = new System.Drawing.Point(94, 21);
            this.chkUtilizaFacGrafica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUtilizaFacGrafica.Name = "chkUtilizaFacGrafica";
            this.chkUtilizaFacGrafica.Properties.Caption = "checkEdit1";
            this.chkUtilizaFacGrafica.Size = new System.Drawing.Size(500, 20);
            this.chkUtilizaFacGrafica.TabIndex = 0;
            // 
            // tabpageTicket
            // 
            this.tabpageTicket.Controls.Add(this.pnlTicket);
            this.tabpageTicket.Controls.Add(this.chkImpresoraTickets);
            this.tabpageTicket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpageTicket.Name = "tabpageTicket";
            this.tabpageTicket.Size = new System.Drawing.Size(632, 500);
            this.tabpageTicket.Text = "Ticket";
            // 
            // pnlTicket
            // 
            this.pnlTicket.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTicket.Controls.Add(this.glkTipoImpresora);
            this.pnlTicket.Controls.Add(this.lblTipoImpresora);
            this.pnlTicket.Controls.Add(this.btnProbarImpresora);
            this.pnlTicket.Controls.Add(this.cbbAbrirCajonDinero);
            this.pnlTicket.Controls.Add(this.spnedtLineasPieTicket);
            this.pnlTicket.Controls.Add(this.spnedtNumeroCopias);
            this.pnlTicket.Controls.Add(this.edtPuertoImpresion);
            this.pnlTicket.Controls.Add(this.lblAbrirCajonDinero);
            this.pnlTicket.Controls.Add(this.lblLineasPieTicket);
            this.pnlTicket.Controls.Add(this.lblNumeroCopias);
            this.pnlTicket.Controls.Add(this.lblPuertoImpresion);
            this.pnlTicket.Controls.Add(this.chkMuestraLineaConIV);
            this.pnlTicket.Controls.Add(this.chkImprimirPagoProveedores);
            this.pnlTicket.Controls.Add(this.chkImprimirRecibosCobro);
            this.pnlTicket.Controls.Add(this.chkImprimeEntradaSalida);
            this.pnlTicket.Controls.Add(this.chkCortaPapel);
            this.pnlTicket.Location = new System.Drawing.Point(75, 49);
            this.pnlTicket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(540, 354);
            this.pnlTicket.TabIndex = 1;
            // 
            // glkTipoImpresora
            // 
            this.glkTipoImpresora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImpresion, "cim_tipo_impresora_ticket_cte", true));
            this.glkTipoImpresora.Location = new System.Drawing.Point(300, 54);
            this.glkTipoImpresora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkTipoImpresora.Name = "glkTipoImpresora";
            this.glkTipoImpresora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoImpresora.Properties.DisplayMember = "Texto";
            this.glkTipoImpresora.Properties.NullText = "";
            this.glkTipoImpresora.Properties.ValueMember = "ID";
            this.glkTipoImpresora.Properties.View = this.gridView1;
            this.glkTipoImpresora.Size = new System.Drawing.Size(227, 22);
            this.glkTipoImpresora.TabIndex = 27;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "  ";
            this.gridColumn2.FieldName = "Texto";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lblTipoImpresora
            // 
            this.lblTipoImpresora.Location = new System.Drawing.Point(20, 57);
            this.lblTipoImpresora.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTipoImpresora.Name = "lblTipoImpresora";
            this.lblTipoImpresora.Size = new System.Drawing.Size(235, 16);
            this.lblTipoImpresora.TabIndex = 26;
            this.lblTipoImpresora.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // btnProbarImpresora
            // 
            this.btnProbarImpresora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProbarImpresora.Image = global::PuntoVentas.Configuracion.Properties.Resources._14_Imprimir;
            this.btnProbarImpresora.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnProbarImpresora.Location = new System.Drawing.Point(490, 7);
            this.btnProbarImpresora.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProbarImpresora.Name = "btnProbarImpresora";
            this.btnProbarImpresora.Size = new System.Drawing.Size(37, 39);
            this.btnProbarImpresora.TabIndex = 25;
            this.btnProbarImpresora.Click += new System.EventHandler(this.btnProbarImpresora_Click);
            // 
            // cbbAbrirCajonDinero
            // 
            this.cbbAbrirCajonDinero.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsImpresion, "cim_accion_cajon_cte", true));
            this.cbbAbrirCajonDinero.Location = new System.Drawing.Point(300, 186);
            this.cbbAbrirCajonDinero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbAbrirCajonDinero.Name = "cbbAbrirCajonDinero";
            this.cbbAbrirCajonDinero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAbrirCajonDinero.Properties.DisplayMember = "Texto";
            this.cbbAbrirCajonDinero.Properties.NullText = "";
            this.cbbAbrirCajonDinero.Properties.ValueMember = "ID";
            this.cbbAbrirCajonDinero.Properties.View = this.gridLookUpEdit1View;
            this.cbbAbrirCajonDinero.Size = new System.Drawing.Size(227, 22);
            this.cbbAbrirCajonDinero.TabIndex = 24;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Texto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // spnedtLineasPieTicket
            // 
            this.spnedtLineasPieTicket.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsImpresion, "cim_lineas_blanco_ticket_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "1"));
            this.spnedtLineasPieTicket.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtLineasPieTicket.Location = new System.Drawing.Point(300, 152);
            this.spnedtLineasPieTicket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnedtLineasPieTicket.Name = "spnedtLineasPieTicket";
            this.spnedtLineasPieTicket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnedtLineasPieTicket.Properties.IsFloatValue = false;
            this.spnedtLineasPieTicket.Properties.Mask.EditMask = "N00";
            this.spnedtLineasPieTicket.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnedtLineasPieTicket.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtLineasPieTicket.Size = new System.Drawing.Size(100, 22);
            this.spnedtLineasPieTicket.TabIndex = 5;
            // 
            // spnedtNumeroCopias
            // 
            this.spnedtNumeroCopias.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsImpresion, "cim_copias_ticket_cte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "1"));
            this.spnedtNumeroCopias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtNumeroCopias.Location = new System.Drawing.Point(300, 117);
            this.spnedtNumeroCopias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnedtNumeroCopias.Name = "spnedtNumeroCopias";
            this.spnedtNumeroCopias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnedtNumeroCopias.Properties.IsFloatValue = false;
            this.spnedtNumeroCopias.Properties.Mask.EditMask = "N00";
            this.spnedtNumeroCopias.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnedtNumeroCopias.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnedtNumeroCopias.Size = new System.Drawing.Size(100, 22);
            this.spnedtNumeroCopias.TabIndex = 4;
            // 
            // edtPuertoImpresion
            // 
            this.edtPuertoImpresion.Location = new System.Drawing.Point(300, 15);
            this.edtPuertoImpresion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtPuertoImpresion.Name = "edtPuertoImpresion";
            this.edtPuertoImpresion.Properties.MaxLength = 150;
            this.edtPuertoImpresion.Size = new System.Drawing.Size(183, 22);
            this.edtPuertoImpresion.TabIndex = 2;
            this.edtPuertoImpresion.EditValueChanged += new System.EventHandler(this.edtPuertoImpresion_EditValueChanged);
            // 
            // lblAbrirCajonDinero
            // 
            this.lblAbrirCajonDinero.Location = new System.Drawing.Point(20, 189);
            this.lblAbrirCajonDinero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAbrirCajonDinero.Name = "lblAbrirCajonDinero";
            this.lblAbrirCajonDinero.Size = new System.Drawing.Size(235, 16);
            this.lblAbrirCajonDinero.TabIndex = 23;
            this.lblAbrirCajonDinero.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblLineasPieTicket
            // 
            this.lblLineasPieTicket.Location = new System.Drawing.Point(20, 156);
            this.lblLineasPieTicket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLineasPieTicket.Name = "lblLineasPieTicket";
            this.lblLineasPieTicket.Size = new System.Drawing.Size(235, 16);
            this.lblLineasPieTicket.TabIndex = 22;
            this.lblLineasPieTicket.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblNumeroCopias
            // 
            this.lblNumeroCopias.Location = new System.Drawing.Point(20, 121);
            this.lblNumeroCopias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblNumeroCopias.Name = "lblNumeroCopias";
            this.lblNumeroCopias.Size = new System.Drawing.Size(235, 16);
            this.lblNumeroCopias.TabIndex = 21;
            this.lblNumeroCopias.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblPuertoImpresion
            // 
            this.lblPuertoImpresion.Location = new System.Drawing.Point(20, 19);
            this.lblPuertoImpresion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPuertoImpresion.Name = "lblPuertoImpresion";
            this.lblPuertoImpresion.Size = new System.Drawing.Size(235, 16);
            this.lblPuertoImpresion.TabIndex = 20;
            this.lblPuertoImpresion.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // chkMuestraLineaConIV
            // 
            this.chkMuestraLineaConIV.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_muestra_linea_con_impuesto_boo", true));
            this.chkMuestraLineaConIV.Location = new System.Drawing.Point(20, 308);
            this.chkMuestraLineaConIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMuestraLineaConIV.Name = "chkMuestraLineaConIV";
            this.chkMuestraLineaConIV.Properties.Caption = "checkEdit8";
            this.chkMuestraLineaConIV.Size = new System.Drawing.Size(507, 20);
            this.chkMuestraLineaConIV.TabIndex = 9;
            // 
            // chkImprimirPagoProveedores
            // 
            this.chkImprimirPagoProveedores.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_recibos_proveed_ticket_boo", true));
            this.chkImprimirPagoProveedores.Location = new System.Drawing.Point(20, 280);
            this.chkImprimirPagoProveedores.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirPagoProveedores.Name = "chkImprimirPagoProveedores";
            this.chkImprimirPagoProveedores.Properties.Caption = "checkEdit8";
            this.chkImprimirPagoProveedores.Size = new System.Drawing.Size(507, 20);
            this.chkImprimirPagoProveedores.TabIndex = 9;
            // 
            // chkImprimirRecibosCobro
            // 
            this.chkImprimirRecibosCobro.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_recibos_cli_ticket_boo", true));
            this.chkImprimirRecibosCobro.Location = new System.Drawing.Point(20, 254);
            this.chkImprimirRecibosCobro.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirRecibosCobro.Name = "chkImprimirRecibosCobro";
            this.chkImprimirRecibosCobro.Properties.Caption = "checkEdit9";
            this.chkImprimirRecibosCobro.Size = new System.Drawing.Size(507, 20);
            this.chkImprimirRecibosCobro.TabIndex = 8;
            // 
            // chkImprimeEntradaSalida
            // 
            this.chkImprimeEntradaSalida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_entradas_salidas_ticket_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimeEntradaSalida.Location = new System.Drawing.Point(20, 226);
            this.chkImprimeEntradaSalida.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimeEntradaSalida.Name = "chkImprimeEntradaSalida";
            this.chkImprimeEntradaSalida.Properties.Caption = "checkEdit6";
            this.chkImprimeEntradaSalida.Size = new System.Drawing.Size(507, 20);
            this.chkImprimeEntradaSalida.TabIndex = 7;
            // 
            // chkCortaPapel
            // 
            this.chkCortaPapel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_corta_papel_boo", true));
            this.chkCortaPapel.Location = new System.Drawing.Point(20, 86);
            this.chkCortaPapel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCortaPapel.Name = "chkCortaPapel";
            this.chkCortaPapel.Properties.Caption = "checkEdit7";
            this.chkCortaPapel.Size = new System.Drawing.Size(495, 20);
            this.chkCortaPapel.TabIndex = 3;
            // 
            // chkImpresoraTickets
            // 
            this.chkImpresoraTickets.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_utiliza_impresora_ticket_boo", true));
            this.chkImpresoraTickets.Location = new System.Drawing.Point(94, 21);
            this.chkImpresoraTickets.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImpresoraTickets.Name = "chkImpresoraTickets";
            this.chkImpresoraTickets.Properties.Caption = "checkEdit10";
            this.chkImpresoraTickets.Size = new System.Drawing.Size(520, 20);
            this.chkImpresoraTickets.TabIndex = 0;
            this.chkImpresoraTickets.CheckedChanged += new System.EventHandler(this.chkImpresoraTickets_CheckedChanged);
            this.chkImpresoraTickets.CheckStateChanged += new System.EventHandler(this.chkImpresoraTickets_CheckStateChanged);
            this.chkImpresoraTickets.EditValueChanged += new System.EventHandler(this.chkImpresoraTickets_EditValueChanged);
            // 
            // tabpageDatosTicket
            // 
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirTipoCambio);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirUbicacion);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirDescripcionLarga);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimeCodigoArticulo);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirPorcDescuento);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirDireccionCliente);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirUsuarioLogeado);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirHora);
            this.tabpageDatosTicket.Controls.Add(this.chkImprimirTotalesResumidos);
            this.tabpageDatosTicket.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabpageDatosTicket.Name = "tabpageDatosTicket";
            this.tabpageDatosTicket.Size = new System.Drawing.Size(632, 500);
            this.tabpageDatosTicket.Text = "Datos Ticket";
            // 
            // chkImprimirTipoCambio
            // 
            this.chkImprimirTipoCambio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_tipo_cambio_ticket_boo", true));
            this.chkImprimirTipoCambio.Location = new System.Drawing.Point(94, 95);
            this.chkImprimirTipoCambio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirTipoCambio.Name = "chkImprimirTipoCambio";
            this.chkImprimirTipoCambio.Properties.Caption = "checkEdit16";
            this.chkImprimirTipoCambio.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirTipoCambio.TabIndex = 3;
            // 
            // chkImprimirUbicacion
            // 
            this.chkImprimirUbicacion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_ubicacion_art_ticket_boo", true));
            this.chkImprimirUbicacion.Location = new System.Drawing.Point(94, 69);
            this.chkImprimirUbicacion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirUbicacion.Name = "chkImprimirUbicacion";
            this.chkImprimirUbicacion.Properties.Caption = "checkEdit17";
            this.chkImprimirUbicacion.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirUbicacion.TabIndex = 2;
            // 
            // chkImprimirDescripcionLarga
            // 
            this.chkImprimirDescripcionLarga.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_nombre_art_completo_ticket_boo", true));
            this.chkImprimirDescripcionLarga.Location = new System.Drawing.Point(94, 43);
            this.chkImprimirDescripcionLarga.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirDescripcionLarga.Name = "chkImprimirDescripcionLarga";
            this.chkImprimirDescripcionLarga.Properties.Caption = "checkEdit18";
            this.chkImprimirDescripcionLarga.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirDescripcionLarga.TabIndex = 1;
            // 
            // chkImprimeCodigoArticulo
            // 
            this.chkImprimeCodigoArticulo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_cod_articulo_ticket_boo", true));
            this.chkImprimeCodigoArticulo.Location = new System.Drawing.Point(94, 21);
            this.chkImprimeCodigoArticulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimeCodigoArticulo.Name = "chkImprimeCodigoArticulo";
            this.chkImprimeCodigoArticulo.Properties.Caption = "checkEdit19";
            this.chkImprimeCodigoArticulo.Size = new System.Drawing.Size(500, 20);
            this.chkImprimeCodigoArticulo.TabIndex = 0;
            // 
            // chkImprimirPorcDescuento
            // 
            this.chkImprimirPorcDescuento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_desc_linea_ticket_boo", true));
            this.chkImprimirPorcDescuento.Location = new System.Drawing.Point(94, 201);
            this.chkImprimirPorcDescuento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirPorcDescuento.Name = "chkImprimirPorcDescuento";
            this.chkImprimirPorcDescuento.Properties.Caption = "checkEdit11";
            this.chkImprimirPorcDescuento.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirPorcDescuento.TabIndex = 9;
            // 
            // chkImprimirDireccionCliente
            // 
            this.chkImprimirDireccionCliente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_direccion_cliente_ticket_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkImprimirDireccionCliente.Location = new System.Drawing.Point(94, 175);
            this.chkImprimirDireccionCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirDireccionCliente.Name = "chkImprimirDireccionCliente";
            this.chkImprimirDireccionCliente.Properties.Caption = "checkEdit12";
            this.chkImprimirDireccionCliente.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirDireccionCliente.TabIndex = 8;
            // 
            // chkImprimirUsuarioLogeado
            // 
            this.chkImprimirUsuarioLogeado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_nombre_usr_logueado_ticket_boo", true));
            this.chkImprimirUsuarioLogeado.Location = new System.Drawing.Point(94, 149);
            this.chkImprimirUsuarioLogeado.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirUsuarioLogeado.Name = "chkImprimirUsuarioLogeado";
            this.chkImprimirUsuarioLogeado.Properties.Caption = "checkEdit13";
            this.chkImprimirUsuarioLogeado.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirUsuarioLogeado.TabIndex = 7;
            // 
            // chkImprimirHora
            // 
            this.chkImprimirHora.Location = new System.Drawing.Point(94, 229);
            this.chkImprimirHora.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirHora.Name = "chkImprimirHora";
            this.chkImprimirHora.Properties.Caption = "checkEdit14";
            this.chkImprimirHora.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirHora.TabIndex = 5;
            this.chkImprimirHora.Visible = false;
            // 
            // chkImprimirTotalesResumidos
            // 
            this.chkImprimirTotalesResumidos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsImpresion, "cim_imprime_totales_resumidos_ticket_boo", true));
            this.chkImprimirTotalesResumidos.Location = new System.Drawing.Point(94, 121);
            this.chkImprimirTotalesResumidos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkImprimirTotalesResumidos.Name = "chkImprimirTotalesResumidos";
            this.chkImprimirTotalesResumidos.Properties.Caption = "checkEdit15";
            this.chkImprimirTotalesResumidos.Size = new System.Drawing.Size(500, 20);
            this.chkImprimirTotalesResumidos.TabIndex = 4;
            // 
            // Impresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 559);
            this.Controls.Add(this.pnlCentrado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Impresion";
            this.Text = "Seccion_2";
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentrado)).EndInit();
            this.pnlCentrado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlImpresion)).EndInit();
            this.tabControlImpresion.ResumeLayout(false);
            this.tabpageImpresion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeCaracterExento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpresion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionaMonedaFacturaProforma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeMontoLetras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeBoletaFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirSeriesFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPrefacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteSeleccionarTipoImpresion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizaFacGrafica.Properties)).EndInit();
            this.tabpageTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTicket)).EndInit();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoImpresora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAbrirCajonDinero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtLineasPieTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnedtNumeroCopias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPuertoImpresion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraLineaConIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPagoProveedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirRecibosCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeEntradaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCortaPapel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresoraTickets.Properties)).EndInit();
            this.tabpageDatosTicket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirDescripcionLarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeCodigoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirPorcDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirDireccionCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirUsuarioLogeado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirTotalesResumidos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
