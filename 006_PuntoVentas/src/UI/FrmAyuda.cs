/*
 * Builds a list of help documents loaded once from the database, with a support line on top and an
 * Abrir button below. Selecting a document and pressing Abrir, or double-clicking it, hands its
 * cdd_url_dsl to the operating system through Process.Start.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.UI
{
    /// <summary>
    /// Ayuda: lista los documentos de ayuda de con_direccion_documento (tutoriales, términos de
    /// uso, soporte…) y abre el elegido con el programa predeterminado; muestra además el
    /// teléfono y la página de soporte.
    /// </summary>
    public class FrmAyuda : FormularioUsuarioAutenticado
    {
        private readonly ListBoxControl lstDocumentos = new ListBoxControl { Dock = DockStyle.Fill, DisplayMember = "cdd_nombre_documento_nbr" };
        private readonly LabelControl lblSoporte = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
        private readonly SimpleButton btnAbrir = new SimpleButton { Name = "btnAbrir", Text = "Abrir", Dock = DockStyle.Bottom };

        public FrmAyuda()
        {
            Text = StringFormsUtil._genSoporteTecnico;
            Size = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            lblSoporte.Text = StringFormsUtil._genTelefonoTorleto + "   " + StringFormsUtil._genPaginaTorleto;
            // Docked controls are laid out from the last added to the first, so the label and the
            // button take their top and bottom strips before the list fills the remaining space.
            Controls.Add(lstDocumentos);
            Controls.Add(lblSoporte);
            Controls.Add(btnAbrir);
            // Loaded once and sorted by document name; documents added later appear only when the
            // form is opened again.
            lstDocumentos.DataSource = new ControladorGenerico<con_direccion_documento>().GetFuenteDatos().OrderBy(x => x.cdd_nombre_documento_nbr).ToList();
            btnAbrir.Click += (s, e) => AbrirDocumento();
            lstDocumentos.DoubleClick += (s, e) => AbrirDocumento();
        }

        private void AbrirDocumento()
        {
            var documento = lstDocumentos.SelectedItem as con_direccion_documento;
            // No selection or an empty address does nothing; exceptions from Process.Start are not
            // caught here.
            if (documento != null && !string.IsNullOrEmpty(documento.cdd_url_dsl))
            {
                Process.Start(new ProcessStartInfo(documento.cdd_url_dsl));
            }
        }
    }
}
