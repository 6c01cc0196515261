/*
 * Lets the user spread a required quantity across the expiry lots of one article, using an
 * editable DevExpress grid bound to a list the caller passes in. The constructor keeps that list
 * by reference, wraps the given data context in a generic controller and loads the article record,
 * so rows added or edited here are visible to the caller afterwards. Row validation keeps lot
 * codes unique and each amount to deduct within the lot's current quantity. Accept returns OK only
 * when the amounts to deduct add up exactly to the requested quantity.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    public class FrmAsignaLoteVencimiento : XtraForm
    {
        /// <summary>
        /// Article loaded in AsignaArticulo; FirstOrDefault leaves it null when no article matches,
        /// and AgregarLote reads its art_id_idt.
        /// </summary>
        inv_articulo idArt;
        List<inv_lote_vencimiento> _Listalotes = new List<inv_lote_vencimiento>();

        /// <summary>
        /// Tipo de edicion de la vista  de LoteVencimiento
        /// </summary>
        public enum _Movimiento
        {
            Entrada,
            Salida,
            Mov,
        }

        _Movimiento _tipo; //Tipo de movimiento de inventario
        public ControladorGenerico<inv_lote_vencimiento> _ctrl;
        /// <summary>
        /// Target total: the sum of cantidadRebajar over all rows must equal this exactly before
        /// Accept closes the form.
        /// </summary>
        decimal _cantidad;
        /// <summary>
        /// Counter behind the generated "cod-N" lot codes; it starts at 0 and only increases.
        /// </summary>
        int consecutivo;
        string _codigo;
        /// <summary>
        /// Same list instance the caller supplied, edited in place by the grid and by AgregarLote.
        /// </summary>
        public List<LotesVencimiento> _LotesGrid;

        private IContainer components;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLotes;
        private BindingSource lotesVencimientoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colidArt;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreLote;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadActual;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadRebajar;
        private SimpleButton btnCancelar;
        private SimpleButton btnAceptar;
        private SimpleButton btnAgregar;

        /// <summary>
        /// Constructor de asigna lote de vencimiento
        /// </summary>
        /// <param name="idArticulo">Id del articulo modificar</param>
        /// <param name="tipo">Tipo de movimiento para adicionar o restar  a los lotes, por defecto es Entrada</param>
        public FrmAsignaLoteVencimiento(Guid idArticulo, _Movimiento tipo, CYLERIXEntities ctrl, Decimal cantidad, 
                                            List<LotesVencimiento> lotes)
        {
            InitializeComponent();
            _tipo = tipo;
            _LotesGrid = lotes;            
            // The controller's ConexionDB is the context used for the article lookup below.
            _ctrl = new ControladorGenerico<inv_lote_vencimiento>(ctrl);
            _cantidad = cantidad;
            AsignaArticulo(idArticulo);
        }

        private void AsignaArticulo(Guid idarticulo)
        {
             idArt = _ctrl.ConexionDB.inv_articulo.Where(x => x.art_id_idt == idarticulo).FirstOrDefault();
             // Binding the caller's list lets grid edits write straight into its LotesVencimiento
             // objects.
             lotesVencimientoBindingSource.DataSource = _LotesGrid;          

        }

        /// <summary>
        /// Exact comparison: for a requested 10, rows of 4 and 6 pass, while 4 and 5 or 4 and 7
        /// both fail.
        /// </summary>
        private bool CalculaTotal()
        {
            if (_LotesGrid.Sum(x => x.cantidadRebajar) != _cantidad)
            {
                return false;
            }
            return true;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (CalculaTotal())
            {
                // Setting DialogResult before Close lets a ShowDialog caller read OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {

                // On a mismatch the message is shown and the form stays open for correction.
                FrmDialogo frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._LvMsjCantidadInferior,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
        }
        private bool LoteEdita()
        {
            LotesVencimiento lote = grdViewLotes.GetFocusedRow() as LotesVencimiento;
            if (lote.idLote == Guid.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// A value of 1 unlocks code, expiry date and current quantity; any other value locks them.
        /// </summary>
        private void HabilitaFila(int activador)
        {
            if (activador == 1)
            {
                colcantidadActual.OptionsColumn.ReadOnly = false;
                colcodigo.OptionsColumn.ReadOnly = false;
                colfechaVencimiento.OptionsColumn.ReadOnly = false;
            }
            else
            {
                colcantidadActual.OptionsColumn.ReadOnly = true;
                colcodigo.OptionsColumn.ReadOnly = true;
                colfechaVencimiento.OptionsColumn.ReadOnly = true;               
            }

        }

        /// <summary>
        /// Runs whenever focus moves, so these columns are editable only while a row whose lot id
        /// equals Guid.Empty is focused.
        /// </summary>
        private void grdViewLotes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (LoteEdita())
                HabilitaFila(1);
            else
                HabilitaFila(0);

        }

        /// <summary>
        /// New rows start with 0 to deduct, so adding one never changes the total checked by
        /// CalculaTotal.
        /// </summary>
        private void AgregarLote()
        {
            AsignaConsecutivo();
            LotesVencimiento item = new LotesVencimiento
            {
                cantidadActual = 1,
                cantidadInicial =1,
                cantidadRebajar = 0,
                codigo = _codigo,
                fechaVencimiento = DateTime.Now,
                idArt = idArt.art_id_idt,
                nombreLote = "Nuevo lote"
            };
            // AsignaConsecutivo left the counter on the code just used; stepping past it makes the
            // next search start one higher.
            consecutivo++;
            _LotesGrid.Add(item);
            // Reassigning the source and refreshing makes the grid show the row added to the list.
            lotesVencimientoBindingSource.DataSource = _LotesGrid;
            grdViewLotes.RefreshData();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarLote();
        }

        /// <summary>
        /// Recursive search for a free code: with cod-0 and cod-1 already in the list and the
        /// counter at 0, it tries 0, then 1, and settles on cod-2.
        /// </summary>
        private void AsignaConsecutivo()
        {
            string sugerido = "cod-" + consecutivo.ToString();
            if (RevisaCodigoGlobal(sugerido))
            {
                consecutivo++;
                AsignaConsecutivo();
                return;
            }
            else
            {
                _codigo = sugerido;
            }


        }

        /// <summary>
        /// True when any row already has this code; each row's codigo must be non-null for the
        /// Equals call.
        /// </summary>
        private bool RevisaCodigoGlobal(string codigo)
        {
            
            if (_LotesGrid.Where(x => x.codigo.Equals(codigo)).ToList().Count() > 0)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// The row being validated is itself in the list, so a count of 1 is allowed and 2 or more
        /// marks a duplicate on the code column.
        /// </summary>
        private bool RevisaCodigoUnico(string codigo)
        {

            if (_LotesGrid.Where(x => x.codigo.Equals(codigo)).ToList().Count() <= 1)
            {
                return true;
            }
            grdViewLotes.SetColumnError(colcodigo, StringFormsUtil._LvMsjCodigoUnico);
            return false;

        }

        /// <summary>
        /// Flags the deduct column when a row would take more than the lot currently holds, e.g. 5
        /// from a lot of 3.
        /// </summary>
        private bool RevisaCantidadRebajar(LotesVencimiento lote)
        {

            if (lote.cantidadRebajar > lote.cantidadActual)
            {
                grdViewLotes.SetColumnError(colcantidadRebajar, StringFormsUtil._LvMsjCantidadRebajarError);
                return false;
            }
            return true;

        }

        private void grdViewLotes_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            LotesVencimiento item = e.Row as LotesVencimiento;
            // Short-circuit: when the code check fails, the quantity check and its column error
            // are skipped.
            if (!RevisaCodigoUnico(item.codigo) ||  !RevisaCantidadRebajar(item))
            {
                // An invalid row keeps the user on it until the error is corrected.
                e.Valid = false;
                return;
            }
            e.Valid = true;
        }

        private void grdViewLotes_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default error message box, leaving only the column
            // error indicators set during validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Disposes the component container that owns the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, binds the grid through the binding source and wires the focus,
        /// validation and button handlers. Only the deduct column starts editable, and the article
        /// id and initial quantity columns stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAsignaLoteVencimiento));
            groupControl1 = new GroupControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            grdLotes = new DevExpress.XtraGrid.GridControl();
            lotesVencimientoBindingSource = new BindingSource(components);
            grdViewLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colidArt = new DevExpress.XtraGrid.Columns.GridColumn();
            colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colnombreLote = new DevExpress.XtraGrid.Columns.GridColumn();
            colfechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            colcantidadInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            colcantidadActual = new DevExpress.XtraGrid.Columns.GridColumn();
            colcantidadRebajar = new DevExpress.XtraGrid.Columns.GridColumn();
            btnCancelar = new SimpleButton();
            btnAceptar = new SimpleButton();
            btnAgregar = new SimpleButton();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)grdLotes).BeginInit();
            ((ISupportInitialize)lotesVencimientoBindingSource).BeginInit();
            ((ISupportInitialize)grdViewLotes).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Location = new Point(25, 9);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new Size(495, 57);
            groupControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(23, 33);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(75, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Nombre articulo";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(23, 14);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(71, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Codigo articulo";
            // 
            // grdLotes
            // 
            grdLotes.DataSource = lotesVencimientoBindingSource;
            grdLotes.Location = new Point(25, 86);
            grdLotes.MainView = grdViewLotes;
            grdLotes.Name = "grdLotes";
            grdLotes.Size = new Size(495, 176);
            grdLotes.TabIndex = 1;
            grdLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewLotes });
            // 
            // lotesVencimientoBindingSource
            // 
            lotesVencimientoBindingSource.DataSource = typeof(LotesVencimiento);
            // 
            // grdViewLotes
            // 
            grdViewLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colidArt, colcodigo, colnombreLote, colfechaVencimiento, colcantidadInicial, colcantidadActual, colcantidadRebajar });
            grdViewLotes.GridControl = grdLotes;
            grdViewLotes.Name = "grdViewLotes";
            grdViewLotes.OptionsView.ShowGroupPanel = false;
            grdViewLotes.FocusedRowChanged += new FocusedRowChangedEventHandler(grdViewLotes_FocusedRowChanged);
            grdViewLotes.InvalidRowException += new InvalidRowExceptionEventHandler(grdViewLotes_InvalidRowException);
            grdViewLotes.ValidateRow += new ValidateRowEventHandler(grdViewLotes_ValidateRow);
            // 
            // colidArt
            // 
            colidArt.FieldName = "idArt";
            colidArt.Name = "colidArt";
            // 
            // colcodigo
            // 
            colcodigo.FieldName = "codigo";
            colcodigo.Name = "colcodigo";
            colcodigo.OptionsColumn.ReadOnly = true;
            colcodigo.Visible = true;
            colcodigo.VisibleIndex = 0;
            // 
            // colnombreLote
            // 
            colnombreLote.FieldName = "nombreLote";
            colnombreLote.Name = "colnombreLote";
            colnombreLote.OptionsColumn.ReadOnly = true;
            colnombreLote.Visible = true;
            colnombreLote.VisibleIndex = 1;
            // 
            // colfechaVencimiento
            // 
            colfechaVencimiento.FieldName = "fechaVencimiento";
            colfechaVencimiento.Name = "colfechaVencimiento";
            colfechaVencimiento.OptionsColumn.ReadOnly = true;
            colfechaVencimiento.Visible = true;
            colfechaVencimiento.VisibleIndex = 2;
            // 
            // colcantidadInicial
            // 
            colcantidadInicial.FieldName = "cantidadInicial";
            colcantidadInicial.Name = "colcantidadInicial";
            colcantidadInicial.OptionsColumn.ReadOnly = true;
            // 
            // colcantidadActual
            // 
            colcantidadActual.FieldName = "cantidadActual";
            colcantidadActual.Name = "colcantidadActual";
            colcantidadActual.OptionsColumn.ReadOnly = true;
            colcantidadActual.Visible = true;
            colcantidadActual.VisibleIndex = 3;
            // 
            // colcantidadRebajar
            // 
            colcantidadRebajar.FieldName = "cantidadRebajar";
            colcantidadRebajar.Name = "colcantidadRebajar";
            colcantidadRebajar.Visible = true;
            colcantidadRebajar.VisibleIndex = 4;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(276, 271);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Cancelar";
            btnCancelar.DialogResult = DialogResult.Cancel;
            // 
            // btnAceptar
            // 
            btnAceptar.Location = new Point(179, 271);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(75, 23);
            btnAceptar.TabIndex = 4;
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            // 
            // btnAgregar
            // 
            btnAgregar.Image = PuntoVentas.Common.Properties.Resources._41_NuevoRegistro;
            btnAgregar.ImageLocation = ImageLocation.MiddleCenter;
            btnAgregar.Location = new Point(522, 86);
            btnAgregar.Name = "btnAgregar";
            btnAgregar.Size = new Size(20, 20);
            btnAgregar.TabIndex = 7;
            btnAgregar.Click += new EventHandler(btnAgregar_Click);
            // 
            // FrmAsignaLoteVencimiento
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(546, 305);
            Controls.Add(btnAgregar);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            Controls.Add(grdLotes);
            Controls.Add(groupControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAsignaLoteVencimiento";
            Text = "Asigna lote de vencimiento";
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)grdLotes).EndInit();
            ((ISupportInitialize)lotesVencimientoBindingSource).EndInit();
            ((ISupportInitialize)grdViewLotes).EndInit();
            ResumeLayout(false);
        }

    }
}
