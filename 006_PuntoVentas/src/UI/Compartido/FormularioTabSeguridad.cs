using PuntoVentas.Common.UI;

namespace PuntoVentas.UI.Compartido
{
    /// <summary>
    /// Base for tabbed forms that need a read/write permission flag and a close guard.
    /// </summary>
    public class FormularioTabSeguridad : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// While this count is above zero the form refuses to close; callers raise and lower it
        /// around pending work.
        /// </summary>
        public int _ContadorCierre;
        private bool _permiteModificarInformacion;

        public bool PermiteModificarInformacion
        {
            get { return _permiteModificarInformacion; }
            set
            {
                _permiteModificarInformacion = value;
                // Subscribers are told on every assignment, even when the value does not change.
                if (OnPermisoCambiado != null)
                {
                    OnPermisoCambiado(_permiteModificarInformacion);
                }
            }
        }

        public FrmSeguridad Seguridad { get; set; }

        public EventoPermisoCambiado OnPermisoCambiado { get; set; }

        public FormularioTabSeguridad()
        {
            InitializeComponent();
        }

        public FormularioTabSeguridad(FrmSeguridad seguridad)
        {
            InitializeComponent();
            Seguridad = seguridad;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FormularioTabSeguridad
            // 
            ClientSize = new System.Drawing.Size(561, 345);
            Name = "FormularioTabSeguridad";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormularioTabSeguridad_FormClosing);
            ResumeLayout(false);


        }

        /// <summary>
        /// Blocks any close, including one started from the tab, while the counter is positive;
        /// _PermiteCerrar is cleared so the base form also treats the close as refused. With the
        /// counter at zero, a close refused by an earlier handler (unsaved changes) stays refused.
        /// </summary>
        private void FormularioTabSeguridad_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_ContadorCierre > 0)
            {
                _PermiteCerrar = false;
                e.Cancel = true;
            }
        }
    }
}
