/*
 * Shows a configuration window with a list of sections on the left and, on the right, the section
 * that is selected in that list. A special user sees only the electronic invoicing section and can
 * edit it at once. Every other user sees ten sections, and the right panel stays disabled until a
 * login that passes Autoriza unlocks it. Every section gets the same database context, created in
 * the constructor. Saving checks every section shown so far and every registered required control,
 * calls SaveChanges, and reloads the configuration. For the special user, saving first sends the
 * client data to the invoicing web service and branches on the code it returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.UI.Secciones;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.Common;
using PuntoVentas.Licencia;

namespace PuntoVentas.Configuracion.UI
{
    public partial class FrmConfiguracion : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// One context for the whole form. Each section receives it through Instancia, and
        /// validadoGuardado commits all of their changes with a single SaveChanges.
        /// </summary>
        CYLERIXEntities conexionDB = null;
        /// <summary>
        /// Kept after the first time the advanced section is shown, so later selections reuse the
        /// same object. Guardar reads its _balanzasMalo flag.
        /// </summary>
        Avanzadas avanzadas;
        /// <summary>
        /// Null until the electronic invoicing section has been shown. In the special-user path,
        /// Guardar and AlmacenarClienteHacienda read and write its state.
        /// </summary>
        FacturaElectronica FacturaELectronica;
        /// <summary>
        /// Set when the localization section is shown. Guardar uses it to queue an exchange-rate
        /// row and to reject a save when monedasIguales is set.
        /// </summary>
        Localizacion _localizacion;
        /// <summary>
        /// Required controls registered through AgregaControlesRequeridosCnfiguracion. Adding the
        /// same control twice has no effect.
        /// </summary>
        List<Control> _ctrlsRequeridos = new List<Control>();

        /// <summary>
        /// The order of these calls matters. The context must exist before any section can be
        /// built. The icon table and the list items must exist before a selection can index them.
        /// Alignment comes last, once the controls are laid out.
        /// </summary>
        public FrmConfiguracion(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            CargarConexionDB();
            CargarArrayIndexImagenes();
            CargarTextoControles();
            CargarSecciones();
            RevisaControlesRequeridos();
            Asignartamanno();
            AlineaPrincipal();
            // Adds the shared context to the base form's contextos collection.
            this.contextos.Add(this.conexionDB);
        }

        /// <summary>
        /// Fills the title, the section list and the button captions and tooltips from
        /// StringFormsUtil. The list positions created here are the indexes that MostrarSeccion
        /// later receives.
        /// </summary>
        private void CargarTextoControles()
        {
            labelControl1.Text = StringFormsUtil._textoTituloConfig;

            // The special user gets one list item with icon 10. The lock button is hidden and Save
            // is enabled from the start, so no authorizing login is needed.
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemFacturaElectronica, 10);                
                btnAutoriza.Visible = false;
                btnGuardar.Enabled = true; 
            }
            else
            {
                // Ten items at positions 0 to 9, each added with the plain icon of the same
                // number.
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemLocalizacion, 0);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemContrasenasSeguras, 1);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemImpresion, 2);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemEncabezados, 3);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemPrecios, 4);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemCajaDiaria, 5);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemMonedas, 6);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemAvanzadas, 7);
                lstimgSecciones.Items.Add(StringFormsUtil._textoItemGarmevia, 8);
                if (PaisSistema.Pais == PaisEjecutando.HONDURAS && VersionPV7.VersionLic != Versiones.MODOSERVIDOR)
                    lstimgSecciones.Items.Add(StringFormsUtil._textoItemPersonalizar, 9);
                else
                    lstimgSecciones.Items.Add(StringFormsUtil._textoItemPersonalizar, 9);
            }

            
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnCerrar.Text = StringFormsUtil._genTextoBotonCerrar;
            btnAutoriza.Text = StringFormsUtil._genTextoBotonDesBloquear;

            btnGuardar.ToolTip = StringFormsUtil._tooltipBtnGuardarConfig;
            btnCerrar.ToolTip = StringFormsUtil._tooltipBtnCerrarConfig;
            btnAutoriza.ToolTip = StringFormsUtil._confTooltipDesbloquea;
        }

        /// <summary>
        /// Builds trace data carrying the logged-in user's id and asks DataBaseProvider for a new
        /// context. That context is stored in conexionDB for the life of the form.
        /// </summary>
        private void CargarConexionDB()
        {
            TracingData InfoDeTrazabilidad = new TracingData
            {
                idFuncionabilidad = 2,
                idPermiso = 1,
                idUsuario = GestorUsuarios.UsuarioLogeado.Id
            };
            conexionDB = DataBaseProvider.GetNewDBInstance(InfoDeTrazabilidad, true);
        }

        /// <summary>
        /// Every section shown so far, in the order shown. A section selected twice appears twice,
        /// and DatosCorrectos checks each entry.
        /// </summary>
        private List<Configuracion.UI.Secciones.SeccionConfiguracion> secciones = new List<Configuracion.UI.Secciones.SeccionConfiguracion>();

        /// <summary>
        /// Only applies the shared line style to the list. The sections themselves are created when
        /// they are selected, in MostrarSeccion.
        /// </summary>
        private void CargarSecciones()
        {
            ListaEstilo.EstiloLinea(lstimgSecciones);
        }

        /// <summary>
        /// Plain icon index for each list position. ImagenporDefecto reads it once per list item,
        /// so it must hold at least as many entries as the list has items.
        /// </summary>
        private int[] ArrayIndexImagenes;

        /// <summary>
        /// Builds the icon table used both for plain icons and for the Honduras position-to-section
        /// mapping. The server-mode table has no entry for electronic invoicing.
        /// </summary>
        private void CargarArrayIndexImagenes()
        {
        
            // The special user's list has one item, so one entry is enough, and it maps position 0
            // to icon and section 10.
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                ArrayIndexImagenes = new int[] { 10 };
            }
            else
            {
               
                if (VersionPV7.VersionLic != Versiones.MODOSERVIDOR)
                {
                    ArrayIndexImagenes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8,9, 10 };
                }
                else
                {
                     ArrayIndexImagenes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                }
        
            }
           
            
        }

        /// <summary>
        /// Returns the table entry for a list position. A position past the end of the table throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int CargaIndexHonduras(int index)
        {
           //Personalizar/Garmevia Honduras
            return ArrayIndexImagenes[index];
        }

        /// <summary>
        /// Turns a position in the section list into a section and shows it. The list position and
        /// the section number are not always the same, so indiceLista keeps the list position for the
        /// icon while index becomes the section number.
        /// </summary>
        private void MostrarSeccion(int index)
        {
            SeccionConfiguracion seccion = null;
            var indiceLista = index;

            // Only for Honduras is the list position passed through ArrayIndexImagenes. For
            // example, the special user's position 0 becomes 10. In every other country the position is
            // matched against the cases directly.
            if (PaisSistema.Pais == PaisEjecutando.HONDURAS)
                index = CargaIndexHonduras(index);

            // The special user's position 0 reaches case 0 in other countries and case 10 in
            // Honduras, and both cases show electronic invoicing.
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                switch (index)
                {
                    case 0:
                    case 10:
                        // Also stores the section in FacturaELectronica, which Guardar needs for
                        // the special-user save.
                        seccion = FacturaELectronica = FacturaElectronica.Instancia(conexionDB);
                        ImagenporDefecto();
                        lstimgSecciones.Items[indiceLista].ImageIndex = 10;
                        break;
                    default:
                        seccion = ContrasenaSegura.Instancia(conexionDB);
                        break;
                }
            }
            else
            {
                if (VersionPV7.VersionLic != Versiones.MODOSERVIDOR)
                {

                    // Each case resets every icon to its plain form, then gives the selected item
                    // its highlighted icon, which is the plain index plus 11. For example, Precios
                    // at position 4 has plain icon 4 and gets highlighted icon 15.
                    switch (index)
                    {
                        case 0:
                            seccion = _localizacion = Localizacion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 11;
                            break;
                        case 1:
                            seccion = ContrasenaSegura.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 12;
                            break;
                        case 2:
                            seccion = Impresion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 13;
                            break;
                        case 3:
                            seccion = Encabezado.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 14;
                            break;
                        case 4:
                            seccion = Precios.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 15;
                            break;
                        case 5:
                            seccion = CajaDiaria.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 16;
                            break;
                        case 6:
                            seccion = DefinicionMonedas.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 17;
                            break;
                        case 7:
                            // Only the advanced section is reused when it already exists, so its
                            // state, including _balanzasMalo, carries over between selections.
                            seccion = avanzadas = avanzadas == null ? Avanzadas.Instancia(conexionDB) : avanzadas;
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 18;
                            break;
                        case 8:
                            seccion = Garmevia.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 19;
                            break;
                        case 9:
                            seccion = Personalizacion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 20;
                            break;
                        case 10:
                            seccion = FacturaELectronica = FacturaElectronica.Instancia(conexionDB);
                            ImagenporDefecto();

                            lstimgSecciones.Items[indiceLista].ImageIndex = 10;
                            break;
                        // A number with no case shows the password section and leaves every icon
                        // as it was.
                        default:
                            seccion = ContrasenaSegura.Instancia(conexionDB);
                            break;
                    }
                }
                else
                {
                    switch (index)
                    {
                        case 0:
                            seccion = _localizacion = Localizacion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 11;
                            break;
                        case 1:
                            seccion = ContrasenaSegura.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 12;
                            break;
                        case 2:
                            seccion = Impresion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 13;
                            break;
                        case 3:
                            seccion = Encabezado.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 14;
                            break;
                        case 4:
                            seccion = Precios.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 15;
                            break;
                        case 5:
                            seccion = CajaDiaria.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 16;
                            break;
                        case 6:
                            seccion = DefinicionMonedas.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 17;
                            break;
                        case 7:
                            seccion = avanzadas = avanzadas == null ? Avanzadas.Instancia(conexionDB) : avanzadas;
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 18;
                            break;
                        case 8:
                            seccion = Garmevia.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 19;
                            break;
                        case 9:
                            seccion = Personalizacion.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 20;
                            break;
                        case 10:
                            seccion = FacturaELectronica = FacturaElectronica.Instancia(conexionDB);
                            ImagenporDefecto();
                            lstimgSecciones.Items[indiceLista].ImageIndex = 10;
                            break;
                        default:
                            seccion = ContrasenaSegura.Instancia(conexionDB);
                            break;
                    }
                }
                
            }
            // The section is recorded before it is embedded, so DatosCorrectos will check it at
            // save time even if the user moves to another section.
            secciones.Add(seccion);
            // Puts the section's form inside pnlContainer and then shows it.
            seccion.Empotrar(pnlContainer, false);
            seccion.Show();
        }

        /// <summary>
        /// Restores the plain icon of every item by its list position, which clears the highlight
        /// on the previously selected item.
        /// </summary>
        private void ImagenporDefecto()
        {
            for (int i = 0; i < lstimgSecciones.Items.Count; i++)
            {
                lstimgSecciones.Items[i].ImageIndex = ArrayIndexImagenes[i];

            }
        }

        /// <summary>
        /// Shows the chosen section, then aligns it. Alignment runs after embedding because the
        /// panels it moves only exist inside pnlContainer once the section is placed.
        /// </summary>
        private void lstimgSecciones_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = lstimgSecciones.SelectedIndex;
            MostrarSeccion(index);
            AlinearPanelEmpotrado();
        }

        /// <summary>
        /// Walks every control nested in pnlContainer. For each PanelControl whose name differs
        /// from panelBotones, it centers the panel's parent horizontally, sets the parent's top to
        /// the panel's own top plus 30, clears the panel's anchor and removes its border.
        /// </summary>
        private void AlinearPanelEmpotrado()
        {
            foreach (Control item in EnumerateControlsRecursive(this.pnlContainer))
            {
                if (item is PanelControl && (item.Name != panelBotones.Name))
                {

                    // Example: with pnlContainer 599 wide and a parent 400 wide, X = (599 - 400) /
                    // 2 = 99, using integer division.
                    item.Parent.Location = new System.Drawing.Point((pnlContainer.Width - item.Parent.Width) / 2, item.Location.Y + 30);
                    item.Anchor = AnchorStyles.None;
                    (item as PanelControl).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                }
            }
        }

        private void AlineaPrincipal() 
        {
            
            panelPrincipal.Parent.Location = new System.Drawing.Point((panelPrincipal.Parent.Width - panelPrincipal.Parent.Width) / 2, panelPrincipal.Parent.Location.Y);
            panelPrincipal.Anchor = AnchorStyles.None;
            panelPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

        }

        /// <summary>
        /// Compares by reference, so registering the same control again leaves the list unchanged.
        /// </summary>
        public void AgregaControlesRequeridosCnfiguracion(Control ctrl)
        {
            if (_ctrlsRequeridos.Find(x => x == ctrl) == null)
                _ctrlsRequeridos.Add(ctrl);
        }

        /// <summary>
        /// Calls ResaltaControlRequerido on every registered control without stopping at the first
        /// failure. It returns how many of them failed, and 0 when none are registered.
        /// </summary>
        public int RevisaControlesRequeridos()
        {
            int Faltantes = 0;
            foreach (Control c in _ctrlsRequeridos)
            {
                if (!ValidacionUtil.ResaltaControlRequerido(c))
                    Faltantes++;
            }
            return Faltantes;
        }
        /// <summary>
        /// Returns 1 when there is nothing to send, either because electronic invoicing is off or
        /// because its data has not changed. Otherwise it returns the service's code, which Guardar
        /// treats as 1 for success, 2 for a PIN failure, 3 for a credentials failure and anything
        /// else as a client failure.
        /// </summary>
        private int AlmacenarClienteHacienda()
        {
           int resultado = 1;

            if (FacturaELectronica.HabilitaFE && FacturaELectronica.DatosActualizados)
            {
                var envioDatosCliente = new EnvioDatosCliente();
                var frmProcesando = new FrmProcesando(StringFormsUtil._Procesando, StringFormsUtil._PorFavor);
                frmProcesando.Show();
                int resultado2 = 0;
                // With a null pin nothing is sent and the result stays 0, which Guardar handles as
                // the client-failure case.
                if (FacturaELectronica.ClienteHacienda.pin != null)
                {
                    // Task.Run(...).Result blocks the UI thread until the service answers. The
                    // processing window stays open during the wait and is closed afterwards.
                    resultado2 = Task.Run(async () =>
                    {
                        // A null start date is sent as null. Any other value is sent as
                        // yyyy-MM-dd, for example 2024-03-05.
                        return await envioDatosCliente.EnvioDatosUsuario(
                            FacturaELectronica.ClienteHacienda,
                            FacturaELectronica.FechaInicio == null ? null : FacturaELectronica.FechaInicio.Value.ToString("yyyy-MM-dd")
                            );
                    }).Result;
                }
                frmProcesando.Close();
                resultado = resultado2;
            }
            return resultado;
        }

        /// <summary>
        /// Raises the flag only for this call, so a save started with the button asks for
        /// confirmation. The flag is cleared again afterwards.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            PreguntarAlGuardar = true;
            Guardar();
            PreguntarAlGuardar = false;
        }

        /// <summary>
        /// When false, Guardar skips every confirmation dialog and saves directly. This applies to
        /// any call to the public Guardar that does not come through btnGuardar_Click.
        /// </summary>
        private bool PreguntarAlGuardar = false;

        /// <summary>
        /// Returns true when the save succeeded. In the non-special path it also returns true when
        /// the user declines the confirmation. Every failure path returns false.
        /// </summary>
        public override bool Guardar()
        {
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                // The special user cannot save until the invoicing section has been opened and has
                // passed its own required-field check.
                if (FacturaELectronica == null)
                    return false;
                if (!FacturaELectronica.ValidarCamposRequeridos(true))
                    return false;

                bool guardaryHacienda = false;

                if (PreguntarAlGuardar)
                {
                    DialogResult DrRespuesta = DialogResult.None;

                    // Compares the entered start date, formatted as yyyy-MM-dd, with the one
                    // LDocumento returns. When they differ, a different confirmation text is
                    // shown.
                    DateTime fechaInicio = FacturaELectronica.FechaInicio.Value;
                    String fechaInicioStr=fechaInicio.ToString("yyyy-MM-dd");
                    LDocumento ldocumento = new LDocumento();
                    String docFechaInicio = ldocumento.ObtenerFechaInicio();

                    if (!fechaInicioStr.Equals(docFechaInicio))
                    { 
                        DrRespuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjConfirmaConFechaInicio, FrmDialogo.ImagenDialogo.AVISO, FrmDialogo.BotonDialogo.SiNo);
                    }
                    else
                    {
                        DrRespuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjConfirma, FrmDialogo.ImagenDialogo.AVISO, FrmDialogo.BotonDialogo.SiNo);
                    }


                    guardaryHacienda = (DrRespuesta == DialogResult.Yes);
                }

                // With no question asked, the save goes ahead as if the user had answered Yes.
                guardaryHacienda = guardaryHacienda || !PreguntarAlGuardar;

                if (guardaryHacienda)
                {
                    int resHacienda = AlmacenarClienteHacienda();
                    // Only code 1 clears DatosActualizados after a successful save. In the failure
                    // codes the user is told, AsignarValoresDB(false) is called on the section,
                    // and validadoGuardado still runs.
                    switch (resHacienda)
                    {
                        case 1:
                            if (validadoGuardado())
                            {
                                FacturaELectronica.DatosActualizados = false;
                                return true;
                            }
                            return false;
                        case 2:
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confFacturaElectronicaFalloPin, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                            FacturaELectronica.AsignarValoresDB(false);
                            return validadoGuardado();
                        case 3:
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confFacturaElectronicaFalloCredenciales, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                            FacturaELectronica.AsignarValoresDB(false);
                            return validadoGuardado();
                        default:
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confFacturaElectronicaFalloCliente, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                            FacturaELectronica.AsignarValoresDB(false);
                            return validadoGuardado();
                    }
                }
                return false;

            }
            else
            {
                // Queues the new exchange rate into the shared context before the checks, so the
                // next SaveChanges writes it.
                if (_localizacion != null && _localizacion._tipoCambio != null)
                    this.conexionDB.par_tipo_cambio.Add(_localizacion._tipoCambio);

                // Unlike the special path, these checks run before any confirmation. A blocked
                // save shows an error and returns false without asking.
                if (_localizacion != null && _localizacion.monedasIguales)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confLocalMsjMonedasiguales,
                        FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }

                if (avanzadas != null && avanzadas._balanzasMalo)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjCodigosTraslapados,
                        FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }

                bool guardaryHacienda = false;

                if (PreguntarAlGuardar)
                {
                    guardaryHacienda = (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._confMsjConfirma,
                        FrmDialogo.ImagenDialogo.AVISO, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes);
                }

                guardaryHacienda = guardaryHacienda || !PreguntarAlGuardar;

                // A No answer returns true without calling SaveChanges.
                return (guardaryHacienda ? validadoGuardado() : true);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order: first each section's data, then the required controls,
        /// and only after both does it commit. Because of that order, a failing section is brought
        /// back on screen before the required-field warning would appear.
        /// </summary>
        private bool validadoGuardado()
        {
            if (!DatosCorrectos())
            {
                return false;
            }
            if (this.RevisaControlesRequeridos() > 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            try
            {
                // Commits every section's pending changes through the shared context in one call.
                this.conexionDB.SaveChanges();
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjExitoGuardar,
                    FrmDialogo.ImagenDialogo.CORRECTO, FrmDialogo.BotonDialogo.Aceptar);
                // After a successful commit, the configuration is reloaded, and the logged-in
                // user's register number and register id are read again from the context.
                Core.Configuracion.Instancia(true);
                Guid? idCaja = null;
                GestorUsuarios.UsuarioLogeado.NumeroCaja = new GestorUsuarios().ObtenerNumeroCaja(conexionDB, out idCaja);
                GestorUsuarios.UsuarioLogeado.idCajaRegistradora = idCaja;
                return true;
            }
            catch (Exception ex)
            {
                // The error dialog is shown first, and then the exception is raised again to the
                // caller.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confMsjErrorGuardar,
                    FrmDialogo.ImagenDialogo.EXCLAMACION, FrmDialogo.BotonDialogo.Aceptar);
                throw ex;
            }
        }

        /// <summary>
        /// Stops at the first recorded section that reports bad data, embeds it again and shows it
        /// so the user lands on the problem. It returns true only when every recorded section
        /// passes, which includes the case where no section was ever shown.
        /// </summary>
        private bool DatosCorrectos()
        {
            foreach (var seccion in secciones)
            {
                if (!seccion.DatosCorrectos())
                {
                    seccion.Empotrar(pnlContainer,false);
                    seccion.Show();
                    return false;
                }
            }

            return true;
        }

        private void FrmConfiguracion_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            var Contenedor = this.pnlContainer.Parent.Controls;
            var Lista = this.pnlContainer.Controls;
        }

        /// <summary>
        /// Depth-first and lazy: it yields each child before that child's own descendants.
        /// </summary>
        private IEnumerable<Control> EnumerateControlsRecursive(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in EnumerateControlsRecursive(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Aligns once the window is visible. For users other than the special user, pnlContainer
        /// starts disabled, so nothing can be edited until btnAutoriza unlocks it.
        /// </summary>
        private void FrmConfiguracion_Shown(object sender, EventArgs e)
        {
            AlinearPanelEmpotrado();
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                btnAutoriza.Visible = false;
                btnGuardar.Enabled = true;
                pnlContainer.Enabled = true;
            }
            else
            {
                pnlContainer.Enabled = false;
            }
            
        }

        /// <summary>
        /// Realigns both the main panel and the embedded section panels each time the window size
        /// changes.
        /// </summary>
        private void FrmConfiguracion_Resize(object sender, EventArgs e)
        {
            AlineaPrincipal();
            AlinearPanelEmpotrado();
        }

        /// <summary>
        /// Toggles the edit lock. When locked, it asks for an authorizing login. When unlocked, it
        /// locks again and disables Save. Either way, the required controls are checked again
        /// afterwards.
        /// </summary>
        private void btnAutoriza_Click(object sender, EventArgs e)
        {
            if (pnlContainer.Enabled == false)
            {
                ComprobarUsuario();
            }
            else
            {
                this.pnlContainer.Enabled = false;
                this.btnGuardar.Enabled = false;
                this.btnAutoriza.Image = Configuracion.Properties.Resources._09_Bloquear;
                this.btnAutoriza.Text = StringFormsUtil._genTextoBotonBloquear;
            }
            RevisaControlesRequeridos();
        }

        /// <summary>
        /// Opens the login for the configuration module. Editing is unlocked only when the dialog
        /// returns OK and Autoriza on the entered user is true.
        /// </summary>
        private void ComprobarUsuario()
        {
            FrmLogin frmLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, Modulo.CONFIGURACION, 1);
            frmLogin._tipoLogueo = FrmLogin.TipoDeLogueo.ModificarConfiguracionesAdministrativas;

            DialogResult resultado = frmLogin.ShowDialog();

            if (resultado == DialogResult.OK)
            {
                // A valid login without permission shows the admin-only warning and leaves the
                // panel locked.
                if (!frmLogin.InformacionUsuarioLogeado.Autoriza())
                {
                    MostrarAviso(StringFormsUtil._segMsjAlertModSoloAdmin);
                    return;
                }


                frmLogin.Dispose();
                pnlContainer.Enabled = true;
                this.btnGuardar.Enabled = true;
                this.btnAutoriza.Image = Configuracion.Properties.Resources._08_Desbloquear;
                this.btnAutoriza.Text = StringFormsUtil._genTextoBotonBloquear;
            }
            else if (resultado == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                // Any result other than OK or Cancel is reported as an invalid user.
                MostrarAviso("El usuario ingresado no es válido.");
            }
        }

        private void MostrarAviso(string mensaje)
        {
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                      FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.Aceptar);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets each list row to 42 pixels high.
        /// </summary>
        private void Asignartamanno() {
            lstimgSecciones.ItemHeight = 42;
        }
    }
}
