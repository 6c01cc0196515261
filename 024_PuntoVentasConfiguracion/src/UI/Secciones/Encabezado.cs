/*
 * Edits the single con_encabezado row. The constructor takes the first row from the shared
 * connection, or adds a new row with a fresh Guid, then builds a three-column table of 22 lines: 8
 * header lines, 6 receipt header lines and 8 footer lines. Each line reads its column by
 * reflection and writes every change straight back into that tracked entity. Nothing here saves,
 * so the changes stay pending in the connection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    /// <summary>
    /// Sección de encabezados, encabezados de comprobante y pies del tiquete (con_encabezado). Cada
    /// línea tiene su texto y, si lo admite, si se imprime en negrita (tipo de formato 1). Los cambios
    /// quedan en la conexión compartida y se guardan con el botón Guardar de FrmConfiguracion.
    /// </summary>
    internal class Encabezado : SeccionConfiguracion
    {
        /// <summary>
        /// Value of a format column that means bold; any other stored value shows as unchecked.
        /// </summary>
        private const short FormatoNegrita = 1;

        private static Encabezado instancia;

        private readonly con_encabezado _encabezado;

        private readonly TableLayoutPanel _tabla = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3 };

        public static Encabezado Instancia(CYLERIXEntities conexion)
        {
            instancia = new Encabezado(conexion);
            return instancia;
        }

        public Encabezado(CYLERIXEntities conexion)
            : base(conexion)
        {
            // Only the first row is edited. When there is none, the new one below is registered in
            // the context so that a later save inserts it.
            _encabezado = new ControladorGenerico<con_encabezado>(ConexionDB).GetFuenteDatos().FirstOrDefault();
            if (_encabezado == null)
            {
                _encabezado = new con_encabezado { cen_id_idt = Guid.NewGuid() };
                ConexionDB.con_encabezado.Add(_encabezado);
            }

            // The size of the other sections, so the lines fit the container and scroll in it.
            ClientSize = new System.Drawing.Size(640, 480);
            _tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            _tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 320));
            _tabla.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // Column names are built from the index: i = 3 gives cen_encabezado_3_nbr and
            // cen_tipo_formato_letra_3_cte. They must match the property names exactly, or
            // GetProperty returns null.
            for (int i = 1; i <= 8; i++)
                AgregarLinea("Encabezado " + i, "cen_encabezado_" + i + "_nbr", "cen_tipo_formato_letra_" + i + "_cte");
            for (int i = 1; i <= 6; i++)
                AgregarLinea("Encabezado comprobante " + i, "cen_encabzado_comprobante_" + i + "_dsl", null);
            for (int i = 1; i <= 8; i++)
                AgregarLinea("Pie " + i, "cen_pie_" + i + "_nbr", "cen_tipo_formato_pie_" + i + "_cte");
            // With ColumnCount 3 the table fills row by row, so every line must add exactly three
            // controls for the next line to start in the first column.
            Controls.Add(_tabla);
        }

        private void AgregarLinea(string titulo, string columnaTexto, string columnaFormato)
        {
            PropertyInfo texto = typeof(con_encabezado).GetProperty(columnaTexto);
            var edtTexto = new TextEdit { Width = 310, EditValue = texto.GetValue(_encabezado) };
            edtTexto.EditValueChanged += (s, e) => texto.SetValue(_encabezado, edtTexto.EditValue as string);
            _tabla.Controls.Add(new LabelControl { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left });
            _tabla.Controls.Add(edtTexto);

            if (columnaFormato == null)
            {
                _tabla.Controls.Add(new Label { Width = 1 });
                return;
            }
            PropertyInfo formato = typeof(con_encabezado).GetProperty(columnaFormato);
            // A null column reads as 0 and starts unchecked. Unchecking always writes 0, which
            // replaces any other stored format value.
            var chkNegrita = new CheckEdit { Text = "Negrita", Width = 80, Checked = Convert.ToInt16(formato.GetValue(_encabezado) ?? 0) == FormatoNegrita };
            chkNegrita.CheckedChanged += (s, e) => formato.SetValue(_encabezado, chkNegrita.Checked ? FormatoNegrita : (short)0);
            _tabla.Controls.Add(chkNegrita);
        }
    }
}
