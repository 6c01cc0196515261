/*
 * Asks the operator for an account type and leaves a code in AccT for the caller to read once the
 * dialog closes. The codes are "10" for Ahorros, "20" for Cheques and "30" for Crédito, and an
 * empty value means the dialog was cancelled.
 */
namespace PELNODEX.EMV.InteropEXE
{
  using Properties;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  public class FrmAccType : Form
  {
    public string AccT;
    private IContainer components;
    private GroupBox groupBox1;
    private RadioButton rbCrédito;
    private RadioButton rbCheques;
    private RadioButton rbAhorros;
    internal Button btnCancelar;
    internal Button btnAceptar;
    private PictureBox pictureBox1;

    public FrmAccType()
    {
      this.InitializeComponent();
      this.AccT = string.Empty;
    }

    private void FrmAccType_Load(object sender, EventArgs e)
    {
      // This replaces the designer's back color with the configured form color.
      BackColor = ColorTranslator.FromHtml(EXEInterop.param.formColor);
      // Checking Ahorros on load fires its handler, so AccT is "10" even if the operator accepts
      // without choosing.
      this.rbAhorros.Checked = true;
    }

    private void rbAhorros_CheckedChanged(object sender, EventArgs e)
    {
      this.AccT = "10";
    }

    private void rbCheques_CheckedChanged(object sender, EventArgs e)
    {
      this.AccT = "20";
    }

    private void rbCrédito_CheckedChanged(object sender, EventArgs e)
    {
      this.AccT = "30";
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
      // The code is cleared before closing, so the caller can tell a cancel apart from a choice.
      this.AccT = string.Empty;
      Close();
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new GroupBox();
      this.pictureBox1 = new PictureBox();
      this.rbCrédito = new RadioButton();
      this.rbCheques = new RadioButton();
      this.rbAhorros = new RadioButton();
      this.btnCancelar = new Button();
      this.btnAceptar = new Button();
      this.groupBox1.SuspendLayout();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.SuspendLayout();
      this.groupBox1.BackColor = Color.Gainsboro;
      this.groupBox1.Controls.Add((Control) this.pictureBox1);
      this.groupBox1.Controls.Add((Control) this.rbCrédito);
      this.groupBox1.Controls.Add((Control) this.rbCheques);
      this.groupBox1.Controls.Add((Control) this.rbAhorros);
      this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.groupBox1.ForeColor = Color.FromArgb(20, 49, 95);
      this.groupBox1.Location = new Point(13, 13);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(378, 99);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Tipo de Cuenta";
      this.pictureBox1.Image = (Image) Resources.baccom;
      this.pictureBox1.Location = new Point(197, 60);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(175, 32);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 30;
      this.pictureBox1.TabStop = false;
      this.rbCrédito.AutoSize = true;
      this.rbCrédito.Location = new Point(272, 37);
      this.rbCrédito.Name = "rbCrédito";
      this.rbCrédito.Size = new Size(65, 17);
      this.rbCrédito.TabIndex = 2;
      this.rbCrédito.TabStop = true;
      this.rbCrédito.Text = "Crédito";
      this.rbCrédito.UseVisualStyleBackColor = true;
      this.rbCrédito.CheckedChanged += new EventHandler(this.rbCrédito_CheckedChanged);
      this.rbCheques.AutoSize = true;
      this.rbCheques.Location = new Point(160, 37);
      this.rbCheques.Name = "rbCheques";
      this.rbCheques.Size = new Size(74, 17);
      this.rbCheques.TabIndex = 1;
      this.rbCheques.TabStop = true;
      this.rbCheques.Text = "Cheques";
      this.rbCheques.UseVisualStyleBackColor = true;
      this.rbCheques.CheckedChanged += new EventHandler(this.rbCheques_CheckedChanged);
      this.rbAhorros.AutoSize = true;
      this.rbAhorros.Location = new Point(49, 37);
      this.rbAhorros.Name = "rbAhorros";
      this.rbAhorros.Size = new Size(68, 17);
      this.rbAhorros.TabIndex = 0;
      this.rbAhorros.TabStop = true;
      this.rbAhorros.Text = "Ahorros";
      this.rbAhorros.UseVisualStyleBackColor = true;
      this.rbAhorros.CheckedChanged += new EventHandler(this.rbAhorros_CheckedChanged);
      this.btnCancelar.BackColor = Color.WhiteSmoke;
      this.btnCancelar.FlatAppearance.BorderColor = Color.DimGray;
      this.btnCancelar.FlatAppearance.MouseDownBackColor = Color.LightGray;
      this.btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightGray;
      this.btnCancelar.FlatStyle = FlatStyle.Flat;
      this.btnCancelar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnCancelar.Location = new Point(214, 118);
      this.btnCancelar.Name = "btnCancelar";
      this.btnCancelar.Size = new Size(112, 35);
      this.btnCancelar.TabIndex = 24;
      this.btnCancelar.Text = "Cancelar";
      this.btnCancelar.UseVisualStyleBackColor = false;
      this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
      this.btnAceptar.BackColor = Color.WhiteSmoke;
      this.btnAceptar.FlatAppearance.BorderColor = Color.DimGray;
      this.btnAceptar.FlatAppearance.MouseDownBackColor = Color.LightGray;
      this.btnAceptar.FlatAppearance.MouseOverBackColor = Color.LightGray;
      this.btnAceptar.FlatStyle = FlatStyle.Flat;
      this.btnAceptar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnAceptar.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnAceptar.Location = new Point(77, 118);
      this.btnAceptar.Name = "btnAceptar";
      this.btnAceptar.Size = new Size(112, 35);
      this.btnAceptar.TabIndex = 23;
      this.btnAceptar.Text = "Aceptar";
      this.btnAceptar.UseVisualStyleBackColor = false;
      this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.LightSlateGray;
      this.ClientSize = new Size(404, 165);
      this.Controls.Add((Control) this.btnCancelar);
      this.Controls.Add((Control) this.btnAceptar);
      this.Controls.Add((Control) this.groupBox1);
      this.FormBorderStyle = FormBorderStyle.None;
      this.MaximumSize = new Size(404, 165);
      this.Name = nameof (FrmAccType);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = nameof (FrmAccType);
      this.TopMost = true;
      this.Load += new EventHandler(this.FrmAccType_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
