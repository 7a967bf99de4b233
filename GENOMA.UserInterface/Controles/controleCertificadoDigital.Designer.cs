namespace GENOMA.UserInterface.Controles
{
    partial class controleCertificadoDigital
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDescricaoCertificadoDigital = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btAbrirCertificadoInstalado = new zFerramentas.zBotao();
            this.lblSenhaAbrirCertificado = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btBrowseCertificadoDigital = new zFerramentas.zBotao();
            this.txtSenhaAbrirCertificado = new zFerramentas.zCaixaTexto();
            this.pnlSelecionarCertificado = new System.Windows.Forms.Panel();
            this.pnlCertificadoJaSelecionado = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btRemoverCertificado = new zFerramentas.zBotao();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btGravarCertificado = new zFerramentas.zBotao();
            this.lblSenhaGravarCertificado = new System.Windows.Forms.Label();
            this.txtSenhaGravarCertificado = new zFerramentas.zCaixaTexto();
            this.pnlDescricaoCertificado = new System.Windows.Forms.Panel();
            this.erroMensagem = new System.Windows.Forms.ErrorProvider(this.components);
            this.btTesteConexao = new zFerramentas.zBotao();
            this.btnInstalarCertificado = new zFerramentas.zBotao();
            this.panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.pnlSelecionarCertificado.SuspendLayout();
            this.pnlCertificadoJaSelecionado.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlDescricaoCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoCertificadoDigital
            // 
            this.lblDescricaoCertificadoDigital.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoCertificadoDigital.AutoSize = true;
            this.lblDescricaoCertificadoDigital.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoCertificadoDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.lblDescricaoCertificadoDigital.ForeColor = System.Drawing.Color.DimGray;
            this.lblDescricaoCertificadoDigital.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescricaoCertificadoDigital.Location = new System.Drawing.Point(0, 4);
            this.lblDescricaoCertificadoDigital.Name = "lblDescricaoCertificadoDigital";
            this.lblDescricaoCertificadoDigital.Size = new System.Drawing.Size(0, 13);
            this.lblDescricaoCertificadoDigital.TabIndex = 654;
            this.lblDescricaoCertificadoDigital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescricaoCertificadoDigital.TextChanged += new System.EventHandler(this.lblCertificadoDigital_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btAbrirCertificadoInstalado);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(26, 21);
            this.panel1.TabIndex = 658;
            // 
            // btAbrirCertificadoInstalado
            // 
            this.btAbrirCertificadoInstalado.BackColor = System.Drawing.Color.Transparent;
            this.btAbrirCertificadoInstalado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAbrirCertificadoInstalado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAbrirCertificadoInstalado.FlatAppearance.BorderSize = 0;
            this.btAbrirCertificadoInstalado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAbrirCertificadoInstalado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAbrirCertificadoInstalado.ForeColor = System.Drawing.Color.Navy;
            this.btAbrirCertificadoInstalado.Image = global::GENOMA.UserInterface.Properties.Resources.Monitor;
            this.btAbrirCertificadoInstalado.ImagemClique = null;
            this.btAbrirCertificadoInstalado.ImagemFundo = null;
            this.btAbrirCertificadoInstalado.ImagemInativo = null;
            this.btAbrirCertificadoInstalado.ImagemMouse = null;
            this.btAbrirCertificadoInstalado.Location = new System.Drawing.Point(1, 0);
            this.btAbrirCertificadoInstalado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAbrirCertificadoInstalado.Name = "btAbrirCertificadoInstalado";
            this.btAbrirCertificadoInstalado.Size = new System.Drawing.Size(21, 19);
            this.btAbrirCertificadoInstalado.TabIndex = 656;
            this.btAbrirCertificadoInstalado.TabStop = false;
            this.btAbrirCertificadoInstalado.UseVisualStyleBackColor = false;
            this.btAbrirCertificadoInstalado.Click += new System.EventHandler(this.btAbrirCertificadoInstalado_Click);
            // 
            // lblSenhaAbrirCertificado
            // 
            this.lblSenhaAbrirCertificado.AutoSize = true;
            this.lblSenhaAbrirCertificado.BackColor = System.Drawing.Color.White;
            this.lblSenhaAbrirCertificado.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblSenhaAbrirCertificado.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSenhaAbrirCertificado.Location = new System.Drawing.Point(24, 3);
            this.lblSenhaAbrirCertificado.Name = "lblSenhaAbrirCertificado";
            this.lblSenhaAbrirCertificado.Size = new System.Drawing.Size(38, 13);
            this.lblSenhaAbrirCertificado.TabIndex = 652;
            this.lblSenhaAbrirCertificado.Text = "Senha";
            this.lblSenhaAbrirCertificado.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSenhaAbrirCertificado_MouseDown);
            // 
            // Panel2
            // 
            this.Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.btBrowseCertificadoDigital);
            this.Panel2.Controls.Add(this.lblSenhaAbrirCertificado);
            this.Panel2.Controls.Add(this.txtSenhaAbrirCertificado);
            this.Panel2.Location = new System.Drawing.Point(25, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(96, 21);
            this.Panel2.TabIndex = 657;
            // 
            // btBrowseCertificadoDigital
            // 
            this.btBrowseCertificadoDigital.BackColor = System.Drawing.Color.Transparent;
            this.btBrowseCertificadoDigital.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btBrowseCertificadoDigital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btBrowseCertificadoDigital.FlatAppearance.BorderSize = 0;
            this.btBrowseCertificadoDigital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowseCertificadoDigital.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBrowseCertificadoDigital.ForeColor = System.Drawing.Color.Navy;
            this.btBrowseCertificadoDigital.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btBrowseCertificadoDigital.ImagemClique = null;
            this.btBrowseCertificadoDigital.ImagemFundo = null;
            this.btBrowseCertificadoDigital.ImagemInativo = null;
            this.btBrowseCertificadoDigital.ImagemMouse = null;
            this.btBrowseCertificadoDigital.Location = new System.Drawing.Point(0, 0);
            this.btBrowseCertificadoDigital.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btBrowseCertificadoDigital.Name = "btBrowseCertificadoDigital";
            this.btBrowseCertificadoDigital.Size = new System.Drawing.Size(21, 19);
            this.btBrowseCertificadoDigital.TabIndex = 656;
            this.btBrowseCertificadoDigital.TabStop = false;
            this.btBrowseCertificadoDigital.UseVisualStyleBackColor = false;
            this.btBrowseCertificadoDigital.Click += new System.EventHandler(this.btBrowseCertificadoDigital_Click);
            // 
            // txtSenhaAbrirCertificado
            // 
            this.txtSenhaAbrirCertificado.AceitarEditar = true;
            this.txtSenhaAbrirCertificado.AceitarVazio = true;
            this.txtSenhaAbrirCertificado.BackColorAoEntrar = System.Drawing.Color.White;
            this.txtSenhaAbrirCertificado.BackColorAoPassarMouse = System.Drawing.Color.White;
            this.txtSenhaAbrirCertificado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSenhaAbrirCertificado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSenhaAbrirCertificado.DisableCaret = false;
            this.txtSenhaAbrirCertificado.DisableSelection = false;
            this.txtSenhaAbrirCertificado.EnterToTab = true;
            this.txtSenhaAbrirCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenhaAbrirCertificado.Location = new System.Drawing.Point(23, 3);
            this.txtSenhaAbrirCertificado.MaxLength = 50;
            this.txtSenhaAbrirCertificado.Name = "txtSenhaAbrirCertificado";
            this.txtSenhaAbrirCertificado.PasswordChar = '●';
            this.txtSenhaAbrirCertificado.Size = new System.Drawing.Size(64, 14);
            this.txtSenhaAbrirCertificado.TabIndex = 653;
            this.txtSenhaAbrirCertificado.TextChanged += new System.EventHandler(this.txtSenhaAbrirCertificado_TextChanged);
            this.txtSenhaAbrirCertificado.Leave += new System.EventHandler(this.txtSenhaAbrirCertificado_Leave);
            // 
            // pnlSelecionarCertificado
            // 
            this.pnlSelecionarCertificado.BackColor = System.Drawing.Color.White;
            this.pnlSelecionarCertificado.Controls.Add(this.panel1);
            this.pnlSelecionarCertificado.Controls.Add(this.Panel2);
            this.pnlSelecionarCertificado.Location = new System.Drawing.Point(0, 0);
            this.pnlSelecionarCertificado.Name = "pnlSelecionarCertificado";
            this.pnlSelecionarCertificado.Size = new System.Drawing.Size(121, 21);
            this.pnlSelecionarCertificado.TabIndex = 659;
            // 
            // pnlCertificadoJaSelecionado
            // 
            this.pnlCertificadoJaSelecionado.BackColor = System.Drawing.Color.White;
            this.pnlCertificadoJaSelecionado.Controls.Add(this.panel6);
            this.pnlCertificadoJaSelecionado.Controls.Add(this.panel7);
            this.pnlCertificadoJaSelecionado.Location = new System.Drawing.Point(0, 0);
            this.pnlCertificadoJaSelecionado.Name = "pnlCertificadoJaSelecionado";
            this.pnlCertificadoJaSelecionado.Size = new System.Drawing.Size(121, 21);
            this.pnlCertificadoJaSelecionado.TabIndex = 661;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btRemoverCertificado);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(26, 21);
            this.panel6.TabIndex = 658;
            // 
            // btRemoverCertificado
            // 
            this.btRemoverCertificado.BackColor = System.Drawing.Color.Transparent;
            this.btRemoverCertificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoverCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverCertificado.FlatAppearance.BorderSize = 0;
            this.btRemoverCertificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemoverCertificado.ForeColor = System.Drawing.Color.Navy;
            this.btRemoverCertificado.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemoverCertificado.ImagemClique = null;
            this.btRemoverCertificado.ImagemFundo = null;
            this.btRemoverCertificado.ImagemInativo = null;
            this.btRemoverCertificado.ImagemMouse = null;
            this.btRemoverCertificado.Location = new System.Drawing.Point(1, 0);
            this.btRemoverCertificado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRemoverCertificado.Name = "btRemoverCertificado";
            this.btRemoverCertificado.Size = new System.Drawing.Size(21, 19);
            this.btRemoverCertificado.TabIndex = 656;
            this.btRemoverCertificado.TabStop = false;
            this.btRemoverCertificado.UseVisualStyleBackColor = false;
            this.btRemoverCertificado.Click += new System.EventHandler(this.btRemoverCertificado_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btGravarCertificado);
            this.panel7.Controls.Add(this.lblSenhaGravarCertificado);
            this.panel7.Controls.Add(this.txtSenhaGravarCertificado);
            this.panel7.Location = new System.Drawing.Point(25, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(96, 21);
            this.panel7.TabIndex = 657;
            // 
            // btGravarCertificado
            // 
            this.btGravarCertificado.BackColor = System.Drawing.Color.Transparent;
            this.btGravarCertificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGravarCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravarCertificado.FlatAppearance.BorderSize = 0;
            this.btGravarCertificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGravarCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGravarCertificado.ForeColor = System.Drawing.Color.Navy;
            this.btGravarCertificado.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btGravarCertificado.ImagemClique = null;
            this.btGravarCertificado.ImagemFundo = null;
            this.btGravarCertificado.ImagemInativo = null;
            this.btGravarCertificado.ImagemMouse = null;
            this.btGravarCertificado.Location = new System.Drawing.Point(0, -1);
            this.btGravarCertificado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btGravarCertificado.Name = "btGravarCertificado";
            this.btGravarCertificado.Size = new System.Drawing.Size(21, 19);
            this.btGravarCertificado.TabIndex = 656;
            this.btGravarCertificado.TabStop = false;
            this.btGravarCertificado.UseVisualStyleBackColor = false;
            this.btGravarCertificado.Click += new System.EventHandler(this.btGravarCertificado_Click);
            // 
            // lblSenhaGravarCertificado
            // 
            this.lblSenhaGravarCertificado.AutoSize = true;
            this.lblSenhaGravarCertificado.BackColor = System.Drawing.Color.White;
            this.lblSenhaGravarCertificado.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblSenhaGravarCertificado.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSenhaGravarCertificado.Location = new System.Drawing.Point(24, 3);
            this.lblSenhaGravarCertificado.Name = "lblSenhaGravarCertificado";
            this.lblSenhaGravarCertificado.Size = new System.Drawing.Size(38, 13);
            this.lblSenhaGravarCertificado.TabIndex = 652;
            this.lblSenhaGravarCertificado.Text = "Senha";
            this.lblSenhaGravarCertificado.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSenhaGravarCertificado_MouseDown);
            // 
            // txtSenhaGravarCertificado
            // 
            this.txtSenhaGravarCertificado.AceitarEditar = true;
            this.txtSenhaGravarCertificado.AceitarVazio = true;
            this.txtSenhaGravarCertificado.BackColorAoEntrar = System.Drawing.Color.White;
            this.txtSenhaGravarCertificado.BackColorAoPassarMouse = System.Drawing.Color.White;
            this.txtSenhaGravarCertificado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSenhaGravarCertificado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSenhaGravarCertificado.DisableCaret = false;
            this.txtSenhaGravarCertificado.DisableSelection = false;
            this.txtSenhaGravarCertificado.EnterToTab = true;
            this.txtSenhaGravarCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenhaGravarCertificado.Location = new System.Drawing.Point(23, 3);
            this.txtSenhaGravarCertificado.MaxLength = 50;
            this.txtSenhaGravarCertificado.Name = "txtSenhaGravarCertificado";
            this.txtSenhaGravarCertificado.PasswordChar = '●';
            this.txtSenhaGravarCertificado.Size = new System.Drawing.Size(64, 14);
            this.txtSenhaGravarCertificado.TabIndex = 653;
            this.txtSenhaGravarCertificado.TabStop = false;
            this.txtSenhaGravarCertificado.TextChanged += new System.EventHandler(this.txtSenhaGravarCertificado_TextChanged);
            // 
            // pnlDescricaoCertificado
            // 
            this.pnlDescricaoCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDescricaoCertificado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDescricaoCertificado.Controls.Add(this.lblDescricaoCertificadoDigital);
            this.pnlDescricaoCertificado.Location = new System.Drawing.Point(171, 0);
            this.pnlDescricaoCertificado.Name = "pnlDescricaoCertificado";
            this.pnlDescricaoCertificado.Size = new System.Drawing.Size(176, 21);
            this.pnlDescricaoCertificado.TabIndex = 662;
            // 
            // erroMensagem
            // 
            this.erroMensagem.ContainerControl = this;
            // 
            // btTesteConexao
            // 
            this.btTesteConexao.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btTesteConexao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTesteConexao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTesteConexao.FlatAppearance.BorderSize = 0;
            this.btTesteConexao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTesteConexao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTesteConexao.ForeColor = System.Drawing.Color.Navy;
            this.btTesteConexao.Image = global::GENOMA.UserInterface.Properties.Resources.electric_plug_icon__1_;
            this.btTesteConexao.ImagemClique = null;
            this.btTesteConexao.ImagemFundo = null;
            this.btTesteConexao.ImagemInativo = null;
            this.btTesteConexao.ImagemMouse = null;
            this.btTesteConexao.Location = new System.Drawing.Point(121, 0);
            this.btTesteConexao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btTesteConexao.Name = "btTesteConexao";
            this.btTesteConexao.Size = new System.Drawing.Size(22, 21);
            this.btTesteConexao.TabIndex = 656;
            this.btTesteConexao.TabStop = false;
            this.btTesteConexao.UseVisualStyleBackColor = false;
            this.btTesteConexao.Click += new System.EventHandler(this.btTesteConexao_Click);
            // 
            // btnInstalarCertificado
            // 
            this.btnInstalarCertificado.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInstalarCertificado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInstalarCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstalarCertificado.FlatAppearance.BorderSize = 0;
            this.btnInstalarCertificado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstalarCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstalarCertificado.ForeColor = System.Drawing.Color.Navy;
            this.btnInstalarCertificado.Image = global::GENOMA.UserInterface.Properties.Resources.Monitor;
            this.btnInstalarCertificado.ImagemClique = null;
            this.btnInstalarCertificado.ImagemFundo = null;
            this.btnInstalarCertificado.ImagemInativo = null;
            this.btnInstalarCertificado.ImagemMouse = null;
            this.btnInstalarCertificado.Location = new System.Drawing.Point(146, 0);
            this.btnInstalarCertificado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnInstalarCertificado.Name = "btnInstalarCertificado";
            this.btnInstalarCertificado.Size = new System.Drawing.Size(22, 21);
            this.btnInstalarCertificado.TabIndex = 656;
            this.btnInstalarCertificado.TabStop = false;
            this.btnInstalarCertificado.UseVisualStyleBackColor = false;
            this.btnInstalarCertificado.Click += new System.EventHandler(this.btnInstalarCertificado_Click);
            // 
            // controleCertificadoDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlDescricaoCertificado);
            this.Controls.Add(this.pnlSelecionarCertificado);
            this.Controls.Add(this.pnlCertificadoJaSelecionado);
            this.Controls.Add(this.btnInstalarCertificado);
            this.Controls.Add(this.btTesteConexao);
            this.MaximumSize = new System.Drawing.Size(1000, 21);
            this.MinimumSize = new System.Drawing.Size(347, 21);
            this.Name = "controleCertificadoDigital";
            this.Size = new System.Drawing.Size(347, 21);
            this.panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.pnlSelecionarCertificado.ResumeLayout(false);
            this.pnlCertificadoJaSelecionado.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlDescricaoCertificado.ResumeLayout(false);
            this.pnlDescricaoCertificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDescricaoCertificadoDigital;
        private zFerramentas.zBotao btAbrirCertificadoInstalado;
        private System.Windows.Forms.Panel panel1;
        private zFerramentas.zCaixaTexto txtSenhaAbrirCertificado;
        private System.Windows.Forms.Label lblSenhaAbrirCertificado;
        private zFerramentas.zBotao btBrowseCertificadoDigital;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Panel pnlSelecionarCertificado;
        private System.Windows.Forms.Panel pnlCertificadoJaSelecionado;
        private System.Windows.Forms.Panel panel6;
        private zFerramentas.zBotao btRemoverCertificado;
        private System.Windows.Forms.Panel panel7;
        private zFerramentas.zBotao btGravarCertificado;
        private System.Windows.Forms.Label lblSenhaGravarCertificado;
        private zFerramentas.zCaixaTexto txtSenhaGravarCertificado;
        private System.Windows.Forms.Panel pnlDescricaoCertificado;
        private System.Windows.Forms.ErrorProvider erroMensagem;
        private zFerramentas.zBotao btTesteConexao;
        private zFerramentas.zBotao btnInstalarCertificado;
    }
}
