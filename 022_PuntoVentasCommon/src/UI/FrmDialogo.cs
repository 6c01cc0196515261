using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Dialogo de mensajes del sistema: titulo, mensaje, imagen, botones y detalle opcional.
    /// Show lo abre con ShowDialog y devuelve el DialogResult del boton pulsado.
    /// </summary>
    public class FrmDialogo : XtraForm
    {
        /// <summary>
        /// Imagen del dialogo. Los nombres son los que usan los formularios; cada uno equivale a
        /// una de las imagenes base (Informacion, Advertencia, Error, Pregunta, Exito, Seguridad, Ninguna).
        /// </summary>
        public enum ImagenDialogo
        {
            Informacion = 0, informacion = 0, Information = 0, Info = 0, Informativo = 0, INFORMACION = 0, info = 0,
            SB_INFORMACION = 0, Información = 0, information_Icon = 0, imgInfomracion = 0, Info_c = 0, INFO = 0,
            DINFORMACION = 0, I_36x36 = 0,
            Advertencia = 1, Alerta = 1, alerta = 1, Warning = 1, Exclamacion = 1, advertencia = 1, Advertencia_13 = 1,
            Exclamation = 1, ADVERTENCIA = 1, WARNING = 1, warning = 1, DADVERTENCIA = 1, ALERTA = 1, exclamacion = 1,
            EXCLAMACION = 1, Cuidado = 1, AVISO = 1, aviso = 1, I_Alerta = 1, SB_ADVERTENCIA = 1, TIPO_IMG_ALERTA = 1,
            AdvertenciaWarning = 1, Admiracion = 1, ALERTA_ICON = 1, I_36x36_A = 1,
            Error = 2, DIALOGO_ERROR = 2, ERROR = 2, DERROR = 2, error = 2, I_Error = 2, Error_48 = 2, Error_12 = 2,
            ERROR_MENSAJE = 2, error_Icon = 2, imgError = 2, SB_ERROR = 2, Stop = 2, stop_Icon = 2, Cancel = 2, Peligro = 2,
            Pregunta = 3, Interrogacion = 3, Question = 3, PREGUNTA = 3, pregunta = 3, question_Icon = 3, Pregunta_8 = 3,
            I_Pregunta = 3, question = 3, intetrogacion = 3, imgPregunta = 3, preguntar = 3, Pregunta_Exclamacion = 3,
            Exito = 4, OK = 4, Exitoso = 4, Check = 4, PALOMITA = 4, Ok = 4, Correcto = 4, Completado = 4, aceptar = 4,
            Success = 4, Satisfactorio = 4, PalomitaVerde = 4, CORRECTO = 4, BENEFICIO = 4,
            Seguridad = 5,
            Ninguna = 6, SinImagen = 6, SB_NINGUNA = 6
        }

        /// <summary>
        /// Botones del dialogo. Cada nombre equivale a uno de los juegos de botones base.
        /// </summary>
        public enum BotonDialogo
        {
            Aceptar = 0, Ok = 0, ACEPTAR = 0, BOTON_ACEPTAR = 0, btnAceptar = 0, Cerrar = 0, Boton1 = 0, btnOk = 0,
            Aceptar2 = 0, btn_Ok = 0, OK = 0, unboton = 0, B_Ok = 0, ok = 0, btnOK = 0, aceptar = 0, CerrarImg = 0,
            unBotonFlatAceptar = 0, cerrar = 0, SB_ACEPTAR = 0, Close = 0, Unlock = 0,
            AceptarCancelar = 1, ACEPTAR_CANCELAR = 1, OkCancel = 1, OKCancel = 1, aceptarCancelar = 1, OKCancelar = 1,
            B_OkCancelar = 1, Aceptar_Cancelar = 1, Cancelar = 1, Undefined = 1,
            SiNo = 2, YesNo = 2, Si_No = 2, siNo = 2, btnSiNo = 2, SiNO = 2, Si_No8 = 2, SI_NO = 2, BotonSiNo = 2,
            si_no = 2, btYesNo = 2, SIoNO = 2, SBSI_SBNO = 2, B_YesNo = 2,
            SiCancelar = 3, Yes_Cancel = 3, CANCELAR_ACEPTAR = 3,
            GuardarNoGuardar = 4,
            TiposImpresion = 5,
            AutorizarCancelar = 6,
            ReintentarCancelar = 7
        }

        private readonly PictureBox _imagen = new PictureBox { Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage, Location = new Point(12, 12) };
        private readonly Label _mensaje = new Label { AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(72, 12) };
        private readonly TextBox _detalle = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(480, 90), Visible = false };
        private readonly FlowLayoutPanel _botones = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
        private readonly ToolTip _tooltip = new ToolTip();
        private readonly string _tooltipAceptar, _tooltipCancelar;
        private Size _tamanoBoton = new Size(90, 28);
        private bool _botonPulsado;

        public FrmDialogo()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoScaleMode = AutoScaleMode.None;
            Controls.AddRange(new Control[] { _imagen, _mensaje, _detalle, _botones });
        }

        /// <summary>Tamaño de cada boton (textos largos, p. ej. los tipos de impresion).</summary>
        public FrmDialogo(Size tamanoBoton) : this()
        {
            _tamanoBoton = tamanoBoton;
        }

        /// <summary>Textos de ayuda para el boton de aceptar y el de cancelar.</summary>
        public FrmDialogo(string tooltipAceptar, string tooltipCancelar) : this()
        {
            _tooltipAceptar = tooltipAceptar;
            _tooltipCancelar = tooltipCancelar;
        }

        public DialogResult Show(string titulo, string mensaje, ImagenDialogo img = ImagenDialogo.Informacion,
                                 BotonDialogo btn = BotonDialogo.Aceptar, string detalle = null)
        {
            Text = titulo;
            _mensaje.Text = mensaje;
            // Mono's auto-sized Label cuts a text wider than its MaximumSize to one line: it gets the wrapped text's height.
            _mensaje.MinimumSize = Size.Empty;
            _mensaje.MinimumSize = new Size(0, _mensaje.GetPreferredSize(new Size(_mensaje.MaximumSize.Width, 0)).Height);
            _imagen.Image = ElegirImagen(img);
            bool conImagen = _imagen.Image != null;
            _imagen.Visible = conImagen;
            _mensaje.Left = conImagen ? 72 : 12;

            _botones.Controls.Clear();
            Button primero = null, ultimo = null;
            foreach (var b in Botones(btn))
            {
                ultimo = AgregarBoton(b.Item1, b.Item2);
                primero = primero ?? ultimo;
            }
            AcceptButton = primero;
            CancelButton = ultimo;

            int alto = Math.Max(_mensaje.PreferredSize.Height, conImagen ? 48 : 0) + 24;
            bool conDetalle = !string.IsNullOrEmpty(detalle);
            _detalle.Visible = conDetalle;
            if (conDetalle)
            {
                _detalle.Text = detalle;
                _detalle.Location = new Point(12, alto);
                alto += _detalle.Height + 12;
            }
            // El panel se mide por sus botones: su PreferredSize antes de mostrarse no los cuenta.
            int anchoBotones = 0, altoBotones = 0;
            foreach (Control b in _botones.Controls)
            {
                anchoBotones += b.Width + b.Margin.Horizontal;
                altoBotones = Math.Max(altoBotones, b.Height + b.Margin.Vertical);
            }
            _botones.Size = new Size(anchoBotones, altoBotones);
            int ancho = Math.Max(Math.Max(_mensaje.Left + _mensaje.PreferredSize.Width + 12, anchoBotones + 24), conDetalle ? 504 : 300);
            _botones.Location = new Point(ancho - anchoBotones - 12, alto);
            ClientSize = new Size(ancho, alto + altoBotones + 12);

            _botonPulsado = false;
            var resultado = ShowDialog();
            // Cerrar con la X equivale al ultimo boton (Cancelar / No / quedarse).
            return _botonPulsado ? resultado : ultimo.DialogResult;
        }

        private Button AgregarBoton(string texto, DialogResult resultado)
        {
            var boton = new SimpleButton { Text = texto, DialogResult = resultado, Size = _tamanoBoton };
            boton.Click += (s, e) => _botonPulsado = true;
            string ayuda = resultado == DialogResult.OK || resultado == DialogResult.Yes ? _tooltipAceptar : _tooltipCancelar;
            if (ayuda != null)
                _tooltip.SetToolTip(boton, ayuda);
            // FlowDirection RightToLeft: el primero queda a la derecha, se insertan al frente.
            _botones.Controls.Add(boton);
            _botones.Controls.SetChildIndex(boton, 0);
            return boton;
        }

        private static Tuple<string, DialogResult>[] Botones(BotonDialogo btn)
        {
            Func<string, DialogResult, Tuple<string, DialogResult>> b = Tuple.Create;
            switch (btn)
            {
                case BotonDialogo.AceptarCancelar: return new[] { b("Aceptar", DialogResult.OK), b("Cancelar", DialogResult.Cancel) };
                case BotonDialogo.SiNo: return new[] { b("Sí", DialogResult.Yes), b("No", DialogResult.No) };
                case BotonDialogo.SiCancelar: return new[] { b("Sí", DialogResult.Yes), b("Cancelar", DialogResult.Cancel) };
                case BotonDialogo.GuardarNoGuardar:
                    return new[] { b("Guardar", DialogResult.OK), b("No guardar", DialogResult.Cancel), b("Cancelar", DialogResult.Ignore) };
                case BotonDialogo.TiposImpresion: return new[] { b("Ticket", DialogResult.OK), b("Gráfica", DialogResult.Cancel) };
                case BotonDialogo.AutorizarCancelar: return new[] { b("Autorizar", DialogResult.OK), b("Cancelar", DialogResult.Cancel) };
                case BotonDialogo.ReintentarCancelar: return new[] { b("Reintentar", DialogResult.Retry), b("Cancelar", DialogResult.Cancel) };
                default: return new[] { b("Aceptar", DialogResult.OK) };
            }
        }

        /// <summary>
        /// Imagen de 48x48 que corresponde al tipo indicado; null para Ninguna.
        /// </summary>
        public static Bitmap ElegirImagen(ImagenDialogo imagen)
        {
            Icon icono;
            switch (imagen)
            {
                case ImagenDialogo.Ninguna: return null;
                case ImagenDialogo.Advertencia: icono = SystemIcons.Warning; break;
                case ImagenDialogo.Error: icono = SystemIcons.Error; break;
                case ImagenDialogo.Pregunta: icono = SystemIcons.Question; break;
                case ImagenDialogo.Seguridad: icono = SystemIcons.Shield; break;
                case ImagenDialogo.Exito: icono = null; break;
                default: icono = SystemIcons.Information; break;
            }
            var bmp = new Bitmap(48, 48);
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (icono != null)
                    g.DrawIcon(icono, new Rectangle(8, 8, 32, 32));
                else
                {
                    // Palomita verde.
                    g.FillEllipse(Brushes.ForestGreen, 6, 6, 36, 36);
                    using (var p = new Pen(Color.White, 5))
                        g.DrawLines(p, new[] { new Point(14, 24), new Point(21, 31), new Point(34, 17) });
                }
            }
            return bmp;
        }
    }
}
