namespace GENOMA.UserPreVenda
{
    partial class frmPreVenda
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreVenda));
            this.zPainel1 = new zFerramentas.zPainel();
            this.txtNumero = new zFerramentas.zCaixaCodigoNumerico();
            this.lblNumeroCartao = new System.Windows.Forms.LinkLabel();
            this.zPainel2 = new zFerramentas.zPainel();
            this.txtProduto = new zFerramentas.zCaixaTexto();
            this.lblProduto = new System.Windows.Forms.Label();
            this.zPainel3 = new zFerramentas.zPainel();
            this.lblQuantidade = new zFerramentas.zLabelValores();
            this.label3 = new System.Windows.Forms.Label();
            this.zPainel4 = new zFerramentas.zPainel();
            this.lblPrecoUnitario = new zFerramentas.zLabelValores();
            this.label6 = new System.Windows.Forms.Label();
            this.zPainel5 = new zFerramentas.zPainel();
            this.lblPrecoTotal = new zFerramentas.zLabelValores();
            this.label8 = new System.Windows.Forms.Label();
            this.pnItens = new System.Windows.Forms.Panel();
            this.lblTotal = new zFerramentas.zLabelValores();
            this.label4 = new System.Windows.Forms.Label();
            this.lblESC = new System.Windows.Forms.LinkLabel();
            this.lblF9 = new System.Windows.Forms.LinkLabel();
            this.lblF6 = new System.Windows.Forms.LinkLabel();
            this.lblF5 = new System.Windows.Forms.LinkLabel();
            this.lblF4 = new System.Windows.Forms.LinkLabel();
            this.lblF2 = new System.Windows.Forms.LinkLabel();
            this.zPainel8 = new zFerramentas.zPainel();
            this.zPainel9 = new zFerramentas.zPainel();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.lblF12 = new System.Windows.Forms.Label();
            this.lblF1 = new System.Windows.Forms.LinkLabel();
            this.zPainel10 = new zFerramentas.zPainel();
            this.lblF11 = new System.Windows.Forms.LinkLabel();
            this.lblF10 = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.zPainel7 = new zFerramentas.zPainel();
            this.zPainel1.SuspendLayout();
            this.zPainel2.SuspendLayout();
            this.zPainel3.SuspendLayout();
            this.zPainel4.SuspendLayout();
            this.zPainel5.SuspendLayout();
            this.zPainel8.SuspendLayout();
            this.zPainel9.SuspendLayout();
            this.zPainel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.zPainel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // zPainel1
            // 
            this.zPainel1.BackColor = System.Drawing.Color.White;
            this.zPainel1.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.zPainel1.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel1.Controls.Add(this.txtNumero);
            this.zPainel1.Controls.Add(this.lblNumeroCartao);
            this.zPainel1.Curvature = 1;
            this.zPainel1.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel1.Location = new System.Drawing.Point(12, 12);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel1.Size = new System.Drawing.Size(207, 88);
            this.zPainel1.TabIndex = 15;
            this.zPainel1.TextPanel = null;
            // 
            // txtNumero
            // 
            this.txtNumero.AceitarVazio = true;
            this.txtNumero.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtNumero.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.DisableCaret = false;
            this.txtNumero.DisableSelection = false;
            this.txtNumero.EnterToTab = false;
            this.txtNumero.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.ForeColor = System.Drawing.Color.Red;
            this.txtNumero.Location = new System.Drawing.Point(11, 34);
            this.txtNumero.MaxLength = 5;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.QuantDigitos = 5;
            this.txtNumero.Size = new System.Drawing.Size(185, 43);
            this.txtNumero.TabIndex = 3;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
            // 
            // lblNumeroCartao
            // 
            this.lblNumeroCartao.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroCartao.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroCartao.ForeColor = System.Drawing.Color.Black;
            this.lblNumeroCartao.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblNumeroCartao.LinkColor = System.Drawing.Color.Black;
            this.lblNumeroCartao.Location = new System.Drawing.Point(11, 8);
            this.lblNumeroCartao.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.lblNumeroCartao.Name = "lblNumeroCartao";
            this.lblNumeroCartao.Size = new System.Drawing.Size(188, 23);
            this.lblNumeroCartao.TabIndex = 48;
            this.lblNumeroCartao.TabStop = true;
            this.lblNumeroCartao.Text = "Número do Cartão";
            this.lblNumeroCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumeroCartao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNumeroCartao_LinkClicked);
            // 
            // zPainel2
            // 
            this.zPainel2.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel2.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel2.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel2.Controls.Add(this.txtProduto);
            this.zPainel2.Controls.Add(this.lblProduto);
            this.zPainel2.Curvature = 1;
            this.zPainel2.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel2.Location = new System.Drawing.Point(225, 12);
            this.zPainel2.Name = "zPainel2";
            this.zPainel2.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel2.Size = new System.Drawing.Size(563, 88);
            this.zPainel2.TabIndex = 16;
            this.zPainel2.TextPanel = null;
            // 
            // txtProduto
            // 
            this.txtProduto.AceitarEditar = true;
            this.txtProduto.AceitarVazio = true;
            this.txtProduto.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtProduto.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtProduto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProduto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduto.DisableCaret = false;
            this.txtProduto.DisableSelection = false;
            this.txtProduto.EnterToTab = false;
            this.txtProduto.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.Location = new System.Drawing.Point(11, 34);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(541, 43);
            this.txtProduto.TabIndex = 47;
            this.txtProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduto_KeyDown);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // lblProduto
            // 
            this.lblProduto.BackColor = System.Drawing.Color.Transparent;
            this.lblProduto.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.ForeColor = System.Drawing.Color.Black;
            this.lblProduto.Location = new System.Drawing.Point(11, 8);
            this.lblProduto.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(541, 23);
            this.lblProduto.TabIndex = 48;
            this.lblProduto.TabStop = true;
            this.lblProduto.Text = "Produto: (código, código de barras ou descrição)";
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zPainel3
            // 
            this.zPainel3.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel3.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel3.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel3.Controls.Add(this.lblQuantidade);
            this.zPainel3.Controls.Add(this.label3);
            this.zPainel3.Curvature = 1;
            this.zPainel3.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel3.Location = new System.Drawing.Point(12, 106);
            this.zPainel3.Name = "zPainel3";
            this.zPainel3.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel3.Size = new System.Drawing.Size(207, 82);
            this.zPainel3.TabIndex = 17;
            this.zPainel3.TextPanel = null;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.CasasDecimais = 3;
            this.lblQuantidade.CorSeNegativo = System.Drawing.Color.Red;
            this.lblQuantidade.CorSePositivo = System.Drawing.Color.Blue;
            this.lblQuantidade.ExibirSimboloMoeda = false;
            this.lblQuantidade.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.ForeColor = System.Drawing.Color.Blue;
            this.lblQuantidade.Location = new System.Drawing.Point(11, 35);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Porcentagem = false;
            this.lblQuantidade.Size = new System.Drawing.Size(185, 39);
            this.lblQuantidade.TabIndex = 52;
            this.lblQuantidade.Text = "1,000";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuantidade.UserAlterPercent = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 23);
            this.label3.TabIndex = 48;
            this.label3.TabStop = true;
            this.label3.Text = "Quantidade:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zPainel4
            // 
            this.zPainel4.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel4.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel4.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel4.Controls.Add(this.lblPrecoUnitario);
            this.zPainel4.Controls.Add(this.label6);
            this.zPainel4.Curvature = 1;
            this.zPainel4.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel4.Location = new System.Drawing.Point(12, 194);
            this.zPainel4.Name = "zPainel4";
            this.zPainel4.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel4.Size = new System.Drawing.Size(207, 82);
            this.zPainel4.TabIndex = 18;
            this.zPainel4.TextPanel = null;
            // 
            // lblPrecoUnitario
            // 
            this.lblPrecoUnitario.CasasDecimais = 2;
            this.lblPrecoUnitario.CorSeNegativo = System.Drawing.Color.Red;
            this.lblPrecoUnitario.CorSePositivo = System.Drawing.Color.Blue;
            this.lblPrecoUnitario.ExibirSimboloMoeda = false;
            this.lblPrecoUnitario.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecoUnitario.ForeColor = System.Drawing.Color.Blue;
            this.lblPrecoUnitario.Location = new System.Drawing.Point(11, 35);
            this.lblPrecoUnitario.Name = "lblPrecoUnitario";
            this.lblPrecoUnitario.Porcentagem = false;
            this.lblPrecoUnitario.Size = new System.Drawing.Size(185, 39);
            this.lblPrecoUnitario.TabIndex = 52;
            this.lblPrecoUnitario.Text = "0,00";
            this.lblPrecoUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrecoUnitario.UserAlterPercent = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(11, 8);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 23);
            this.label6.TabIndex = 48;
            this.label6.TabStop = true;
            this.label6.Text = "Preço unitário:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zPainel5
            // 
            this.zPainel5.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel5.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel5.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel5.Controls.Add(this.lblPrecoTotal);
            this.zPainel5.Controls.Add(this.label8);
            this.zPainel5.Curvature = 1;
            this.zPainel5.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel5.Location = new System.Drawing.Point(12, 282);
            this.zPainel5.Name = "zPainel5";
            this.zPainel5.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel5.Size = new System.Drawing.Size(207, 82);
            this.zPainel5.TabIndex = 19;
            this.zPainel5.TextPanel = null;
            // 
            // lblPrecoTotal
            // 
            this.lblPrecoTotal.CasasDecimais = 2;
            this.lblPrecoTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblPrecoTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblPrecoTotal.ExibirSimboloMoeda = false;
            this.lblPrecoTotal.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecoTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblPrecoTotal.Location = new System.Drawing.Point(11, 35);
            this.lblPrecoTotal.Name = "lblPrecoTotal";
            this.lblPrecoTotal.Porcentagem = false;
            this.lblPrecoTotal.Size = new System.Drawing.Size(185, 39);
            this.lblPrecoTotal.TabIndex = 52;
            this.lblPrecoTotal.Text = "0,00";
            this.lblPrecoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrecoTotal.UserAlterPercent = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(11, 8);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(153, 23);
            this.label8.TabIndex = 48;
            this.label8.TabStop = true;
            this.label8.Text = "Preço total:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnItens
            // 
            this.pnItens.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.pnItens.Location = new System.Drawing.Point(225, 106);
            this.pnItens.Name = "pnItens";
            this.pnItens.Size = new System.Drawing.Size(563, 278);
            this.pnItens.TabIndex = 20;
            // 
            // lblTotal
            // 
            this.lblTotal.CasasDecimais = 2;
            this.lblTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.ExibirSimboloMoeda = true;
            this.lblTotal.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Location = new System.Drawing.Point(177, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Porcentagem = false;
            this.lblTotal.Size = new System.Drawing.Size(378, 66);
            this.lblTotal.TabIndex = 53;
            this.lblTotal.Text = "R$ 0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotal.UserAlterPercent = false;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 66);
            this.label4.TabIndex = 54;
            this.label4.Text = "Total:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblESC
            // 
            this.lblESC.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblESC.BackColor = System.Drawing.Color.Transparent;
            this.lblESC.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblESC.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblESC.ForeColor = System.Drawing.Color.Black;
            this.lblESC.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblESC.LinkColor = System.Drawing.Color.Black;
            this.lblESC.Location = new System.Drawing.Point(369, 45);
            this.lblESC.Margin = new System.Windows.Forms.Padding(1);
            this.lblESC.Name = "lblESC";
            this.lblESC.Size = new System.Drawing.Size(180, 18);
            this.lblESC.TabIndex = 37;
            this.lblESC.TabStop = true;
            this.lblESC.Text = "[ESC] Sair";
            this.lblESC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblESC.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblESC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblESC_LinkClicked);
            // 
            // lblF9
            // 
            this.lblF9.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF9.BackColor = System.Drawing.Color.Transparent;
            this.lblF9.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF9.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF9.ForeColor = System.Drawing.Color.Black;
            this.lblF9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF9.LinkColor = System.Drawing.Color.Black;
            this.lblF9.Location = new System.Drawing.Point(187, 45);
            this.lblF9.Margin = new System.Windows.Forms.Padding(1);
            this.lblF9.Name = "lblF9";
            this.lblF9.Size = new System.Drawing.Size(180, 18);
            this.lblF9.TabIndex = 37;
            this.lblF9.TabStop = true;
            this.lblF9.Text = "[F9] Limpar cartão";
            this.lblF9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF9.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF9_LinkClicked);
            // 
            // lblF6
            // 
            this.lblF6.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF6.BackColor = System.Drawing.Color.Transparent;
            this.lblF6.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF6.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF6.ForeColor = System.Drawing.Color.Black;
            this.lblF6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF6.LinkColor = System.Drawing.Color.Black;
            this.lblF6.Location = new System.Drawing.Point(187, 25);
            this.lblF6.Margin = new System.Windows.Forms.Padding(1);
            this.lblF6.Name = "lblF6";
            this.lblF6.Size = new System.Drawing.Size(180, 18);
            this.lblF6.TabIndex = 35;
            this.lblF6.TabStop = true;
            this.lblF6.Text = "[F6] Desconto ou acréscimo";
            this.lblF6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF6.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF6_LinkClicked);
            // 
            // lblF5
            // 
            this.lblF5.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF5.BackColor = System.Drawing.Color.Transparent;
            this.lblF5.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF5.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF5.ForeColor = System.Drawing.Color.Black;
            this.lblF5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF5.LinkColor = System.Drawing.Color.Black;
            this.lblF5.Location = new System.Drawing.Point(187, 5);
            this.lblF5.Margin = new System.Windows.Forms.Padding(1);
            this.lblF5.Name = "lblF5";
            this.lblF5.Size = new System.Drawing.Size(180, 18);
            this.lblF5.TabIndex = 34;
            this.lblF5.TabStop = true;
            this.lblF5.Text = "[F5] Cancelar último item";
            this.lblF5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF5.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF5_LinkClicked);
            // 
            // lblF4
            // 
            this.lblF4.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF4.BackColor = System.Drawing.Color.Transparent;
            this.lblF4.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF4.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF4.ForeColor = System.Drawing.Color.Black;
            this.lblF4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF4.LinkColor = System.Drawing.Color.Black;
            this.lblF4.Location = new System.Drawing.Point(5, 45);
            this.lblF4.Margin = new System.Windows.Forms.Padding(1);
            this.lblF4.Name = "lblF4";
            this.lblF4.Size = new System.Drawing.Size(180, 18);
            this.lblF4.TabIndex = 33;
            this.lblF4.TabStop = true;
            this.lblF4.Text = "[F4] Consultar preço";
            this.lblF4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF4.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF4_LinkClicked);
            // 
            // lblF2
            // 
            this.lblF2.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF2.BackColor = System.Drawing.Color.Transparent;
            this.lblF2.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF2.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF2.ForeColor = System.Drawing.Color.Black;
            this.lblF2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF2.LinkColor = System.Drawing.Color.Black;
            this.lblF2.Location = new System.Drawing.Point(5, 25);
            this.lblF2.Margin = new System.Windows.Forms.Padding(1);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(180, 18);
            this.lblF2.TabIndex = 32;
            this.lblF2.TabStop = true;
            this.lblF2.Text = "[F2] Nova pré-venda";
            this.lblF2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF2.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF2_LinkClicked);
            // 
            // zPainel8
            // 
            this.zPainel8.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel8.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel8.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel8.Controls.Add(this.lblTotal);
            this.zPainel8.Controls.Add(this.label4);
            this.zPainel8.Curvature = 1;
            this.zPainel8.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel8.Location = new System.Drawing.Point(225, 390);
            this.zPainel8.Name = "zPainel8";
            this.zPainel8.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel8.Size = new System.Drawing.Size(563, 82);
            this.zPainel8.TabIndex = 53;
            this.zPainel8.TextPanel = null;
            // 
            // zPainel9
            // 
            this.zPainel9.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel9.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel9.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel9.Controls.Add(this.lblAtendente);
            this.zPainel9.Controls.Add(this.lblF12);
            this.zPainel9.Curvature = 1;
            this.zPainel9.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel9.Location = new System.Drawing.Point(225, 478);
            this.zPainel9.Name = "zPainel9";
            this.zPainel9.Padding = new System.Windows.Forms.Padding(8);
            this.zPainel9.Size = new System.Drawing.Size(563, 34);
            this.zPainel9.TabIndex = 54;
            this.zPainel9.TextPanel = null;
            // 
            // lblAtendente
            // 
            this.lblAtendente.BackColor = System.Drawing.Color.Transparent;
            this.lblAtendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtendente.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtendente.ForeColor = System.Drawing.Color.Black;
            this.lblAtendente.Location = new System.Drawing.Point(202, 8);
            this.lblAtendente.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Size = new System.Drawing.Size(353, 18);
            this.lblAtendente.TabIndex = 50;
            this.lblAtendente.TabStop = true;
            this.lblAtendente.Text = "...";
            this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF12
            // 
            this.lblF12.BackColor = System.Drawing.Color.Transparent;
            this.lblF12.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblF12.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF12.ForeColor = System.Drawing.Color.Black;
            this.lblF12.Location = new System.Drawing.Point(8, 8);
            this.lblF12.Margin = new System.Windows.Forms.Padding(3, 0, 12, 0);
            this.lblF12.Name = "lblF12";
            this.lblF12.Size = new System.Drawing.Size(194, 18);
            this.lblF12.TabIndex = 49;
            this.lblF12.TabStop = true;
            this.lblF12.Text = "[F12] Selecionar atendente:";
            this.lblF12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF12.Click += new System.EventHandler(this.lblF12_Click);
            // 
            // lblF1
            // 
            this.lblF1.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF1.BackColor = System.Drawing.Color.Transparent;
            this.lblF1.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF1.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF1.ForeColor = System.Drawing.Color.Black;
            this.lblF1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF1.LinkColor = System.Drawing.Color.Black;
            this.lblF1.Location = new System.Drawing.Point(5, 5);
            this.lblF1.Margin = new System.Windows.Forms.Padding(1);
            this.lblF1.Name = "lblF1";
            this.lblF1.Size = new System.Drawing.Size(180, 18);
            this.lblF1.TabIndex = 38;
            this.lblF1.TabStop = true;
            this.lblF1.Text = "[F1] Ajuda";
            this.lblF1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF1.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF1_LinkClicked);
            // 
            // zPainel10
            // 
            this.zPainel10.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel10.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel10.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel10.Controls.Add(this.lblF11);
            this.zPainel10.Controls.Add(this.lblF10);
            this.zPainel10.Controls.Add(this.lblF1);
            this.zPainel10.Controls.Add(this.lblF2);
            this.zPainel10.Controls.Add(this.lblESC);
            this.zPainel10.Controls.Add(this.lblF9);
            this.zPainel10.Controls.Add(this.lblF4);
            this.zPainel10.Controls.Add(this.lblF6);
            this.zPainel10.Controls.Add(this.lblF5);
            this.zPainel10.Curvature = 1;
            this.zPainel10.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel10.Location = new System.Drawing.Point(225, 518);
            this.zPainel10.Name = "zPainel10";
            this.zPainel10.Padding = new System.Windows.Forms.Padding(4);
            this.zPainel10.Size = new System.Drawing.Size(563, 70);
            this.zPainel10.TabIndex = 56;
            this.zPainel10.TextPanel = null;
            // 
            // lblF11
            // 
            this.lblF11.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF11.BackColor = System.Drawing.Color.Transparent;
            this.lblF11.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF11.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF11.ForeColor = System.Drawing.Color.Black;
            this.lblF11.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF11.LinkColor = System.Drawing.Color.Black;
            this.lblF11.Location = new System.Drawing.Point(369, 25);
            this.lblF11.Margin = new System.Windows.Forms.Padding(1);
            this.lblF11.Name = "lblF11";
            this.lblF11.Size = new System.Drawing.Size(180, 18);
            this.lblF11.TabIndex = 42;
            this.lblF11.TabStop = true;
            this.lblF11.Text = "[F11] Realizar pagamento";
            this.lblF11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF11.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF11_LinkClicked);
            // 
            // lblF10
            // 
            this.lblF10.ActiveLinkColor = System.Drawing.Color.Black;
            this.lblF10.BackColor = System.Drawing.Color.Transparent;
            this.lblF10.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblF10.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblF10.ForeColor = System.Drawing.Color.Black;
            this.lblF10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblF10.LinkColor = System.Drawing.Color.Black;
            this.lblF10.Location = new System.Drawing.Point(369, 5);
            this.lblF10.Margin = new System.Windows.Forms.Padding(1);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(180, 18);
            this.lblF10.TabIndex = 41;
            this.lblF10.TabStop = true;
            this.lblF10.Text = "[F10] Imprimir";
            this.lblF10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblF10.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblF10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblF10_LinkClicked);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Impact", 29F);
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(-1, 9);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(207, 54);
            this.label5.TabIndex = 41;
            this.label5.TabStop = true;
            this.label5.Text = "PRÉ-VENDA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImage = global::GENOMA.UserPreVenda.Properties.Resources.prevenda;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogo.Location = new System.Drawing.Point(0, 67);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(207, 140);
            this.pbLogo.TabIndex = 41;
            this.pbLogo.TabStop = false;
            // 
            // zPainel7
            // 
            this.zPainel7.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            this.zPainel7.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            this.zPainel7.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            this.zPainel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zPainel7.Controls.Add(this.label5);
            this.zPainel7.Controls.Add(this.pbLogo);
            this.zPainel7.Curvature = 1;
            this.zPainel7.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.zPainel7.Location = new System.Drawing.Point(12, 370);
            this.zPainel7.Name = "zPainel7";
            this.zPainel7.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.zPainel7.Size = new System.Drawing.Size(207, 218);
            this.zPainel7.TabIndex = 53;
            this.zPainel7.TextPanel = null;
            // 
            // frmPreVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(109, 154, 189);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.zPainel7);
            this.Controls.Add(this.zPainel10);
            this.Controls.Add(this.zPainel9);
            this.Controls.Add(this.zPainel8);
            this.Controls.Add(this.pnItens);
            this.Controls.Add(this.zPainel5);
            this.Controls.Add(this.zPainel4);
            this.Controls.Add(this.zPainel3);
            this.Controls.Add(this.zPainel2);
            this.Controls.Add(this.zPainel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPreVenda";
            this.Text = "frmPreVenda";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmPreVenda_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreVenda_KeyDown);
            this.Resize += new System.EventHandler(this.frmPreVenda_Resize);
            this.zPainel1.ResumeLayout(false);
            this.zPainel1.PerformLayout();
            this.zPainel2.ResumeLayout(false);
            this.zPainel2.PerformLayout();
            this.zPainel3.ResumeLayout(false);
            this.zPainel4.ResumeLayout(false);
            this.zPainel5.ResumeLayout(false);
            this.zPainel8.ResumeLayout(false);
            this.zPainel9.ResumeLayout(false);
            this.zPainel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.zPainel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private zFerramentas.zPainel zPainel1;
        private System.Windows.Forms.LinkLabel lblNumeroCartao;
        private zFerramentas.zCaixaCodigoNumerico txtNumero;
        private zFerramentas.zPainel zPainel2;
        private zFerramentas.zCaixaTexto txtProduto;
        private System.Windows.Forms.Label lblProduto;
        private zFerramentas.zPainel zPainel3;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zLabelValores lblQuantidade;
        private zFerramentas.zPainel zPainel4;
        private zFerramentas.zLabelValores lblPrecoUnitario;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zPainel zPainel5;
        private zFerramentas.zLabelValores lblPrecoTotal;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zLabelValores lblTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel lblESC;
        private System.Windows.Forms.LinkLabel lblF6;
        private System.Windows.Forms.LinkLabel lblF5;
        private System.Windows.Forms.LinkLabel lblF4;
        private System.Windows.Forms.LinkLabel lblF2;
        private System.Windows.Forms.LinkLabel lblF9;
        private zFerramentas.zPainel zPainel8;
        private zFerramentas.zPainel zPainel9;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.Label lblF12;
        private System.Windows.Forms.LinkLabel lblF1;
        private zFerramentas.zPainel zPainel10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbLogo;
        private zFerramentas.zPainel zPainel7;
        private System.Windows.Forms.Panel pnItens;
        private System.Windows.Forms.LinkLabel lblF10;
        private System.Windows.Forms.LinkLabel lblF11;
    }
}
