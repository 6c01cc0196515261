/*
 * Builds a two-column form in code to edit the single con_centralizacion row through one entity
 * context owned by the form. The constructor loads the first row, or adds a new one with a fresh
 * id and frequency 5 if there is none. It then fills the editors from the row and wires each
 * editor to write straight back into that entity, so the entity always mirrors the screen. Nothing
 * reaches the database until Guardar calls SaveChanges, then calls Configuracion.Instancia(true).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Configuracion.UI
{
    /// <summary>
    /// Configuración de la centralización (con_centralizacion): la cuenta con que el servicio de
    /// centralización (007) se conecta al servidor central, el número de tienda, la frecuencia en
    /// minutos y si se restringe agregar artículos. La contraseña se guarda cifrada con PasswordHash;
    /// al cambiar la cuenta se borra el token para que el servicio inicie sesión de nuevo.
    /// </summary>
    public class FrmConfiguracionCentralizacion : FormularioUsuarioAutenticado
    {
        private readonly CYLERIXEntities conexionDB;
        private readonly con_centralizacion centralizacion;
        private readonly TableLayoutPanel pnlPrincipal = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(10) };
        private readonly CheckEdit chkCentraliza = new CheckEdit { Text = "Utiliza centralización", Width = 250 };
        private readonly TextEdit edtEmpresa = new TextEdit { Width = 250 };
        private readonly TextEdit edtUsuario = new TextEdit { Width = 250 };
        private readonly TextEdit edtPassword = new TextEdit { Width = 250 };
        private readonly SpinEdit edtNumeroTienda = new SpinEdit { Width = 100 };
        private readonly SpinEdit edtFrecuencia = new SpinEdit { Width = 100 };
        private readonly CheckEdit chkRestringe = new CheckEdit { Text = "Restringe agregar artículos", Width = 250 };
        private readonly SimpleButton btnGuardar = new SimpleButton { Text = "Guardar", Width = 100 };

        public FrmConfiguracionCentralizacion()
        {
            // Reads UsuarioLogeado.Id, so a user must be logged in before the form is built.
            conexionDB = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = Modulo.CENTRALIZACION, idPermiso = (int)TiposPermiso.MODIFICAR, idUsuario = GestorUsuarios.UsuarioLogeado.Id }, false);
            // Kept in the base form's contextos list rather than disposed here, because the entity
            // below stays tracked by this context until Guardar.
            contextos.Add(conexionDB);
            centralizacion = conexionDB.con_centralizacion.FirstOrDefault();
            if (centralizacion == null)
            {
                centralizacion = new con_centralizacion { cct_id_idt = Guid.NewGuid(), cct_frecuencia_cte = 5 };
                // Added to the context right away, so pressing Guardar without any edits still
                // inserts this row.
                conexionDB.con_centralizacion.Add(centralizacion);
            }

            Text = "Configuración de centralización";
            edtPassword.Properties.PasswordChar = '*';
            // The _boo columns are bytes: 1 shows the box as checked and any other value shows it
            // unchecked. The handlers below only ever write back 0 or 1.
            chkCentraliza.Checked = centralizacion.cct_utiliza_centralizacion_boo == 1;
            edtEmpresa.EditValue = centralizacion.cct_nombre_empresa_cre;
            edtUsuario.EditValue = centralizacion.cct_usuario_cre;
            edtPassword.EditValue = new PasswordHash().DesencriptarTexto(centralizacion.cct_password_cre);
            // Cast to decimal because SpinEdit works with decimal values. The handlers convert
            // back with Convert.ToInt16, which rounds fractions to even (2.5 becomes 2) and throws
            // OverflowException above 32767.
            edtNumeroTienda.EditValue = (decimal)centralizacion.cct_numero_tienda_cte;
            edtFrecuencia.EditValue = (decimal)centralizacion.cct_frecuencia_cte;
            chkRestringe.Checked = centralizacion.cct_restringe_agregar_articulos_boo == 1;

            AgregarFila(null, chkCentraliza);
            AgregarFila("Empresa", edtEmpresa);
            AgregarFila("Usuario", edtUsuario);
            AgregarFila("Contraseña", edtPassword);
            AgregarFila("Número de tienda", edtNumeroTienda);
            AgregarFila("Frecuencia (minutos)", edtFrecuencia);
            AgregarFila(null, chkRestringe);
            AgregarFila(null, btnGuardar);
            Controls.Add(pnlPrincipal);

            // Handlers are attached only after the editors are filled, so loading the values above
            // neither changes the entity nor clears the token.
            chkCentraliza.CheckedChanged += (s, e) => centralizacion.cct_utiliza_centralizacion_boo = (byte)(chkCentraliza.Checked ? 1 : 0);
            chkRestringe.CheckedChanged += (s, e) => centralizacion.cct_restringe_agregar_articulos_boo = (byte)(chkRestringe.Checked ? 1 : 0);
            edtEmpresa.EditValueChanged += (s, e) => centralizacion.cct_nombre_empresa_cre = edtEmpresa.Text;
            // User and password changes go through CambiarCuenta, which also clears the token;
            // changes to the company name do not.
            edtUsuario.EditValueChanged += (s, e) => CambiarCuenta(() => centralizacion.cct_usuario_cre = edtUsuario.Text);
            // Every edit stores the encrypted form of the whole current text.
            edtPassword.EditValueChanged += (s, e) => CambiarCuenta(() => centralizacion.cct_password_cre = new PasswordHash().EncriptarTexto(edtPassword.Text));
            edtNumeroTienda.EditValueChanged += (s, e) => centralizacion.cct_numero_tienda_cte = Convert.ToInt16(edtNumeroTienda.EditValue);
            edtFrecuencia.EditValueChanged += (s, e) => centralizacion.cct_frecuencia_cte = Convert.ToInt16(edtFrecuencia.EditValue);
            btnGuardar.Click += (s, e) => Guardar();
        }

        private void AgregarFila(string titulo, Control control)
        {
            // Each call adds one cell per column, so the two-column panel wraps into rows in call
            // order. A null title gets a 1 px placeholder label that keeps the control in the
            // right column.
            pnlPrincipal.Controls.Add(titulo == null ? (Control)new Label { Width = 1 } : new LabelControl { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left });
            pnlPrincipal.Controls.Add(control);
        }

        private void CambiarCuenta(Action cambio)
        {
            cambio();
            // The token is cleared after the change is applied, so the next save writes a null
            // token together with the new account data.
            centralizacion.cct_token_accesso_cre = null;
        }

        public override bool Guardar()
        {
            try
            {
                conexionDB.SaveChanges();
                // Runs only when SaveChanges succeeds, because an exception jumps straight to the
                // error dialog.
                Core.Configuracion.Instancia(true);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                return true;
            }
            catch (Exception ex)
            {
                // On failure the pending edits stay in the context, so pressing Guardar again
                // retries the same changes. The exception message is shown as detail.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar, ex.Message);
                return false;
            }
        }
    }
}
