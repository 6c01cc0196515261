/*
 * Handles the save button of the warehouse movement form. It checks the classification, the date
 * and the article list in turn, and stops at the first failure with an information dialog. For
 * movement types other than the initial one, it handles articles with series and the user's series
 * permission, then saves without asking. For the initial type, it first asks for confirmation,
 * quoting the line count. Both paths then update the header, order the lines, create received
 * movements for annexes and await the save behind a processing window.
 */
#region

using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;

#endregion

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        #region Eventos Funcionales

        /// <summary>
        /// The handler is async void because it is an event handler. The await hands control back
        /// to the message loop while the save runs.
        /// </summary>
        private async void BtnGuardaNuevoClick(object sender, EventArgs e)
        {

            // This is called before any check, so it runs even when a check below then stops the
            // save.
            AsignaCamposRequeridos();
            // The type is converted to text, so a null or boxed empty value also matches this
            // check.
            if (string.IsNullOrEmpty(Convert.ToString(lkeClasificacion.EditValue)))
            {
                var frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjEntradasTipoMov,
                    FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // Only a null date is rejected here.
            if (dtFechaMov.EditValue == null)
            {
                var frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX,
                     StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                     FrmDialogo.ImagenDialogo.Informacion,
                     FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // An empty article list stops here, so every later step works with at least one line.
            if (listaArtMov.Count == 0)
            {
                var frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjAlertNoRegsGuardMovBod,
                    FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // Initial movements skip the series handling entirely and require an explicit Yes
            // instead.
            if (IdForm != TiposMovimiento.Inicial)
            {
                if (ArticulosManejanSeries()) //Si son artículos con series
                {
                    // A user without series permission is told that the articles use series and
                    // that the profile needs the permission, and nothing is saved.
                    if (!GestorUsuarios.UsuarioLogeado.AgregarSeries())
                    {
                        var frm = new FrmDialogo();
                        frm.Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._invMsjArtSeries + "\n" + StringFormsUtil._genMsjPerfilNecesitaPermisosSeries,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);

                        return;
                    }


                    // With the permission, this notice is shown before series are assigned. If
                    // AsignarSeries returns false, the save is abandoned.
                    var frm1 = new FrmDialogo();
                    frm1.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjArtSeries,
                        FrmDialogo.ImagenDialogo.Informacion,
                        FrmDialogo.BotonDialogo.Aceptar);
                    if (!AsignarSeries())
                    {
                        return;
                    }
                }

                // The header and line order are set before the received movements are created and
                // before the save.
                ActualizaEncabezado();
                AsignaOrdenLineas();
                if (IdForm == TiposMovimiento.Anexo)
                {
                    CreaMovimientosRecibido();
                }
                // Disabling the form keeps a second click from starting another save while the
                // await is pending. The form and the processing window are restored only after
                // GuardarMovimientos completes.
                Enabled = false;
                var frmAlmacenando = new FrmProcesando();
                frmAlmacenando.Show();

                await GuardarMovimientos();

                Enabled = true;
                frmAlmacenando.Close();
            }
            else
            {
                string dato = "";
                // Chooses the plural or singular noun. With 3 lines, the question ends in " 3 "
                // plus the plural text and "?". With 1 line, it uses the singular text.
                if (listaArtMov.Count > 1)
                {
                    dato = StringFormsUtil._invMsjMovimientos;
                }
                else
                {
                    dato = StringFormsUtil._invMsjMovimiento;
                }

                // Only a Yes answer continues. Any other result leaves the movement unsaved.
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                          String.Format(string.Concat(StringFormsUtil._invMsjPregRealizarMovBod, " {0} {1}?"), listaArtMov.Count, dato),
                                          FrmDialogo.ImagenDialogo.Pregunta,
                                          FrmDialogo.BotonDialogo.Si_No) == DialogResult.Yes)
                {
                    ActualizaEncabezado();
                    AsignaOrdenLineas();
                    if (IdForm == TiposMovimiento.Anexo)
                    {
                        CreaMovimientosRecibido();
                    }
                    Enabled = false;
                    var frmAlmacenando = new FrmProcesando();
                    frmAlmacenando.Show();
                    await GuardarMovimientos();
                    Enabled = true;
                    frmAlmacenando.Close();
                }
            }
        }
        #endregion
    }
}
