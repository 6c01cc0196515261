/*
 * Checks that the names and codes of the product and its articles are unique before they are kept,
 * and holds the form's button, shown and title handlers. violacionValoresUnicos runs its checks in
 * a fixed order: article names, SKU, codes 2 and 3, product barcode, then product description. The
 * first duplicate it finds shows an error dialog, moves the user to the general tab with the
 * matching editor focused, and returns true. Two inventory settings from the configuration
 * singleton turn the name checks and the code 2/3 checks on or off. The cancel and refresh helpers
 * use controladorArticulo to reload entity state.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Configuracion.Core;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Returns true at the first uniqueness violation, after the error dialog has been shown
        /// and focus moved; returns false only when every active check passes.
        /// </summary>
        private bool violacionValoresUnicos()
        {
            // Both name checks run only when the inventory setting forbids repeated article names.
            if(!Configuracion.Core.Configuracion.Instancia(false).Inventario.PermiteRepetirNombreArticulos)
                //Buscar repetidos en el mismo producto
                foreach (var art in producto.inv_articulo.ToList())
                {
                    // The count includes art itself, so more than one match means another article
                    // of this same product has the same name. For example, two articles both named
                    // "Rojo" give a count of 2, and the first of them gets selected. The else
                    // branch then looks in ConexionDB for a row with the same name and a different
                    // id.
                    if (producto.inv_articulo.Where(a => a.art_nombre_nbr == art.art_nombre_nbr).Count() > 1)
                    {
                        // Selecting the article in lstArticulos shows the user which entry holds
                        // the duplicate before the dialog appears.
                        lstArticulos.SelectedValue = art.art_id_idt;
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorNombreRepeFichArt, this._ArticuloServicio),
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        // Switching to the general tab first makes the name editor visible, so the
                        // following Focus call can reach it.
                        tabGeneral.Select();
                        edtNombreArticulo.Focus();
                        return true;
                    }
                    //Buscar si no se repite entre lo que esta agregado en la DB 
                    else if (controladorArticulo.ConexionDB.inv_articulo.Where(a => a.art_nombre_nbr == art.art_nombre_nbr && a.art_id_idt != art.art_id_idt).Count() > 0)
                    {
                        lstArticulos.SelectedValue = art.art_id_idt;
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorNombreRepeFichArt, this._ArticuloServicio),
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        tabGeneral.Select();
                        edtNombreArticulo.Focus();
                        return true;
                    }
                }

            // SKU
            foreach (var art in producto.inv_articulo.ToList())
            {
                // SKU uniqueness is always checked, whatever the configuration says. It uses the
                // same two steps as the name check: siblings first, where a count above 1 counts
                // art itself, then database rows with another id.
                if (producto.inv_articulo.Where(a => a.art_sku_cod == art.art_sku_cod).Count() > 1)
                {
                    lstArticulos.SelectedValue = art.art_id_idt;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorCodsRepetFichArt, this._ArticuloServicio),
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    tabGeneral.Select();
                    edtSKU.Focus();
                    return true;
                }
                //Buscar si no se repite entre lo que esta agregado en la DB 
                else if (controladorArticulo.ConexionDB.inv_articulo.Where(a => a.art_sku_cod == art.art_sku_cod && a.art_id_idt != art.art_id_idt).Count() > 0)
                {
                    lstArticulos.SelectedValue = art.art_id_idt;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorCodsRepetFichArt, this._ArticuloServicio),
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    tabGeneral.Select();
                    edtSKU.Focus();
                    return true;
                }
            }

            // Codes 2 and 3 are compared only against ConexionDB rows with a different id, not
            // against sibling articles of the product.
            if(Configuracion.Core.Configuracion.Instancia(false).Inventario.NoRepiteCodigo23Articulo)
            {
                // Codigos 2 y 3
                foreach (var art in producto.inv_articulo.ToList())
                {
                    // The Trim check on the article's own code means a blank code 2 never counts
                    // as a duplicate.
                    if (controladorArticulo.ConexionDB.inv_articulo.Where(a => 
                        art.art_codigo_2_cod.Trim()!=string.Empty && a.art_codigo_2_cod == art.art_codigo_2_cod && a.art_id_idt != art.art_id_idt).Count() > 0)
                    {
                        lstArticulos.SelectedValue = art.art_id_idt;
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorCods2Repetidos,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        tabGeneral.Select();
                        edtCodigoArticulo2.Focus();
                        return true;
                    }
                    else if (controladorArticulo.ConexionDB.inv_articulo.Where(a =>
                        art.art_codigo_3_cod.Trim()!=string.Empty && a.art_codigo_2_cod == art.art_codigo_3_cod && a.art_id_idt != art.art_id_idt).Count() > 0)
                    {
                        lstArticulos.SelectedValue = art.art_id_idt;
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorCods3Repetidos,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        tabGeneral.Select();
                        edtCodigoArticulo3.Focus();
                        return true;
                    }
                }
            }

            // Producto Codigo
            if (controladorArticulo.ConexionDB.inv_producto.Where(p => p.prd_codigo_barras_cod.ToUpper() == producto.prd_codigo_barras_cod.ToUpper() &&
                p.prd_id_idt != producto.prd_id_idt).Count() > 0)
            {
                // The product barcode is compared upper-cased on both sides, so "ab1" and "AB1"
                // clash. The product's own id is excluded so that saving an existing product does
                // not match itself. No article is selected here because the value belongs to the
                // product.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorCodProdRepetFichaArt, this._ProductoServicio),
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                tabGeneral.Select();
                edtCodigoBarras.Focus();
                return true;
            }

            // Producto Descripcion
            if(!Configuracion.Core.Configuracion.Instancia(false).Inventario.PermiteRepetirNombreArticulos)
                if (controladorArticulo.ConexionDB.inv_producto.Where(p => p.prd_nombre_dsc.ToUpper() == producto.prd_nombre_dsc.ToUpper() &&
                    p.prd_id_idt != producto.prd_id_idt).Count() > 0)
                {
                    // The description is also compared without regard to case. It is checked only
                    // under the same setting that guards the article names.
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, string.Format(StringFormsUtil._invMsjErrorDescProdRepetFichaArt, this._ProductoServicio),
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    tabGeneral.Select();
                    edtNombreProducto.Focus();
                    return true;
                }

            // Reached only when no active check found a duplicate.
            return false;
        }

        #region Botones 

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling goes through AtajoCancelar, the same routine as the cancel shortcut.
            AtajoCancelar();
        }

        /// <summary>
        /// Reverts the edits: reloads the product through RefrescarEntidad, then removes the
        /// entities that the controller tracks as added.
        /// </summary>
        private void CancelarCambios()
        {
            controladorArticulo.RefrescarEntidad(producto);
            controladorArticulo.EliminaEntidadesAgregadas();
        }

        private void RefrescarArticulos()
        {
            // Each article of the product is reloaded one at a time, since refreshing the product
            // is not assumed to cover its articles.
            foreach (var art in producto.inv_articulo)
            {
                controladorArticulo.RefrescarEntidad(art);
            }
        }

        private void FrmFichaArticulo_Shown(object sender, EventArgs e)
        {
            // With no article passed in, a blank one is added so that the form always opens with
            // at least one article to edit.
            if (articulo == null)
                agregarArticulo(new inv_articulo());

            // idArticulo decides which article is shown first; the lotes and parameters editors
            // are adjusted after that selection.
            lstArticulos.SelectedValue = idArticulo;
            edtNombreProducto.Focus();
            PermiteEditarLotes();
            OcultarParametros();
        }

        private void cambiarNombreFormulario()
        {
            // The title is updated only while an article is loaded. It combines the product name
            // with the article name, using the service format when _ModoServicio is set.
            if (articulo != null)
            {
                if (_ModoServicio)
                    Text = string.Format(StringFormsUtil._invTitFormFichSer, edtNombreProducto.Text, articulo.art_nombre_nbr);
                else
                    Text = string.Format(StringFormsUtil._invTitFormFichArt, edtNombreProducto.Text, articulo.art_nombre_nbr);
            }
        }

        private void memDescripcionArticulo_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to this editor rebuilds the window title from the current product and
            // article names.
            cambiarNombreFormulario();
        }

        private void btnCerrarForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
