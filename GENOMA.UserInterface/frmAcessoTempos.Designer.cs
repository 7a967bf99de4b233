using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmAcessoTempos : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcessoTempos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTempo = new DevExpress.XtraTab.XtraTabControl();
            this.tpDados = new DevExpress.XtraTab.XtraTabPage();
            this.pnGeral = new System.Windows.Forms.Panel();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.pnSabado = new zFerramentas.zPainel();
            this.txtFimIntervalo7 = new zFerramentas.zCaixaHoras();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo7 = new zFerramentas.zCaixaHoras();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo7 = new System.Windows.Forms.CheckBox();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral7 = new zFerramentas.zCaixaHoras();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral7 = new zFerramentas.zCaixaHoras();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo7 = new System.Windows.Forms.RadioButton();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar7 = new System.Windows.Forms.RadioButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir7 = new System.Windows.Forms.RadioButton();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.lbl7 = new System.Windows.Forms.Label();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.pnSexta = new zFerramentas.zPainel();
            this.txtFimIntervalo6 = new zFerramentas.zCaixaHoras();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo6 = new zFerramentas.zCaixaHoras();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo6 = new System.Windows.Forms.CheckBox();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral6 = new zFerramentas.zCaixaHoras();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral6 = new zFerramentas.zCaixaHoras();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo6 = new System.Windows.Forms.RadioButton();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar6 = new System.Windows.Forms.RadioButton();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir6 = new System.Windows.Forms.RadioButton();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.lbl6 = new System.Windows.Forms.Label();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.pnQuinta = new zFerramentas.zPainel();
            this.txtFimIntervalo5 = new zFerramentas.zCaixaHoras();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo5 = new zFerramentas.zCaixaHoras();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo5 = new System.Windows.Forms.CheckBox();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral5 = new zFerramentas.zCaixaHoras();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral5 = new zFerramentas.zCaixaHoras();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo5 = new System.Windows.Forms.RadioButton();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar5 = new System.Windows.Forms.RadioButton();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir5 = new System.Windows.Forms.RadioButton();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.lbl5 = new System.Windows.Forms.Label();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.pnQuarta = new zFerramentas.zPainel();
            this.txtFimIntervalo4 = new zFerramentas.zCaixaHoras();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo4 = new zFerramentas.zCaixaHoras();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo4 = new System.Windows.Forms.CheckBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral4 = new zFerramentas.zCaixaHoras();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral4 = new zFerramentas.zCaixaHoras();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo4 = new System.Windows.Forms.RadioButton();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar4 = new System.Windows.Forms.RadioButton();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir4 = new System.Windows.Forms.RadioButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lbl4 = new System.Windows.Forms.Label();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.pnTerca = new zFerramentas.zPainel();
            this.txtFimIntervalo3 = new zFerramentas.zCaixaHoras();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo3 = new zFerramentas.zCaixaHoras();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo3 = new System.Windows.Forms.CheckBox();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral3 = new zFerramentas.zCaixaHoras();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral3 = new zFerramentas.zCaixaHoras();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo3 = new System.Windows.Forms.RadioButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar3 = new System.Windows.Forms.RadioButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir3 = new System.Windows.Forms.RadioButton();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lbl3 = new System.Windows.Forms.Label();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.pnSegunda = new zFerramentas.zPainel();
            this.txtFimIntervalo2 = new zFerramentas.zCaixaHoras();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo2 = new zFerramentas.zCaixaHoras();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo2 = new System.Windows.Forms.CheckBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral2 = new zFerramentas.zCaixaHoras();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral2 = new zFerramentas.zCaixaHoras();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo2 = new System.Windows.Forms.RadioButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar2 = new System.Windows.Forms.RadioButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir2 = new System.Windows.Forms.RadioButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lbl2 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnDomingo = new zFerramentas.zPainel();
            this.txtFimIntervalo1 = new zFerramentas.zCaixaHoras();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioIntervalo1 = new zFerramentas.zCaixaHoras();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntervalo1 = new System.Windows.Forms.CheckBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtFimGeral1 = new zFerramentas.zCaixaHoras();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtInicioGeral1 = new zFerramentas.zCaixaHoras();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.optPeriodo1 = new System.Windows.Forms.RadioButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.optLiberar1 = new System.Windows.Forms.RadioButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.optImpedir1 = new System.Windows.Forms.RadioButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.zPainel8 = new zFerramentas.zPainel();
            this.label13 = new System.Windows.Forms.Label();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new System.Windows.Forms.Label();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new System.Windows.Forms.Label();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new System.Windows.Forms.Label();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new System.Windows.Forms.Label();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new System.Windows.Forms.Label();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTempo)).BeginInit();
            this.tabTempo.SuspendLayout();
            this.tpDados.SuspendLayout();
            this.pnGeral.SuspendLayout();
            this.pnSabado.SuspendLayout();
            this.pnSexta.SuspendLayout();
            this.pnQuinta.SuspendLayout();
            this.pnQuarta.SuspendLayout();
            this.pnTerca.SuspendLayout();
            this.pnSegunda.SuspendLayout();
            this.pnDomingo.SuspendLayout();
            this.zPainel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTempo);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(713, 422);
            this.panelControl1.TabIndex = 14;
            // 
            // tabTempo
            // 
            this.tabTempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTempo.Location = new System.Drawing.Point(5, 5);
            this.tabTempo.Name = "tabTempo";
            this.tabTempo.SelectedTabPage = this.tpDados;
            this.tabTempo.Size = new System.Drawing.Size(706, 373);
            this.tabTempo.TabIndex = 603;
            this.tabTempo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDados});
            // 
            // tpDados
            // 
            this.tpDados.Controls.Add(this.pnGeral);
            this.tpDados.Name = "tpDados";
            this.tpDados.Padding = new System.Windows.Forms.Padding(21);
            this.tpDados.Size = new System.Drawing.Size(700, 347);
            this.tpDados.Text = "Informações para controle de tempo de uso";
            // 
            // pnGeral
            // 
            this.pnGeral.Controls.Add(this.labelControl38);
            this.pnGeral.Controls.Add(this.pnSabado);
            this.pnGeral.Controls.Add(this.labelControl47);
            this.pnGeral.Controls.Add(this.pnSexta);
            this.pnGeral.Controls.Add(this.labelControl56);
            this.pnGeral.Controls.Add(this.pnQuinta);
            this.pnGeral.Controls.Add(this.labelControl29);
            this.pnGeral.Controls.Add(this.pnQuarta);
            this.pnGeral.Controls.Add(this.labelControl20);
            this.pnGeral.Controls.Add(this.pnTerca);
            this.pnGeral.Controls.Add(this.labelControl11);
            this.pnGeral.Controls.Add(this.pnSegunda);
            this.pnGeral.Controls.Add(this.labelControl2);
            this.pnGeral.Controls.Add(this.pnDomingo);
            this.pnGeral.Controls.Add(this.labelControl1);
            this.pnGeral.Controls.Add(this.zPainel8);
            this.pnGeral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGeral.Location = new System.Drawing.Point(21, 21);
            this.pnGeral.Name = "pnGeral";
            this.pnGeral.Size = new System.Drawing.Size(658, 310);
            this.pnGeral.TabIndex = 0;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl38.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl38.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl38.LineVisible = true;
            this.labelControl38.Location = new System.Drawing.Point(0, 302);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(658, 5);
            this.labelControl38.TabIndex = 0;
            // 
            // pnSabado
            // 
            this.pnSabado.Controls.Add(this.txtFimIntervalo7);
            this.pnSabado.Controls.Add(this.labelControl39);
            this.pnSabado.Controls.Add(this.txtInicioIntervalo7);
            this.pnSabado.Controls.Add(this.labelControl40);
            this.pnSabado.Controls.Add(this.chkIntervalo7);
            this.pnSabado.Controls.Add(this.labelControl41);
            this.pnSabado.Controls.Add(this.txtFimGeral7);
            this.pnSabado.Controls.Add(this.labelControl42);
            this.pnSabado.Controls.Add(this.txtInicioGeral7);
            this.pnSabado.Controls.Add(this.labelControl43);
            this.pnSabado.Controls.Add(this.optPeriodo7);
            this.pnSabado.Controls.Add(this.labelControl44);
            this.pnSabado.Controls.Add(this.optLiberar7);
            this.pnSabado.Controls.Add(this.labelControl45);
            this.pnSabado.Controls.Add(this.optImpedir7);
            this.pnSabado.Controls.Add(this.labelControl46);
            this.pnSabado.Controls.Add(this.lbl7);
            this.pnSabado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSabado.Location = new System.Drawing.Point(0, 271);
            this.pnSabado.Name = "pnSabado";
            this.pnSabado.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnSabado.Size = new System.Drawing.Size(658, 31);
            this.pnSabado.TabIndex = 41;
            this.pnSabado.Tag = "7";
            this.pnSabado.TextPanel = null;
            // 
            // txtFimIntervalo7
            // 
            this.txtFimIntervalo7.AceitarEditar = true;
            this.txtFimIntervalo7.AceitarVazio = false;
            this.txtFimIntervalo7.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo7.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo7.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo7.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo7.Enabled = false;
            this.txtFimIntervalo7.EnterToTab = true;
            this.txtFimIntervalo7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo7.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo7.MostrarSegundos = false;
            this.txtFimIntervalo7.Name = "txtFimIntervalo7";
            this.txtFimIntervalo7.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo7.TabIndex = 48;
            this.txtFimIntervalo7.Tag = "7";
            this.txtFimIntervalo7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl39.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl39.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl39.LineVisible = true;
            this.labelControl39.Location = new System.Drawing.Point(593, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(5, 23);
            this.labelControl39.TabIndex = 51;
            // 
            // txtInicioIntervalo7
            // 
            this.txtInicioIntervalo7.AceitarEditar = true;
            this.txtInicioIntervalo7.AceitarVazio = false;
            this.txtInicioIntervalo7.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo7.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo7.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo7.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo7.Enabled = false;
            this.txtInicioIntervalo7.EnterToTab = true;
            this.txtInicioIntervalo7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo7.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo7.MostrarSegundos = false;
            this.txtInicioIntervalo7.Name = "txtInicioIntervalo7";
            this.txtInicioIntervalo7.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo7.TabIndex = 47;
            this.txtInicioIntervalo7.Tag = "7";
            this.txtInicioIntervalo7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl40.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl40.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl40.LineVisible = true;
            this.labelControl40.Location = new System.Drawing.Point(532, 4);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(5, 23);
            this.labelControl40.TabIndex = 50;
            // 
            // chkIntervalo7
            // 
            this.chkIntervalo7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo7.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo7.Enabled = false;
            this.chkIntervalo7.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo7.Name = "chkIntervalo7";
            this.chkIntervalo7.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo7.TabIndex = 46;
            this.chkIntervalo7.Tag = "7";
            this.chkIntervalo7.UseVisualStyleBackColor = true;
            this.chkIntervalo7.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl41.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl41.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl41.LineVisible = true;
            this.labelControl41.Location = new System.Drawing.Point(457, 4);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(5, 23);
            this.labelControl41.TabIndex = 48;
            // 
            // txtFimGeral7
            // 
            this.txtFimGeral7.AceitarEditar = true;
            this.txtFimGeral7.AceitarVazio = false;
            this.txtFimGeral7.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral7.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral7.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral7.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral7.Enabled = false;
            this.txtFimGeral7.EnterToTab = true;
            this.txtFimGeral7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral7.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral7.MostrarSegundos = false;
            this.txtFimGeral7.Name = "txtFimGeral7";
            this.txtFimGeral7.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral7.TabIndex = 45;
            this.txtFimGeral7.Tag = "7";
            this.txtFimGeral7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl42.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl42.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl42.LineVisible = true;
            this.labelControl42.Location = new System.Drawing.Point(396, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(5, 23);
            this.labelControl42.TabIndex = 46;
            // 
            // txtInicioGeral7
            // 
            this.txtInicioGeral7.AceitarEditar = true;
            this.txtInicioGeral7.AceitarVazio = false;
            this.txtInicioGeral7.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral7.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral7.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral7.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral7.Enabled = false;
            this.txtInicioGeral7.EnterToTab = true;
            this.txtInicioGeral7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral7.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral7.MostrarSegundos = false;
            this.txtInicioGeral7.Name = "txtInicioGeral7";
            this.txtInicioGeral7.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral7.TabIndex = 44;
            this.txtInicioGeral7.Tag = "7";
            this.txtInicioGeral7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl43.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl43.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl43.LineVisible = true;
            this.labelControl43.Location = new System.Drawing.Point(335, 4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(5, 23);
            this.labelControl43.TabIndex = 45;
            // 
            // optPeriodo7
            // 
            this.optPeriodo7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo7.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo7.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo7.Name = "optPeriodo7";
            this.optPeriodo7.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo7.TabIndex = 43;
            this.optPeriodo7.Tag = "7";
            this.optPeriodo7.UseVisualStyleBackColor = true;
            this.optPeriodo7.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl44.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl44.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl44.LineVisible = true;
            this.labelControl44.Location = new System.Drawing.Point(260, 4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(5, 23);
            this.labelControl44.TabIndex = 44;
            // 
            // optLiberar7
            // 
            this.optLiberar7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar7.Checked = true;
            this.optLiberar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar7.Location = new System.Drawing.Point(190, 4);
            this.optLiberar7.Name = "optLiberar7";
            this.optLiberar7.Size = new System.Drawing.Size(70, 23);
            this.optLiberar7.TabIndex = 42;
            this.optLiberar7.TabStop = true;
            this.optLiberar7.Tag = "7";
            this.optLiberar7.UseVisualStyleBackColor = true;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl45.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl45.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl45.LineVisible = true;
            this.labelControl45.Location = new System.Drawing.Point(185, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(5, 23);
            this.labelControl45.TabIndex = 42;
            // 
            // optImpedir7
            // 
            this.optImpedir7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir7.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir7.Location = new System.Drawing.Point(115, 4);
            this.optImpedir7.Name = "optImpedir7";
            this.optImpedir7.Size = new System.Drawing.Size(70, 23);
            this.optImpedir7.TabIndex = 41;
            this.optImpedir7.Tag = "7";
            this.optImpedir7.UseVisualStyleBackColor = true;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl46.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl46.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl46.LineVisible = true;
            this.labelControl46.Location = new System.Drawing.Point(110, 4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(5, 23);
            this.labelControl46.TabIndex = 40;
            // 
            // lbl7
            // 
            this.lbl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7.Location = new System.Drawing.Point(0, 4);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(110, 23);
            this.lbl7.TabIndex = 0;
            this.lbl7.Text = "Sábado:";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl47.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl47.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl47.LineVisible = true;
            this.labelControl47.Location = new System.Drawing.Point(0, 266);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(658, 5);
            this.labelControl47.TabIndex = 0;
            // 
            // pnSexta
            // 
            this.pnSexta.Controls.Add(this.txtFimIntervalo6);
            this.pnSexta.Controls.Add(this.labelControl48);
            this.pnSexta.Controls.Add(this.txtInicioIntervalo6);
            this.pnSexta.Controls.Add(this.labelControl49);
            this.pnSexta.Controls.Add(this.chkIntervalo6);
            this.pnSexta.Controls.Add(this.labelControl50);
            this.pnSexta.Controls.Add(this.txtFimGeral6);
            this.pnSexta.Controls.Add(this.labelControl51);
            this.pnSexta.Controls.Add(this.txtInicioGeral6);
            this.pnSexta.Controls.Add(this.labelControl52);
            this.pnSexta.Controls.Add(this.optPeriodo6);
            this.pnSexta.Controls.Add(this.labelControl53);
            this.pnSexta.Controls.Add(this.optLiberar6);
            this.pnSexta.Controls.Add(this.labelControl54);
            this.pnSexta.Controls.Add(this.optImpedir6);
            this.pnSexta.Controls.Add(this.labelControl55);
            this.pnSexta.Controls.Add(this.lbl6);
            this.pnSexta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSexta.Location = new System.Drawing.Point(0, 235);
            this.pnSexta.Name = "pnSexta";
            this.pnSexta.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnSexta.Size = new System.Drawing.Size(658, 31);
            this.pnSexta.TabIndex = 33;
            this.pnSexta.Tag = "6";
            this.pnSexta.TextPanel = null;
            // 
            // txtFimIntervalo6
            // 
            this.txtFimIntervalo6.AceitarEditar = true;
            this.txtFimIntervalo6.AceitarVazio = false;
            this.txtFimIntervalo6.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo6.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo6.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo6.Enabled = false;
            this.txtFimIntervalo6.EnterToTab = true;
            this.txtFimIntervalo6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo6.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo6.MostrarSegundos = false;
            this.txtFimIntervalo6.Name = "txtFimIntervalo6";
            this.txtFimIntervalo6.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo6.TabIndex = 40;
            this.txtFimIntervalo6.Tag = "6";
            this.txtFimIntervalo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl48.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl48.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl48.LineVisible = true;
            this.labelControl48.Location = new System.Drawing.Point(593, 4);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(5, 23);
            this.labelControl48.TabIndex = 51;
            // 
            // txtInicioIntervalo6
            // 
            this.txtInicioIntervalo6.AceitarEditar = true;
            this.txtInicioIntervalo6.AceitarVazio = false;
            this.txtInicioIntervalo6.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo6.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo6.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo6.Enabled = false;
            this.txtInicioIntervalo6.EnterToTab = true;
            this.txtInicioIntervalo6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo6.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo6.MostrarSegundos = false;
            this.txtInicioIntervalo6.Name = "txtInicioIntervalo6";
            this.txtInicioIntervalo6.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo6.TabIndex = 39;
            this.txtInicioIntervalo6.Tag = "6";
            this.txtInicioIntervalo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl49.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl49.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl49.LineVisible = true;
            this.labelControl49.Location = new System.Drawing.Point(532, 4);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(5, 23);
            this.labelControl49.TabIndex = 50;
            // 
            // chkIntervalo6
            // 
            this.chkIntervalo6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo6.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo6.Enabled = false;
            this.chkIntervalo6.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo6.Name = "chkIntervalo6";
            this.chkIntervalo6.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo6.TabIndex = 38;
            this.chkIntervalo6.Tag = "6";
            this.chkIntervalo6.UseVisualStyleBackColor = true;
            this.chkIntervalo6.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl50.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl50.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl50.LineVisible = true;
            this.labelControl50.Location = new System.Drawing.Point(457, 4);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(5, 23);
            this.labelControl50.TabIndex = 48;
            // 
            // txtFimGeral6
            // 
            this.txtFimGeral6.AceitarEditar = true;
            this.txtFimGeral6.AceitarVazio = false;
            this.txtFimGeral6.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral6.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral6.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral6.Enabled = false;
            this.txtFimGeral6.EnterToTab = true;
            this.txtFimGeral6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral6.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral6.MostrarSegundos = false;
            this.txtFimGeral6.Name = "txtFimGeral6";
            this.txtFimGeral6.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral6.TabIndex = 37;
            this.txtFimGeral6.Tag = "6";
            this.txtFimGeral6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl51.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl51.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl51.LineVisible = true;
            this.labelControl51.Location = new System.Drawing.Point(396, 4);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(5, 23);
            this.labelControl51.TabIndex = 46;
            // 
            // txtInicioGeral6
            // 
            this.txtInicioGeral6.AceitarEditar = true;
            this.txtInicioGeral6.AceitarVazio = false;
            this.txtInicioGeral6.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral6.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral6.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral6.Enabled = false;
            this.txtInicioGeral6.EnterToTab = true;
            this.txtInicioGeral6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral6.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral6.MostrarSegundos = false;
            this.txtInicioGeral6.Name = "txtInicioGeral6";
            this.txtInicioGeral6.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral6.TabIndex = 36;
            this.txtInicioGeral6.Tag = "6";
            this.txtInicioGeral6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl52.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl52.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl52.LineVisible = true;
            this.labelControl52.Location = new System.Drawing.Point(335, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(5, 23);
            this.labelControl52.TabIndex = 45;
            // 
            // optPeriodo6
            // 
            this.optPeriodo6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo6.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo6.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo6.Name = "optPeriodo6";
            this.optPeriodo6.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo6.TabIndex = 35;
            this.optPeriodo6.Tag = "6";
            this.optPeriodo6.UseVisualStyleBackColor = true;
            this.optPeriodo6.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl53.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl53.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl53.LineVisible = true;
            this.labelControl53.Location = new System.Drawing.Point(260, 4);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(5, 23);
            this.labelControl53.TabIndex = 44;
            // 
            // optLiberar6
            // 
            this.optLiberar6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar6.Checked = true;
            this.optLiberar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar6.Location = new System.Drawing.Point(190, 4);
            this.optLiberar6.Name = "optLiberar6";
            this.optLiberar6.Size = new System.Drawing.Size(70, 23);
            this.optLiberar6.TabIndex = 34;
            this.optLiberar6.TabStop = true;
            this.optLiberar6.Tag = "6";
            this.optLiberar6.UseVisualStyleBackColor = true;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl54.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl54.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl54.LineVisible = true;
            this.labelControl54.Location = new System.Drawing.Point(185, 4);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(5, 23);
            this.labelControl54.TabIndex = 42;
            // 
            // optImpedir6
            // 
            this.optImpedir6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir6.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir6.Location = new System.Drawing.Point(115, 4);
            this.optImpedir6.Name = "optImpedir6";
            this.optImpedir6.Size = new System.Drawing.Size(70, 23);
            this.optImpedir6.TabIndex = 33;
            this.optImpedir6.Tag = "6";
            this.optImpedir6.UseVisualStyleBackColor = true;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl55.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl55.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl55.LineVisible = true;
            this.labelControl55.Location = new System.Drawing.Point(110, 4);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(5, 23);
            this.labelControl55.TabIndex = 40;
            // 
            // lbl6
            // 
            this.lbl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.Location = new System.Drawing.Point(0, 4);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(110, 23);
            this.lbl6.TabIndex = 0;
            this.lbl6.Text = "Sexta-feira:";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl56.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl56.LineVisible = true;
            this.labelControl56.Location = new System.Drawing.Point(0, 230);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(658, 5);
            this.labelControl56.TabIndex = 0;
            // 
            // pnQuinta
            // 
            this.pnQuinta.Controls.Add(this.txtFimIntervalo5);
            this.pnQuinta.Controls.Add(this.labelControl57);
            this.pnQuinta.Controls.Add(this.txtInicioIntervalo5);
            this.pnQuinta.Controls.Add(this.labelControl58);
            this.pnQuinta.Controls.Add(this.chkIntervalo5);
            this.pnQuinta.Controls.Add(this.labelControl59);
            this.pnQuinta.Controls.Add(this.txtFimGeral5);
            this.pnQuinta.Controls.Add(this.labelControl60);
            this.pnQuinta.Controls.Add(this.txtInicioGeral5);
            this.pnQuinta.Controls.Add(this.labelControl61);
            this.pnQuinta.Controls.Add(this.optPeriodo5);
            this.pnQuinta.Controls.Add(this.labelControl62);
            this.pnQuinta.Controls.Add(this.optLiberar5);
            this.pnQuinta.Controls.Add(this.labelControl63);
            this.pnQuinta.Controls.Add(this.optImpedir5);
            this.pnQuinta.Controls.Add(this.labelControl64);
            this.pnQuinta.Controls.Add(this.lbl5);
            this.pnQuinta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnQuinta.Location = new System.Drawing.Point(0, 199);
            this.pnQuinta.Name = "pnQuinta";
            this.pnQuinta.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnQuinta.Size = new System.Drawing.Size(658, 31);
            this.pnQuinta.TabIndex = 25;
            this.pnQuinta.Tag = "5";
            this.pnQuinta.TextPanel = null;
            // 
            // txtFimIntervalo5
            // 
            this.txtFimIntervalo5.AceitarEditar = true;
            this.txtFimIntervalo5.AceitarVazio = false;
            this.txtFimIntervalo5.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo5.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo5.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo5.Enabled = false;
            this.txtFimIntervalo5.EnterToTab = true;
            this.txtFimIntervalo5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo5.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo5.MostrarSegundos = false;
            this.txtFimIntervalo5.Name = "txtFimIntervalo5";
            this.txtFimIntervalo5.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo5.TabIndex = 32;
            this.txtFimIntervalo5.Tag = "5";
            this.txtFimIntervalo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl57.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl57.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl57.LineVisible = true;
            this.labelControl57.Location = new System.Drawing.Point(593, 4);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(5, 23);
            this.labelControl57.TabIndex = 51;
            // 
            // txtInicioIntervalo5
            // 
            this.txtInicioIntervalo5.AceitarEditar = true;
            this.txtInicioIntervalo5.AceitarVazio = false;
            this.txtInicioIntervalo5.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo5.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo5.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo5.Enabled = false;
            this.txtInicioIntervalo5.EnterToTab = true;
            this.txtInicioIntervalo5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo5.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo5.MostrarSegundos = false;
            this.txtInicioIntervalo5.Name = "txtInicioIntervalo5";
            this.txtInicioIntervalo5.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo5.TabIndex = 31;
            this.txtInicioIntervalo5.Tag = "5";
            this.txtInicioIntervalo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl58.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl58.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl58.LineVisible = true;
            this.labelControl58.Location = new System.Drawing.Point(532, 4);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(5, 23);
            this.labelControl58.TabIndex = 50;
            // 
            // chkIntervalo5
            // 
            this.chkIntervalo5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo5.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo5.Enabled = false;
            this.chkIntervalo5.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo5.Name = "chkIntervalo5";
            this.chkIntervalo5.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo5.TabIndex = 30;
            this.chkIntervalo5.Tag = "5";
            this.chkIntervalo5.UseVisualStyleBackColor = true;
            this.chkIntervalo5.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl59.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl59.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl59.LineVisible = true;
            this.labelControl59.Location = new System.Drawing.Point(457, 4);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(5, 23);
            this.labelControl59.TabIndex = 48;
            // 
            // txtFimGeral5
            // 
            this.txtFimGeral5.AceitarEditar = true;
            this.txtFimGeral5.AceitarVazio = false;
            this.txtFimGeral5.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral5.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral5.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral5.Enabled = false;
            this.txtFimGeral5.EnterToTab = true;
            this.txtFimGeral5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral5.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral5.MostrarSegundos = false;
            this.txtFimGeral5.Name = "txtFimGeral5";
            this.txtFimGeral5.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral5.TabIndex = 29;
            this.txtFimGeral5.Tag = "5";
            this.txtFimGeral5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl60.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl60.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl60.LineVisible = true;
            this.labelControl60.Location = new System.Drawing.Point(396, 4);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(5, 23);
            this.labelControl60.TabIndex = 46;
            // 
            // txtInicioGeral5
            // 
            this.txtInicioGeral5.AceitarEditar = true;
            this.txtInicioGeral5.AceitarVazio = false;
            this.txtInicioGeral5.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral5.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral5.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral5.Enabled = false;
            this.txtInicioGeral5.EnterToTab = true;
            this.txtInicioGeral5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral5.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral5.MostrarSegundos = false;
            this.txtInicioGeral5.Name = "txtInicioGeral5";
            this.txtInicioGeral5.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral5.TabIndex = 28;
            this.txtInicioGeral5.Tag = "5";
            this.txtInicioGeral5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl61.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl61.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl61.LineVisible = true;
            this.labelControl61.Location = new System.Drawing.Point(335, 4);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(5, 23);
            this.labelControl61.TabIndex = 45;
            // 
            // optPeriodo5
            // 
            this.optPeriodo5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo5.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo5.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo5.Name = "optPeriodo5";
            this.optPeriodo5.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo5.TabIndex = 27;
            this.optPeriodo5.Tag = "5";
            this.optPeriodo5.UseVisualStyleBackColor = true;
            this.optPeriodo5.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl62.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl62.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl62.LineVisible = true;
            this.labelControl62.Location = new System.Drawing.Point(260, 4);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(5, 23);
            this.labelControl62.TabIndex = 44;
            // 
            // optLiberar5
            // 
            this.optLiberar5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar5.Checked = true;
            this.optLiberar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar5.Location = new System.Drawing.Point(190, 4);
            this.optLiberar5.Name = "optLiberar5";
            this.optLiberar5.Size = new System.Drawing.Size(70, 23);
            this.optLiberar5.TabIndex = 26;
            this.optLiberar5.TabStop = true;
            this.optLiberar5.Tag = "5";
            this.optLiberar5.UseVisualStyleBackColor = true;
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl63.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl63.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl63.LineVisible = true;
            this.labelControl63.Location = new System.Drawing.Point(185, 4);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(5, 23);
            this.labelControl63.TabIndex = 42;
            // 
            // optImpedir5
            // 
            this.optImpedir5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir5.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir5.Location = new System.Drawing.Point(115, 4);
            this.optImpedir5.Name = "optImpedir5";
            this.optImpedir5.Size = new System.Drawing.Size(70, 23);
            this.optImpedir5.TabIndex = 25;
            this.optImpedir5.Tag = "5";
            this.optImpedir5.UseVisualStyleBackColor = true;
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl64.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl64.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl64.LineVisible = true;
            this.labelControl64.Location = new System.Drawing.Point(110, 4);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(5, 23);
            this.labelControl64.TabIndex = 40;
            // 
            // lbl5
            // 
            this.lbl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.Location = new System.Drawing.Point(0, 4);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(110, 23);
            this.lbl5.TabIndex = 0;
            this.lbl5.Text = "Quinta-feira:";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl29.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl29.LineVisible = true;
            this.labelControl29.Location = new System.Drawing.Point(0, 194);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(658, 5);
            this.labelControl29.TabIndex = 0;
            // 
            // pnQuarta
            // 
            this.pnQuarta.Controls.Add(this.txtFimIntervalo4);
            this.pnQuarta.Controls.Add(this.labelControl30);
            this.pnQuarta.Controls.Add(this.txtInicioIntervalo4);
            this.pnQuarta.Controls.Add(this.labelControl31);
            this.pnQuarta.Controls.Add(this.chkIntervalo4);
            this.pnQuarta.Controls.Add(this.labelControl32);
            this.pnQuarta.Controls.Add(this.txtFimGeral4);
            this.pnQuarta.Controls.Add(this.labelControl33);
            this.pnQuarta.Controls.Add(this.txtInicioGeral4);
            this.pnQuarta.Controls.Add(this.labelControl34);
            this.pnQuarta.Controls.Add(this.optPeriodo4);
            this.pnQuarta.Controls.Add(this.labelControl35);
            this.pnQuarta.Controls.Add(this.optLiberar4);
            this.pnQuarta.Controls.Add(this.labelControl36);
            this.pnQuarta.Controls.Add(this.optImpedir4);
            this.pnQuarta.Controls.Add(this.labelControl37);
            this.pnQuarta.Controls.Add(this.lbl4);
            this.pnQuarta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnQuarta.Location = new System.Drawing.Point(0, 163);
            this.pnQuarta.Name = "pnQuarta";
            this.pnQuarta.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnQuarta.Size = new System.Drawing.Size(658, 31);
            this.pnQuarta.TabIndex = 44;
            this.pnQuarta.Tag = "4";
            this.pnQuarta.TextPanel = null;
            // 
            // txtFimIntervalo4
            // 
            this.txtFimIntervalo4.AceitarEditar = true;
            this.txtFimIntervalo4.AceitarVazio = false;
            this.txtFimIntervalo4.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo4.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo4.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo4.Enabled = false;
            this.txtFimIntervalo4.EnterToTab = true;
            this.txtFimIntervalo4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo4.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo4.MostrarSegundos = false;
            this.txtFimIntervalo4.Name = "txtFimIntervalo4";
            this.txtFimIntervalo4.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo4.TabIndex = 24;
            this.txtFimIntervalo4.Tag = "4";
            this.txtFimIntervalo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl30.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl30.LineVisible = true;
            this.labelControl30.Location = new System.Drawing.Point(593, 4);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(5, 23);
            this.labelControl30.TabIndex = 51;
            // 
            // txtInicioIntervalo4
            // 
            this.txtInicioIntervalo4.AceitarEditar = true;
            this.txtInicioIntervalo4.AceitarVazio = false;
            this.txtInicioIntervalo4.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo4.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo4.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo4.Enabled = false;
            this.txtInicioIntervalo4.EnterToTab = true;
            this.txtInicioIntervalo4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo4.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo4.MostrarSegundos = false;
            this.txtInicioIntervalo4.Name = "txtInicioIntervalo4";
            this.txtInicioIntervalo4.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo4.TabIndex = 23;
            this.txtInicioIntervalo4.Tag = "4";
            this.txtInicioIntervalo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl31.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl31.LineVisible = true;
            this.labelControl31.Location = new System.Drawing.Point(532, 4);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(5, 23);
            this.labelControl31.TabIndex = 50;
            // 
            // chkIntervalo4
            // 
            this.chkIntervalo4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo4.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo4.Enabled = false;
            this.chkIntervalo4.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo4.Name = "chkIntervalo4";
            this.chkIntervalo4.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo4.TabIndex = 22;
            this.chkIntervalo4.Tag = "4";
            this.chkIntervalo4.UseVisualStyleBackColor = true;
            this.chkIntervalo4.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl32.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl32.LineVisible = true;
            this.labelControl32.Location = new System.Drawing.Point(457, 4);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(5, 23);
            this.labelControl32.TabIndex = 48;
            // 
            // txtFimGeral4
            // 
            this.txtFimGeral4.AceitarEditar = true;
            this.txtFimGeral4.AceitarVazio = false;
            this.txtFimGeral4.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral4.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral4.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral4.Enabled = false;
            this.txtFimGeral4.EnterToTab = true;
            this.txtFimGeral4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral4.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral4.MostrarSegundos = false;
            this.txtFimGeral4.Name = "txtFimGeral4";
            this.txtFimGeral4.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral4.TabIndex = 21;
            this.txtFimGeral4.Tag = "4";
            this.txtFimGeral4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl33.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl33.LineVisible = true;
            this.labelControl33.Location = new System.Drawing.Point(396, 4);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(5, 23);
            this.labelControl33.TabIndex = 46;
            // 
            // txtInicioGeral4
            // 
            this.txtInicioGeral4.AceitarEditar = true;
            this.txtInicioGeral4.AceitarVazio = false;
            this.txtInicioGeral4.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral4.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral4.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral4.Enabled = false;
            this.txtInicioGeral4.EnterToTab = true;
            this.txtInicioGeral4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral4.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral4.MostrarSegundos = false;
            this.txtInicioGeral4.Name = "txtInicioGeral4";
            this.txtInicioGeral4.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral4.TabIndex = 20;
            this.txtInicioGeral4.Tag = "4";
            this.txtInicioGeral4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl34.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl34.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl34.LineVisible = true;
            this.labelControl34.Location = new System.Drawing.Point(335, 4);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(5, 23);
            this.labelControl34.TabIndex = 45;
            // 
            // optPeriodo4
            // 
            this.optPeriodo4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo4.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo4.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo4.Name = "optPeriodo4";
            this.optPeriodo4.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo4.TabIndex = 19;
            this.optPeriodo4.Tag = "4";
            this.optPeriodo4.UseVisualStyleBackColor = true;
            this.optPeriodo4.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl35.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl35.LineVisible = true;
            this.labelControl35.Location = new System.Drawing.Point(260, 4);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(5, 23);
            this.labelControl35.TabIndex = 44;
            // 
            // optLiberar4
            // 
            this.optLiberar4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar4.Checked = true;
            this.optLiberar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar4.Location = new System.Drawing.Point(190, 4);
            this.optLiberar4.Name = "optLiberar4";
            this.optLiberar4.Size = new System.Drawing.Size(70, 23);
            this.optLiberar4.TabIndex = 18;
            this.optLiberar4.TabStop = true;
            this.optLiberar4.Tag = "4";
            this.optLiberar4.UseVisualStyleBackColor = true;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl36.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl36.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl36.LineVisible = true;
            this.labelControl36.Location = new System.Drawing.Point(185, 4);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(5, 23);
            this.labelControl36.TabIndex = 42;
            // 
            // optImpedir4
            // 
            this.optImpedir4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir4.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir4.Location = new System.Drawing.Point(115, 4);
            this.optImpedir4.Name = "optImpedir4";
            this.optImpedir4.Size = new System.Drawing.Size(70, 23);
            this.optImpedir4.TabIndex = 17;
            this.optImpedir4.Tag = "4";
            this.optImpedir4.UseVisualStyleBackColor = true;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl37.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl37.LineVisible = true;
            this.labelControl37.Location = new System.Drawing.Point(110, 4);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(5, 23);
            this.labelControl37.TabIndex = 40;
            // 
            // lbl4
            // 
            this.lbl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.Location = new System.Drawing.Point(0, 4);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(110, 23);
            this.lbl4.TabIndex = 0;
            this.lbl4.Text = "Quarta-feira:";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl20.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(0, 158);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(658, 5);
            this.labelControl20.TabIndex = 0;
            // 
            // pnTerca
            // 
            this.pnTerca.Controls.Add(this.txtFimIntervalo3);
            this.pnTerca.Controls.Add(this.labelControl21);
            this.pnTerca.Controls.Add(this.txtInicioIntervalo3);
            this.pnTerca.Controls.Add(this.labelControl22);
            this.pnTerca.Controls.Add(this.chkIntervalo3);
            this.pnTerca.Controls.Add(this.labelControl23);
            this.pnTerca.Controls.Add(this.txtFimGeral3);
            this.pnTerca.Controls.Add(this.labelControl24);
            this.pnTerca.Controls.Add(this.txtInicioGeral3);
            this.pnTerca.Controls.Add(this.labelControl25);
            this.pnTerca.Controls.Add(this.optPeriodo3);
            this.pnTerca.Controls.Add(this.labelControl26);
            this.pnTerca.Controls.Add(this.optLiberar3);
            this.pnTerca.Controls.Add(this.labelControl27);
            this.pnTerca.Controls.Add(this.optImpedir3);
            this.pnTerca.Controls.Add(this.labelControl28);
            this.pnTerca.Controls.Add(this.lbl3);
            this.pnTerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTerca.Location = new System.Drawing.Point(0, 127);
            this.pnTerca.Name = "pnTerca";
            this.pnTerca.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnTerca.Size = new System.Drawing.Size(658, 31);
            this.pnTerca.TabIndex = 17;
            this.pnTerca.Tag = "3";
            this.pnTerca.TextPanel = null;
            // 
            // txtFimIntervalo3
            // 
            this.txtFimIntervalo3.AceitarEditar = true;
            this.txtFimIntervalo3.AceitarVazio = false;
            this.txtFimIntervalo3.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo3.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo3.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo3.Enabled = false;
            this.txtFimIntervalo3.EnterToTab = true;
            this.txtFimIntervalo3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo3.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo3.MostrarSegundos = false;
            this.txtFimIntervalo3.Name = "txtFimIntervalo3";
            this.txtFimIntervalo3.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo3.TabIndex = 52;
            this.txtFimIntervalo3.Tag = "3";
            this.txtFimIntervalo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl21.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl21.LineVisible = true;
            this.labelControl21.Location = new System.Drawing.Point(593, 4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(5, 23);
            this.labelControl21.TabIndex = 51;
            // 
            // txtInicioIntervalo3
            // 
            this.txtInicioIntervalo3.AceitarEditar = true;
            this.txtInicioIntervalo3.AceitarVazio = false;
            this.txtInicioIntervalo3.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo3.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo3.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo3.Enabled = false;
            this.txtInicioIntervalo3.EnterToTab = true;
            this.txtInicioIntervalo3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo3.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo3.MostrarSegundos = false;
            this.txtInicioIntervalo3.Name = "txtInicioIntervalo3";
            this.txtInicioIntervalo3.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo3.TabIndex = 49;
            this.txtInicioIntervalo3.Tag = "3";
            this.txtInicioIntervalo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl22.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl22.LineVisible = true;
            this.labelControl22.Location = new System.Drawing.Point(532, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(5, 23);
            this.labelControl22.TabIndex = 50;
            // 
            // chkIntervalo3
            // 
            this.chkIntervalo3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo3.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo3.Enabled = false;
            this.chkIntervalo3.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo3.Name = "chkIntervalo3";
            this.chkIntervalo3.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo3.TabIndex = 2;
            this.chkIntervalo3.Tag = "3";
            this.chkIntervalo3.UseVisualStyleBackColor = true;
            this.chkIntervalo3.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl23.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new System.Drawing.Point(457, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(5, 23);
            this.labelControl23.TabIndex = 48;
            // 
            // txtFimGeral3
            // 
            this.txtFimGeral3.AceitarEditar = true;
            this.txtFimGeral3.AceitarVazio = false;
            this.txtFimGeral3.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral3.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral3.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral3.Enabled = false;
            this.txtFimGeral3.EnterToTab = true;
            this.txtFimGeral3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral3.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral3.MostrarSegundos = false;
            this.txtFimGeral3.Name = "txtFimGeral3";
            this.txtFimGeral3.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral3.TabIndex = 47;
            this.txtFimGeral3.Tag = "3";
            this.txtFimGeral3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl24.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl24.LineVisible = true;
            this.labelControl24.Location = new System.Drawing.Point(396, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(5, 23);
            this.labelControl24.TabIndex = 46;
            // 
            // txtInicioGeral3
            // 
            this.txtInicioGeral3.AceitarEditar = true;
            this.txtInicioGeral3.AceitarVazio = false;
            this.txtInicioGeral3.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral3.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral3.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral3.Enabled = false;
            this.txtInicioGeral3.EnterToTab = true;
            this.txtInicioGeral3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral3.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral3.MostrarSegundos = false;
            this.txtInicioGeral3.Name = "txtInicioGeral3";
            this.txtInicioGeral3.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral3.TabIndex = 0;
            this.txtInicioGeral3.Tag = "3";
            this.txtInicioGeral3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl25.LineVisible = true;
            this.labelControl25.Location = new System.Drawing.Point(335, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(5, 23);
            this.labelControl25.TabIndex = 45;
            // 
            // optPeriodo3
            // 
            this.optPeriodo3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo3.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo3.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo3.Name = "optPeriodo3";
            this.optPeriodo3.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo3.TabIndex = 43;
            this.optPeriodo3.Tag = "3";
            this.optPeriodo3.UseVisualStyleBackColor = true;
            this.optPeriodo3.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl26.LineVisible = true;
            this.labelControl26.Location = new System.Drawing.Point(260, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(5, 23);
            this.labelControl26.TabIndex = 44;
            // 
            // optLiberar3
            // 
            this.optLiberar3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar3.Checked = true;
            this.optLiberar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar3.Location = new System.Drawing.Point(190, 4);
            this.optLiberar3.Name = "optLiberar3";
            this.optLiberar3.Size = new System.Drawing.Size(70, 23);
            this.optLiberar3.TabIndex = 41;
            this.optLiberar3.TabStop = true;
            this.optLiberar3.Tag = "3";
            this.optLiberar3.UseVisualStyleBackColor = true;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl27.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl27.LineVisible = true;
            this.labelControl27.Location = new System.Drawing.Point(185, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(5, 23);
            this.labelControl27.TabIndex = 42;
            // 
            // optImpedir3
            // 
            this.optImpedir3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir3.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir3.Location = new System.Drawing.Point(115, 4);
            this.optImpedir3.Name = "optImpedir3";
            this.optImpedir3.Size = new System.Drawing.Size(70, 23);
            this.optImpedir3.TabIndex = 3;
            this.optImpedir3.Tag = "3";
            this.optImpedir3.UseVisualStyleBackColor = true;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl28.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl28.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl28.LineVisible = true;
            this.labelControl28.Location = new System.Drawing.Point(110, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(5, 23);
            this.labelControl28.TabIndex = 40;
            // 
            // lbl3
            // 
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(0, 4);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(110, 23);
            this.lbl3.TabIndex = 0;
            this.lbl3.Text = "Terça-feira:";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(0, 122);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(658, 5);
            this.labelControl11.TabIndex = 0;
            // 
            // pnSegunda
            // 
            this.pnSegunda.Controls.Add(this.txtFimIntervalo2);
            this.pnSegunda.Controls.Add(this.labelControl12);
            this.pnSegunda.Controls.Add(this.txtInicioIntervalo2);
            this.pnSegunda.Controls.Add(this.labelControl13);
            this.pnSegunda.Controls.Add(this.chkIntervalo2);
            this.pnSegunda.Controls.Add(this.labelControl14);
            this.pnSegunda.Controls.Add(this.txtFimGeral2);
            this.pnSegunda.Controls.Add(this.labelControl15);
            this.pnSegunda.Controls.Add(this.txtInicioGeral2);
            this.pnSegunda.Controls.Add(this.labelControl16);
            this.pnSegunda.Controls.Add(this.optPeriodo2);
            this.pnSegunda.Controls.Add(this.labelControl17);
            this.pnSegunda.Controls.Add(this.optLiberar2);
            this.pnSegunda.Controls.Add(this.labelControl18);
            this.pnSegunda.Controls.Add(this.optImpedir2);
            this.pnSegunda.Controls.Add(this.labelControl19);
            this.pnSegunda.Controls.Add(this.lbl2);
            this.pnSegunda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSegunda.Location = new System.Drawing.Point(0, 91);
            this.pnSegunda.Name = "pnSegunda";
            this.pnSegunda.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnSegunda.Size = new System.Drawing.Size(658, 31);
            this.pnSegunda.TabIndex = 9;
            this.pnSegunda.Tag = "2";
            this.pnSegunda.TextPanel = null;
            // 
            // txtFimIntervalo2
            // 
            this.txtFimIntervalo2.AceitarEditar = true;
            this.txtFimIntervalo2.AceitarVazio = false;
            this.txtFimIntervalo2.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo2.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo2.Enabled = false;
            this.txtFimIntervalo2.EnterToTab = true;
            this.txtFimIntervalo2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo2.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo2.MostrarSegundos = false;
            this.txtFimIntervalo2.Name = "txtFimIntervalo2";
            this.txtFimIntervalo2.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo2.TabIndex = 16;
            this.txtFimIntervalo2.Tag = "2";
            this.txtFimIntervalo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(593, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(5, 23);
            this.labelControl12.TabIndex = 51;
            // 
            // txtInicioIntervalo2
            // 
            this.txtInicioIntervalo2.AceitarEditar = true;
            this.txtInicioIntervalo2.AceitarVazio = false;
            this.txtInicioIntervalo2.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo2.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo2.Enabled = false;
            this.txtInicioIntervalo2.EnterToTab = true;
            this.txtInicioIntervalo2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo2.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo2.MostrarSegundos = false;
            this.txtInicioIntervalo2.Name = "txtInicioIntervalo2";
            this.txtInicioIntervalo2.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo2.TabIndex = 15;
            this.txtInicioIntervalo2.Tag = "2";
            this.txtInicioIntervalo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(532, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(5, 23);
            this.labelControl13.TabIndex = 50;
            // 
            // chkIntervalo2
            // 
            this.chkIntervalo2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo2.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo2.Enabled = false;
            this.chkIntervalo2.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo2.Name = "chkIntervalo2";
            this.chkIntervalo2.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo2.TabIndex = 17;
            this.chkIntervalo2.Tag = "2";
            this.chkIntervalo2.UseVisualStyleBackColor = true;
            this.chkIntervalo2.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl14.LineVisible = true;
            this.labelControl14.Location = new System.Drawing.Point(457, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(5, 23);
            this.labelControl14.TabIndex = 48;
            // 
            // txtFimGeral2
            // 
            this.txtFimGeral2.AceitarEditar = true;
            this.txtFimGeral2.AceitarVazio = false;
            this.txtFimGeral2.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral2.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral2.Enabled = false;
            this.txtFimGeral2.EnterToTab = true;
            this.txtFimGeral2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral2.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral2.MostrarSegundos = false;
            this.txtFimGeral2.Name = "txtFimGeral2";
            this.txtFimGeral2.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral2.TabIndex = 13;
            this.txtFimGeral2.Tag = "2";
            this.txtFimGeral2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl15.LineVisible = true;
            this.labelControl15.Location = new System.Drawing.Point(396, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(5, 23);
            this.labelControl15.TabIndex = 46;
            // 
            // txtInicioGeral2
            // 
            this.txtInicioGeral2.AceitarEditar = true;
            this.txtInicioGeral2.AceitarVazio = false;
            this.txtInicioGeral2.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral2.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral2.Enabled = false;
            this.txtInicioGeral2.EnterToTab = true;
            this.txtInicioGeral2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral2.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral2.MostrarSegundos = false;
            this.txtInicioGeral2.Name = "txtInicioGeral2";
            this.txtInicioGeral2.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral2.TabIndex = 12;
            this.txtInicioGeral2.Tag = "2";
            this.txtInicioGeral2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl16.LineVisible = true;
            this.labelControl16.Location = new System.Drawing.Point(335, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(5, 23);
            this.labelControl16.TabIndex = 45;
            // 
            // optPeriodo2
            // 
            this.optPeriodo2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo2.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo2.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo2.Name = "optPeriodo2";
            this.optPeriodo2.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo2.TabIndex = 11;
            this.optPeriodo2.Tag = "2";
            this.optPeriodo2.UseVisualStyleBackColor = true;
            this.optPeriodo2.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl17.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl17.LineVisible = true;
            this.labelControl17.Location = new System.Drawing.Point(260, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(5, 23);
            this.labelControl17.TabIndex = 44;
            // 
            // optLiberar2
            // 
            this.optLiberar2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar2.Checked = true;
            this.optLiberar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar2.Location = new System.Drawing.Point(190, 4);
            this.optLiberar2.Name = "optLiberar2";
            this.optLiberar2.Size = new System.Drawing.Size(70, 23);
            this.optLiberar2.TabIndex = 10;
            this.optLiberar2.TabStop = true;
            this.optLiberar2.Tag = "2";
            this.optLiberar2.UseVisualStyleBackColor = true;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl18.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl18.LineVisible = true;
            this.labelControl18.Location = new System.Drawing.Point(185, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(5, 23);
            this.labelControl18.TabIndex = 42;
            // 
            // optImpedir2
            // 
            this.optImpedir2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir2.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir2.Location = new System.Drawing.Point(115, 4);
            this.optImpedir2.Name = "optImpedir2";
            this.optImpedir2.Size = new System.Drawing.Size(70, 23);
            this.optImpedir2.TabIndex = 9;
            this.optImpedir2.Tag = "2";
            this.optImpedir2.UseVisualStyleBackColor = true;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl19.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new System.Drawing.Point(110, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(5, 23);
            this.labelControl19.TabIndex = 40;
            // 
            // lbl2
            // 
            this.lbl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(0, 4);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(110, 23);
            this.lbl2.TabIndex = 0;
            this.lbl2.Text = "Segunda-feira:";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(0, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(658, 5);
            this.labelControl2.TabIndex = 0;
            // 
            // pnDomingo
            // 
            this.pnDomingo.Controls.Add(this.txtFimIntervalo1);
            this.pnDomingo.Controls.Add(this.labelControl9);
            this.pnDomingo.Controls.Add(this.txtInicioIntervalo1);
            this.pnDomingo.Controls.Add(this.labelControl10);
            this.pnDomingo.Controls.Add(this.chkIntervalo1);
            this.pnDomingo.Controls.Add(this.labelControl8);
            this.pnDomingo.Controls.Add(this.txtFimGeral1);
            this.pnDomingo.Controls.Add(this.labelControl7);
            this.pnDomingo.Controls.Add(this.txtInicioGeral1);
            this.pnDomingo.Controls.Add(this.labelControl6);
            this.pnDomingo.Controls.Add(this.optPeriodo1);
            this.pnDomingo.Controls.Add(this.labelControl5);
            this.pnDomingo.Controls.Add(this.optLiberar1);
            this.pnDomingo.Controls.Add(this.labelControl4);
            this.pnDomingo.Controls.Add(this.optImpedir1);
            this.pnDomingo.Controls.Add(this.labelControl3);
            this.pnDomingo.Controls.Add(this.lbl1);
            this.pnDomingo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDomingo.Location = new System.Drawing.Point(0, 55);
            this.pnDomingo.Name = "pnDomingo";
            this.pnDomingo.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnDomingo.Size = new System.Drawing.Size(658, 31);
            this.pnDomingo.TabIndex = 0;
            this.pnDomingo.Tag = "1";
            this.pnDomingo.TextPanel = null;
            // 
            // txtFimIntervalo1
            // 
            this.txtFimIntervalo1.AceitarEditar = true;
            this.txtFimIntervalo1.AceitarVazio = false;
            this.txtFimIntervalo1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFimIntervalo1.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimIntervalo1.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimIntervalo1.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimIntervalo1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimIntervalo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimIntervalo1.Enabled = false;
            this.txtFimIntervalo1.EnterToTab = true;
            this.txtFimIntervalo1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimIntervalo1.Location = new System.Drawing.Point(598, 4);
            this.txtFimIntervalo1.MostrarSegundos = false;
            this.txtFimIntervalo1.Name = "txtFimIntervalo1";
            this.txtFimIntervalo1.Size = new System.Drawing.Size(56, 23);
            this.txtFimIntervalo1.TabIndex = 8;
            this.txtFimIntervalo1.Tag = "1";
            this.txtFimIntervalo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(593, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(5, 23);
            this.labelControl9.TabIndex = 51;
            // 
            // txtInicioIntervalo1
            // 
            this.txtInicioIntervalo1.AceitarEditar = true;
            this.txtInicioIntervalo1.AceitarVazio = false;
            this.txtInicioIntervalo1.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioIntervalo1.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioIntervalo1.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioIntervalo1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioIntervalo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioIntervalo1.Enabled = false;
            this.txtInicioIntervalo1.EnterToTab = true;
            this.txtInicioIntervalo1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioIntervalo1.Location = new System.Drawing.Point(537, 4);
            this.txtInicioIntervalo1.MostrarSegundos = false;
            this.txtInicioIntervalo1.Name = "txtInicioIntervalo1";
            this.txtInicioIntervalo1.Size = new System.Drawing.Size(56, 23);
            this.txtInicioIntervalo1.TabIndex = 7;
            this.txtInicioIntervalo1.Tag = "1";
            this.txtInicioIntervalo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(532, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(5, 23);
            this.labelControl10.TabIndex = 50;
            // 
            // chkIntervalo1
            // 
            this.chkIntervalo1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIntervalo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIntervalo1.Enabled = false;
            this.chkIntervalo1.Location = new System.Drawing.Point(462, 4);
            this.chkIntervalo1.Name = "chkIntervalo1";
            this.chkIntervalo1.Size = new System.Drawing.Size(70, 23);
            this.chkIntervalo1.TabIndex = 6;
            this.chkIntervalo1.Tag = "1";
            this.chkIntervalo1.UseVisualStyleBackColor = true;
            this.chkIntervalo1.CheckedChanged += new System.EventHandler(this.chkIntervalo_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(457, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(5, 23);
            this.labelControl8.TabIndex = 48;
            // 
            // txtFimGeral1
            // 
            this.txtFimGeral1.AceitarEditar = true;
            this.txtFimGeral1.AceitarVazio = false;
            this.txtFimGeral1.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFimGeral1.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFimGeral1.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFimGeral1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFimGeral1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFimGeral1.Enabled = false;
            this.txtFimGeral1.EnterToTab = true;
            this.txtFimGeral1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFimGeral1.Location = new System.Drawing.Point(401, 4);
            this.txtFimGeral1.MostrarSegundos = false;
            this.txtFimGeral1.Name = "txtFimGeral1";
            this.txtFimGeral1.Size = new System.Drawing.Size(56, 23);
            this.txtFimGeral1.TabIndex = 5;
            this.txtFimGeral1.Tag = "1";
            this.txtFimGeral1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(396, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(5, 23);
            this.labelControl7.TabIndex = 46;
            // 
            // txtInicioGeral1
            // 
            this.txtInicioGeral1.AceitarEditar = true;
            this.txtInicioGeral1.AceitarVazio = false;
            this.txtInicioGeral1.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInicioGeral1.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInicioGeral1.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInicioGeral1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInicioGeral1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtInicioGeral1.Enabled = false;
            this.txtInicioGeral1.EnterToTab = true;
            this.txtInicioGeral1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicioGeral1.Location = new System.Drawing.Point(340, 4);
            this.txtInicioGeral1.MostrarSegundos = false;
            this.txtInicioGeral1.Name = "txtInicioGeral1";
            this.txtInicioGeral1.Size = new System.Drawing.Size(56, 23);
            this.txtInicioGeral1.TabIndex = 4;
            this.txtInicioGeral1.Tag = "1";
            this.txtInicioGeral1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(335, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(5, 23);
            this.labelControl6.TabIndex = 45;
            // 
            // optPeriodo1
            // 
            this.optPeriodo1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optPeriodo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.optPeriodo1.Location = new System.Drawing.Point(265, 4);
            this.optPeriodo1.Name = "optPeriodo1";
            this.optPeriodo1.Size = new System.Drawing.Size(70, 23);
            this.optPeriodo1.TabIndex = 3;
            this.optPeriodo1.Tag = "1";
            this.optPeriodo1.UseVisualStyleBackColor = true;
            this.optPeriodo1.CheckedChanged += new System.EventHandler(this.optPeriodo_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(260, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(5, 23);
            this.labelControl5.TabIndex = 44;
            // 
            // optLiberar1
            // 
            this.optLiberar1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optLiberar1.Checked = true;
            this.optLiberar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.optLiberar1.Location = new System.Drawing.Point(190, 4);
            this.optLiberar1.Name = "optLiberar1";
            this.optLiberar1.Size = new System.Drawing.Size(70, 23);
            this.optLiberar1.TabIndex = 2;
            this.optLiberar1.TabStop = true;
            this.optLiberar1.Tag = "1";
            this.optLiberar1.UseVisualStyleBackColor = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(185, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 23);
            this.labelControl4.TabIndex = 42;
            // 
            // optImpedir1
            // 
            this.optImpedir1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.optImpedir1.Dock = System.Windows.Forms.DockStyle.Left;
            this.optImpedir1.Location = new System.Drawing.Point(115, 4);
            this.optImpedir1.Name = "optImpedir1";
            this.optImpedir1.Size = new System.Drawing.Size(70, 23);
            this.optImpedir1.TabIndex = 1;
            this.optImpedir1.Tag = "1";
            this.optImpedir1.UseVisualStyleBackColor = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(110, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(5, 23);
            this.labelControl3.TabIndex = 40;
            // 
            // lbl1
            // 
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(0, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(110, 23);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "Domingo:";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(658, 5);
            this.labelControl1.TabIndex = 0;
            // 
            // zPainel8
            // 
            this.zPainel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.zPainel8.Controls.Add(this.label13);
            this.zPainel8.Controls.Add(this.labelControl71);
            this.zPainel8.Controls.Add(this.label14);
            this.zPainel8.Controls.Add(this.labelControl68);
            this.zPainel8.Controls.Add(this.label15);
            this.zPainel8.Controls.Add(this.labelControl69);
            this.zPainel8.Controls.Add(this.label16);
            this.zPainel8.Controls.Add(this.labelControl70);
            this.zPainel8.Controls.Add(this.label12);
            this.zPainel8.Controls.Add(this.labelControl67);
            this.zPainel8.Controls.Add(this.label11);
            this.zPainel8.Controls.Add(this.labelControl66);
            this.zPainel8.Controls.Add(this.label10);
            this.zPainel8.Controls.Add(this.labelControl65);
            this.zPainel8.Controls.Add(this.label9);
            this.zPainel8.Controls.Add(this.labelControl72);
            this.zPainel8.Controls.Add(this.label8);
            this.zPainel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.zPainel8.Location = new System.Drawing.Point(0, 0);
            this.zPainel8.Name = "zPainel8";
            this.zPainel8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.zPainel8.Size = new System.Drawing.Size(658, 50);
            this.zPainel8.TabIndex = 0;
            this.zPainel8.TextPanel = null;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Location = new System.Drawing.Point(598, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 42);
            this.label13.TabIndex = 59;
            this.label13.Text = "Intervalo final";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl71.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl71.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl71.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl71.LineVisible = true;
            this.labelControl71.Location = new System.Drawing.Point(593, 4);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(5, 42);
            this.labelControl71.TabIndex = 42;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(537, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 42);
            this.label14.TabIndex = 58;
            this.label14.Text = "Intervalo inicial";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl68.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl68.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl68.LineVisible = true;
            this.labelControl68.Location = new System.Drawing.Point(532, 4);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(5, 42);
            this.labelControl68.TabIndex = 46;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Location = new System.Drawing.Point(462, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 42);
            this.label15.TabIndex = 57;
            this.label15.Text = "Intervalo";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl69.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl69.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl69.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl69.LineVisible = true;
            this.labelControl69.Location = new System.Drawing.Point(457, 4);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(5, 42);
            this.labelControl69.TabIndex = 45;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Location = new System.Drawing.Point(401, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 42);
            this.label16.TabIndex = 56;
            this.label16.Text = "Horário final";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl70.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl70.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl70.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl70.LineVisible = true;
            this.labelControl70.Location = new System.Drawing.Point(396, 4);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(5, 42);
            this.labelControl70.TabIndex = 44;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Location = new System.Drawing.Point(340, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 42);
            this.label12.TabIndex = 55;
            this.label12.Text = "Horário inicial";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl67.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl67.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl67.LineVisible = true;
            this.labelControl67.Location = new System.Drawing.Point(335, 4);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(5, 42);
            this.labelControl67.TabIndex = 48;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(265, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 42);
            this.label11.TabIndex = 54;
            this.label11.Text = "Informar período";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl66.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl66.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl66.LineVisible = true;
            this.labelControl66.Location = new System.Drawing.Point(260, 4);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(5, 42);
            this.labelControl66.TabIndex = 50;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Location = new System.Drawing.Point(190, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 42);
            this.label10.TabIndex = 53;
            this.label10.Text = "Liberar dia todo";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl65.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl65.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl65.LineVisible = true;
            this.labelControl65.Location = new System.Drawing.Point(185, 4);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(5, 42);
            this.labelControl65.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Location = new System.Drawing.Point(115, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 42);
            this.label9.TabIndex = 52;
            this.label9.Text = "Impedir dia todo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl72.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl72.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl72.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl72.LineVisible = true;
            this.labelControl72.Location = new System.Drawing.Point(110, 4);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(5, 42);
            this.labelControl72.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Location = new System.Drawing.Point(0, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 42);
            this.label8.TabIndex = 0;
            this.label8.Text = "Dia da semana";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 378);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(706, 42);
            this.panel1.TabIndex = 600;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(541, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 600;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(622, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(713, 42);
            this.pnCabecalho.TabIndex = 15;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(713, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Configurar Tempo de Uso";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAcessoTempos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 464);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcessoTempos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurar Tempo de Uso";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAcessoTempos_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTempo)).EndInit();
            this.tabTempo.ResumeLayout(false);
            this.tpDados.ResumeLayout(false);
            this.pnGeral.ResumeLayout(false);
            this.pnSabado.ResumeLayout(false);
            this.pnSabado.PerformLayout();
            this.pnSexta.ResumeLayout(false);
            this.pnSexta.PerformLayout();
            this.pnQuinta.ResumeLayout(false);
            this.pnQuinta.PerformLayout();
            this.pnQuarta.ResumeLayout(false);
            this.pnQuarta.PerformLayout();
            this.pnTerca.ResumeLayout(false);
            this.pnTerca.PerformLayout();
            this.pnSegunda.ResumeLayout(false);
            this.pnSegunda.PerformLayout();
            this.pnDomingo.ResumeLayout(false);
            this.pnDomingo.PerformLayout();
            this.zPainel8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
