using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// UI para seleccionar un comentario.
    /// </summary>
    public partial class FrmSeleccionComentario : XtraForm
    {
        #region Propiedades

        /// <summary>
        /// Lista de comentarios.
        /// </summary>
        private List<fac_comentario> comentarios;

        /// <summary>
        /// Comentario final.
        /// </summary>
        private string comentario = "";

        /// <summary>
        /// Comentario final.
        /// </summary>
        public string Comentario
        {
            get { return comentario; }
        }

        #endregion Propiedades

        /// <summary>
        /// Constructor de la forma.
        /// </summary>
        /// <param name="conexion">Contenedor de entidades.</param>
        /// <param name="comentario">Comentario inicial.</param>
        public FrmSeleccionComentario(CYLERIXEntities conexion, string comentario)
        {
            InitializeComponent();
            CargarTextoControles();
            // Only active comments (cmt_estado_boo == 1) are loaded, once, into memory, so later
            // searches filter this list without querying the database again.
            comentarios = conexion.fac_comentario.Where(c => c.cmt_estado_boo == 1).ToList();
            bsComentarios.DataSource = comentarios;
            // This must come after the binding. Setting the data source moves the current item,
            // and the CurrentItemChanged handler would then overwrite the memo with the first
            // row's text.
            memoComentario.Text = comentario;
        }

        private void CargarTextoControles()
        {
            // Caps what the user can type into the final comment at 500 characters.
            memoComentario.Properties.MaxLength = 500;
            this.Text = StringFormsUtil._facComentariosTitulo;
            edtBusquedaComentario.Properties.NullValuePrompt = StringFormsUtil._facComentariosBuscarPorComentarioPrompt;
            grdcolId.Caption = StringFormsUtil._facComentariosColId;
            grdcolDetalle.Caption = StringFormsUtil._facComentariosColDetalle;
            btnAceptar.Text = StringFormsUtil._facComentariosAceptar;
            btnCancelar.Text = StringFormsUtil._facComentariosCancelar;
            edtBusquedaComentario.ToolTip = StringFormsUtil._facComentariosTTBuscarPorComentario;
            grdcolId.ToolTip = StringFormsUtil._facComentariosTTColId;
            grdcolDetalle.ToolTip = StringFormsUtil._facComentariosTTColDetalle;
            memoComentario.ToolTip = StringFormsUtil._facComentariosTTDetalle;
            btnAceptar.ToolTip = StringFormsUtil._facComentariosTTAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facComentariosTTCancelar;
        }

        #region Gestión de UI

        /// <summary>
        /// Evento de cada vez que se seleccione un elemento en la grilla.
        /// </summary>
        private void bsComentarios_CurrentItemChanged(object sender, EventArgs e)
        {
            fac_comentario seleccion = bsComentarios.Current as fac_comentario;

            // Current is null when the filter leaves no rows. The memo is then emptied.
            if (seleccion != null)
                memoComentario.Text = seleccion.cmt_comentario_dsc;
            else
                memoComentario.Text = string.Empty;
        }

        /// <summary>
        /// Evento de la búsqueda rápida cuando cambia el texto.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Every keystroke rebinds the grid, which resets the current item. The memo is then
            // replaced with the first match, or cleared, so manual edits are lost. The match is a
            // case-sensitive substring test, and an empty search shows every comment.
            // As a list: Mono's BindingSource resets the source's enumerator, which a query refuses.
            bsComentarios.DataSource = comentarios.Where(c => c.cmt_comentario_dsc.Contains(edtBusquedaComentario.Text)).ToList();
        }

        /// <summary>
        /// Evento del botón de aceptar.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Comentario is set only here. After Cancel or closing the window it keeps its initial
            // empty value.
            comentario = memoComentario.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Evento del botón de cancelar.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion Gestión de UI
    }
}
