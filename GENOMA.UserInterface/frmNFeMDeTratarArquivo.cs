/*
 * Dialog shown after a file is saved, offering three actions on the path passed to the
 * constructor: open it through the shell, generate a DANFE from it and open that, or flag it for
 * registration and close. After the form closes, callers read cancelado and registrar, which only
 * the register choice changes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Brivilia.GenomaNFe.NFeXml.Implementacao;

namespace GENOMA.UserInterface;

public class frmNFeMDeTratarArquivo : Form
{
  private DevExpress.XtraEditors.PanelControl panelControl1;
  private DevExpress.XtraTab.XtraTabControl tabPrincipal;
  private DevExpress.XtraTab.XtraTabPage tpPrincipal;
  private Label lblInfo;
  private zFerramentas.zBotao zBotao1;
  private System.Windows.Forms.Panel panel1;
  private DevExpress.XtraEditors.SimpleButton btSair;
  private DevExpress.XtraEditors.SimpleButton btOk;
  private Label label1;
  private RadioButton rbRegistrar;
  private RadioButton rbImprimir;
  private RadioButton rbAbrir;
  /// <summary>
  /// Stays true unless the register option is confirmed with OK. Closing with Sair or the window
  /// leaves it true.
  /// </summary>
  public bool cancelado = true;
  public bool registrar = false;
  private string _arquivo = string.Empty;
  private System.ComponentModel.IContainer components = null;

  public frmNFeMDeTratarArquivo(string pathArquivo)
  {
    InitializeComponent();
    _arquivo = pathArquivo;
    // The label's designer text holds a {0} placeholder that receives the file path.
    lblInfo.Text = string.Format(lblInfo.Text, _arquivo);
  }

  private void btSair_Click(object sender, EventArgs e) => Close();

  /// <summary>
  /// The open and print branches return without closing, so the dialog stays up for another choice.
  /// </summary>
  private void btOk_Click(object sender, EventArgs e)
  {
    if(rbAbrir.Checked)
    {
      Process process = new Process();
      process.StartInfo = new ProcessStartInfo(_arquivo) { UseShellExecute = true };
      process.Start();
      return;
    }
    if(rbImprimir.Checked)
    {
      NFeXml nfeXml = new NFeXml(Modelos.Util.EmitentePadrao);
      string dANFE = nfeXml.GerarDANFE(_arquivo, null);
      // The DANFE is opened only if GerarDANFE returned a path that exists on disk.
      if(System.IO.File.Exists(dANFE))
      {
        Process process = new Process();
        process.StartInfo = new ProcessStartInfo(dANFE) { UseShellExecute = true };
        process.Start();
      }
      return;
    }
    // Reached only when neither open nor print is checked, which means register is selected.
    registrar = true;
    cancelado = false;
    Close();
  }

  protected override void Dispose(bool disposing)
  {
    if(disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeMDeTratarArquivo));
    panelControl1 = new DevExpress.XtraEditors.PanelControl();
    tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
    tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
    rbRegistrar = new RadioButton();
    rbImprimir = new RadioButton();
    rbAbrir = new RadioButton();
    lblInfo = new Label();
    zBotao1 = new zFerramentas.zBotao();
    panel1 = new System.Windows.Forms.Panel();
    btSair = new DevExpress.XtraEditors.SimpleButton();
    btOk = new DevExpress.XtraEditors.SimpleButton();
    label1 = new Label();
    ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
    panelControl1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)tabPrincipal).BeginInit();
    tabPrincipal.SuspendLayout();
    tpPrincipal.SuspendLayout();
    panel1.SuspendLayout();
    SuspendLayout();
    panelControl1.Controls.Add(tabPrincipal);
    panelControl1.Controls.Add(panel1);
    panelControl1.Dock = DockStyle.Fill;
    panelControl1.Location = new System.Drawing.Point(0, 42);
    panelControl1.Name = "panelControl1";
    panelControl1.Padding = new Padding(3, 3, 0, 0);
    panelControl1.Size = new System.Drawing.Size(435, 240);
    panelControl1.TabIndex = 8;
    tabPrincipal.Dock = DockStyle.Fill;
    tabPrincipal.Location = new System.Drawing.Point(5, 5);
    tabPrincipal.Name = "tabPrincipal";
    tabPrincipal.SelectedTabPage = tpPrincipal;
    tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
    tabPrincipal.Size = new System.Drawing.Size(428, 191);
    tabPrincipal.TabIndex = 603;
    tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpPrincipal });
    tpPrincipal.Controls.Add(rbRegistrar);
    tpPrincipal.Controls.Add(rbImprimir);
    tpPrincipal.Controls.Add(rbAbrir);
    tpPrincipal.Controls.Add(lblInfo);
    tpPrincipal.Controls.Add(zBotao1);
    tpPrincipal.Name = "tpPrincipal";
    tpPrincipal.Size = new System.Drawing.Size(422, 185);
    rbRegistrar.AutoSize = true;
    rbRegistrar.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    rbRegistrar.Location = new System.Drawing.Point(69, 142);
    rbRegistrar.Name = "rbRegistrar";
    rbRegistrar.Size = new System.Drawing.Size(185, 21);
    rbRegistrar.TabIndex = 2;
    rbRegistrar.Text = "Registrar a entrada da NFe";
    rbRegistrar.UseVisualStyleBackColor = true;
    rbImprimir.AutoSize = true;
    rbImprimir.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    rbImprimir.Location = new System.Drawing.Point(69, 119);
    rbImprimir.Name = "rbImprimir";
    rbImprimir.Size = new System.Drawing.Size(199, 21);
    rbImprimir.TabIndex = 1;
    rbImprimir.Text = "Imprimir o DANFE do arquivo";
    rbImprimir.UseVisualStyleBackColor = true;
    rbAbrir.AutoSize = true;
    rbAbrir.Checked = true;
    rbAbrir.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    rbAbrir.Location = new System.Drawing.Point(69, 96);
    rbAbrir.Name = "rbAbrir";
    rbAbrir.Size = new System.Drawing.Size(249, 21);
    rbAbrir.TabIndex = 0;
    rbAbrir.TabStop = true;
    rbAbrir.Text = "Abrir a pasta onde o arquivo foi salvo";
    rbAbrir.UseVisualStyleBackColor = true;
    lblInfo.AutoSize = true;
    lblInfo.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    lblInfo.ForeColor = System.Drawing.Color.DimGray;
    lblInfo.Location = new System.Drawing.Point(56, 18);
    lblInfo.Margin = new Padding(3);
    lblInfo.Name = "lblInfo";
    lblInfo.Size = new System.Drawing.Size(294, 68);
    lblInfo.TabIndex = 617;
    lblInfo.Text = "Arquivo salvo com sucesso no seguinte caminho:\r\n{0}\r\n\r\nO que deseja fazer com o arquivo recebido?";
    zBotao1.BackColor = System.Drawing.Color.Transparent;
    zBotao1.BackgroundImageLayout = ImageLayout.Stretch;
    zBotao1.Cursor = Cursors.Default;
    zBotao1.FlatAppearance.BorderSize = 0;
    zBotao1.FlatStyle = FlatStyle.Flat;
    zBotao1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    zBotao1.ForeColor = System.Drawing.Color.Navy;
    zBotao1.Image = Properties.Resources.VerOk;
    zBotao1.ImagemClique = null;
    zBotao1.ImagemFundo = null;
    zBotao1.ImagemInativo = null;
    zBotao1.ImagemMouse = (System.Drawing.Bitmap)resources.GetObject("zBotao1.ImagemMouse");
    zBotao1.Location = new System.Drawing.Point(18, 18);
    zBotao1.Margin = new Padding(0, 3, 3, 3);
    zBotao1.Name = "zBotao1";
    zBotao1.Size = new System.Drawing.Size(32, 32);
    zBotao1.TabIndex = 616;
    zBotao1.UseVisualStyleBackColor = false;
    panel1.Controls.Add(btSair);
    panel1.Controls.Add(btOk);
    panel1.Dock = DockStyle.Bottom;
    panel1.Location = new System.Drawing.Point(5, 196);
    panel1.Name = "panel1";
    panel1.Size = new System.Drawing.Size(428, 42);
    panel1.TabIndex = 600;
    btSair.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btSair.Location = new System.Drawing.Point(343, 9);
    btSair.Name = "btSair";
    btSair.Size = new System.Drawing.Size(75, 23);
    btSair.TabIndex = 601;
    btSair.Text = "&Sair";
    btSair.Click += btSair_Click;
    btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btOk.Location = new System.Drawing.Point(262, 9);
    btOk.Name = "btOk";
    btOk.Size = new System.Drawing.Size(75, 23);
    btOk.TabIndex = 600;
    btOk.Text = "&OK";
    btOk.Click += btOk_Click;
    label1.BackColor = System.Drawing.Color.White;
    label1.Dock = DockStyle.Top;
    label1.Font = new System.Drawing.Font("Calibri", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
    label1.Location = new System.Drawing.Point(0, 0);
    label1.Name = "label1";
    label1.Size = new System.Drawing.Size(435, 42);
    label1.TabIndex = 7;
    label1.Text = "Download Concluído";
    label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new System.Drawing.Size(435, 282);
    Controls.Add(panelControl1);
    Controls.Add(label1);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    HelpButton = true;
    Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "frmNFeMDeTratarArquivo";
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.CenterScreen;
    Text = "Download Concluído";
    ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
    panelControl1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)tabPrincipal).EndInit();
    tabPrincipal.ResumeLayout(false);
    tpPrincipal.ResumeLayout(false);
    tpPrincipal.PerformLayout();
    panel1.ResumeLayout(false);
    ResumeLayout(false);
  }
}
