using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraEditors;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    class SeccionConfiguracion : XtraForm
    {
        public CYLERIXEntities ConexionDB { get; set; }

        public SeccionConfiguracion()
        {
        }

        public SeccionConfiguracion(CYLERIXEntities conexion)
        {
            // Only this constructor guarantees ConexionDB is set; the parameterless one leaves it
            // null.
            if (conexion == null)
            {
                throw new ArgumentException(typeof (SeccionConfiguracion).Name + " - La conexion no debe ser nula");
            }

            ConexionDB = conexion;
            // Mono's Control.Dispose(false) marks the control disposed (.NET's leaves it usable), so
            // under Mono no section could be shown afterwards.
            if (Type.GetType("Mono.Runtime") == null)
                base.Dispose(false);
        }

        public void Empotrar(Control control, bool mostrarAlEmpotrar)
        {
            control.SuspendLayout();
            // TopLevel must be false before the form is added to another control's Controls, or
            // Windows Forms throws when it is added.
            TopLevel = false;
            AutoScroll = true;
            FormBorderStyle = FormBorderStyle.None;
            // Any section already hosted in the container is removed, so only one section is shown
            // at a time.
            control.Controls.Clear();
            control.Controls.Add(this);
            if (mostrarAlEmpotrar)
                Show();
            control.ResumeLayout();
        }

        /// <summary>
        /// By default every section accepts its data; subclasses override this to report invalid
        /// input.
        /// </summary>
        public virtual bool DatosCorrectos()
        {
            return true;
        }

        private void SeccionConfiguracion_FormClosing_1(object sender, FormClosingEventArgs e)
        {
        }
    }
}
