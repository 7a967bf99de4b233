namespace GENOMA.UserInterface
{
    partial class ControleGFinanceiro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Callers read tvGFinanceiro.SelectedNode after the control is disposed; Mono's TreeView
            // without its handle returns only a node set while it has none, so the choice is set again.
            System.Windows.Forms.TreeNode escolhido = tvGFinanceiro.SelectedNode;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            tvGFinanceiro.SelectedNode = escolhido;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControleGFinanceiro));
            this.tvGFinanceiro = new System.Windows.Forms.TreeView();
            this.ctxGrupoFinanceiro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuConfigGFinanceiro = new System.Windows.Forms.ToolStripMenuItem();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnCompleto = new System.Windows.Forms.Panel();
            this.txtBusca = new zFerramentas.zCaixaTexto();
            this.btPesquisar = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btAnterior = new zFerramentas.zBotao();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.btExpand = new zFerramentas.zBotao();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro1 = new System.Windows.Forms.Label();
            this.btAnterior1 = new zFerramentas.zBotao();
            this.btPrimeiro1 = new zFerramentas.zBotao();
            this.btProximo1 = new zFerramentas.zBotao();
            this.btUltimo1 = new zFerramentas.zBotao();
            this.ctxGrupoFinanceiro.SuspendLayout();
            this.pnCompleto.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvGFinanceiro
            // 
            this.tvGFinanceiro.BackColor = System.Drawing.Color.White;
            this.tvGFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGFinanceiro.ContextMenuStrip = this.ctxGrupoFinanceiro;
            this.tvGFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGFinanceiro.ImageIndex = 0;
            this.tvGFinanceiro.ImageList = this.imagens;
            this.tvGFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.tvGFinanceiro.Name = "tvGFinanceiro";
            this.tvGFinanceiro.SelectedImageIndex = 1;
            this.tvGFinanceiro.Size = new System.Drawing.Size(306, 342);
            this.tvGFinanceiro.TabIndex = 3;
            this.tvGFinanceiro.DoubleClick += new System.EventHandler(this.tvGFinanceiro_DoubleClick);
            this.tvGFinanceiro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvGFinanceiro_KeyDown);
            // 
            // ctxGrupoFinanceiro
            // 
            this.ctxGrupoFinanceiro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfigGFinanceiro});
            this.ctxGrupoFinanceiro.Name = "ctxGrupoFinanceiro";
            this.ctxGrupoFinanceiro.Size = new System.Drawing.Size(235, 26);
            // 
            // mnuConfigGFinanceiro
            // 
            this.mnuConfigGFinanceiro.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuConfigGFinanceiro.Name = "mnuConfigGFinanceiro";
            this.mnuConfigGFinanceiro.Size = new System.Drawing.Size(234, 22);
            this.mnuConfigGFinanceiro.Text = "Configurar Grupo Financeiro...";
            this.mnuConfigGFinanceiro.Click += new System.EventHandler(this.mnuConfigGFinanceiro_Click);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "zCinza.png");
            this.imagens.Images.SetKeyName(1, "zVerde.png");
            this.imagens.Images.SetKeyName(2, "zAmarelo.png");
            this.imagens.Images.SetKeyName(3, "PastaWindows.png");
            // 
            // pnCompleto
            // 
            this.pnCompleto.Controls.Add(this.txtBusca);
            this.pnCompleto.Controls.Add(this.btPesquisar);
            this.pnCompleto.Controls.Add(this.btPrimeiro);
            this.pnCompleto.Controls.Add(this.btAnterior);
            this.pnCompleto.Controls.Add(this.lblRegistro);
            this.pnCompleto.Controls.Add(this.btProximo);
            this.pnCompleto.Controls.Add(this.btUltimo);
            this.pnCompleto.Controls.Add(this.btExpand);
            this.pnCompleto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnCompleto.Location = new System.Drawing.Point(0, 342);
            this.pnCompleto.Name = "pnCompleto";
            this.pnCompleto.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.pnCompleto.Size = new System.Drawing.Size(306, 23);
            this.pnCompleto.TabIndex = 2;
            this.pnCompleto.Resize += new System.EventHandler(this.pnCompleto_Resize);
            // 
            // txtBusca
            // 
            this.txtBusca.AceitarEditar = true;
            this.txtBusca.AceitarVazio = true;
            this.txtBusca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBusca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBusca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBusca.DisableCaret = false;
            this.txtBusca.DisableSelection = false;
            this.txtBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBusca.EnterToTab = false;
            this.txtBusca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBusca.Location = new System.Drawing.Point(26, 1);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(124, 21);
            this.txtBusca.TabIndex = 0;
            this.txtBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyDown);
            // 
            // btPesquisar
            // 
            this.btPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPesquisar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPesquisar.FlatAppearance.BorderSize = 0;
            this.btPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisar.ForeColor = System.Drawing.Color.Navy;
            this.btPesquisar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPesquisar.ImagemClique = null;
            this.btPesquisar.ImagemFundo = null;
            this.btPesquisar.ImagemInativo = null;
            this.btPesquisar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPesquisar.ImagemMouse")));
            this.btPesquisar.Location = new System.Drawing.Point(150, 1);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(21, 21);
            this.btPesquisar.TabIndex = 1;
            this.btPesquisar.UseVisualStyleBackColor = false;
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            // 
            // btPrimeiro
            // 
            this.btPrimeiro.BackColor = System.Drawing.Color.Transparent;
            this.btPrimeiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrimeiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrimeiro.Enabled = false;
            this.btPrimeiro.FlatAppearance.BorderSize = 0;
            this.btPrimeiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrimeiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrimeiro.ForeColor = System.Drawing.Color.Navy;
            this.btPrimeiro.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            this.btPrimeiro.ImagemClique = null;
            this.btPrimeiro.ImagemFundo = null;
            this.btPrimeiro.ImagemInativo = null;
            this.btPrimeiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro.ImagemMouse")));
            this.btPrimeiro.Location = new System.Drawing.Point(171, 1);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(21, 21);
            this.btPrimeiro.TabIndex = 10;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btAnterior
            // 
            this.btAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAnterior.Dock = System.Windows.Forms.DockStyle.Right;
            this.btAnterior.Enabled = false;
            this.btAnterior.FlatAppearance.BorderSize = 0;
            this.btAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnterior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnterior.ForeColor = System.Drawing.Color.Navy;
            this.btAnterior.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            this.btAnterior.ImagemClique = null;
            this.btAnterior.ImagemFundo = null;
            this.btAnterior.ImagemInativo = null;
            this.btAnterior.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior.ImagemMouse")));
            this.btAnterior.Location = new System.Drawing.Point(192, 1);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(21, 21);
            this.btAnterior.TabIndex = 9;
            this.btAnterior.UseVisualStyleBackColor = false;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // lblRegistro
            // 
            this.lblRegistro.AutoSize = true;
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.ForeColor = System.Drawing.Color.DimGray;
            this.lblRegistro.Location = new System.Drawing.Point(213, 1);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblRegistro.Size = new System.Drawing.Size(46, 18);
            this.lblRegistro.TabIndex = 40;
            this.lblRegistro.Text = "nenhum";
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btProximo
            // 
            this.btProximo.BackColor = System.Drawing.Color.Transparent;
            this.btProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProximo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btProximo.Enabled = false;
            this.btProximo.FlatAppearance.BorderSize = 0;
            this.btProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProximo.ForeColor = System.Drawing.Color.Navy;
            this.btProximo.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            this.btProximo.ImagemClique = null;
            this.btProximo.ImagemFundo = null;
            this.btProximo.ImagemInativo = null;
            this.btProximo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo.ImagemMouse")));
            this.btProximo.Location = new System.Drawing.Point(259, 1);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(21, 21);
            this.btProximo.TabIndex = 8;
            this.btProximo.UseVisualStyleBackColor = false;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo
            // 
            this.btUltimo.BackColor = System.Drawing.Color.Transparent;
            this.btUltimo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUltimo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUltimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUltimo.Enabled = false;
            this.btUltimo.FlatAppearance.BorderSize = 0;
            this.btUltimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUltimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUltimo.ForeColor = System.Drawing.Color.Navy;
            this.btUltimo.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            this.btUltimo.ImagemClique = null;
            this.btUltimo.ImagemFundo = null;
            this.btUltimo.ImagemInativo = null;
            this.btUltimo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo.ImagemMouse")));
            this.btUltimo.Location = new System.Drawing.Point(280, 1);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(21, 21);
            this.btUltimo.TabIndex = 7;
            this.btUltimo.UseVisualStyleBackColor = false;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // btExpand
            // 
            this.btExpand.BackColor = System.Drawing.Color.Transparent;
            this.btExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btExpand.Dock = System.Windows.Forms.DockStyle.Left;
            this.btExpand.FlatAppearance.BorderSize = 0;
            this.btExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExpand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExpand.ForeColor = System.Drawing.Color.Navy;
            this.btExpand.Image = global::GENOMA.UserInterface.Properties.Resources.menos;
            this.btExpand.ImagemClique = null;
            this.btExpand.ImagemFundo = null;
            this.btExpand.ImagemInativo = null;
            this.btExpand.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btExpand.ImagemMouse")));
            this.btExpand.Location = new System.Drawing.Point(5, 1);
            this.btExpand.Name = "btExpand";
            this.btExpand.Size = new System.Drawing.Size(21, 21);
            this.btExpand.TabIndex = 2;
            this.btExpand.Tag = "-";
            this.btExpand.UseVisualStyleBackColor = false;
            this.btExpand.Click += new System.EventHandler(this.btExpand_Click);
            // 
            // pnNavegacao
            // 
            this.pnNavegacao.Controls.Add(this.lblRegistro1);
            this.pnNavegacao.Controls.Add(this.btAnterior1);
            this.pnNavegacao.Controls.Add(this.btPrimeiro1);
            this.pnNavegacao.Controls.Add(this.btProximo1);
            this.pnNavegacao.Controls.Add(this.btUltimo1);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnNavegacao.Location = new System.Drawing.Point(0, 365);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.pnNavegacao.Size = new System.Drawing.Size(306, 23);
            this.pnNavegacao.TabIndex = 4;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro1
            // 
            this.lblRegistro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistro1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro1.ForeColor = System.Drawing.Color.DimGray;
            this.lblRegistro1.Location = new System.Drawing.Point(47, 1);
            this.lblRegistro1.Name = "lblRegistro1";
            this.lblRegistro1.Size = new System.Drawing.Size(212, 21);
            this.lblRegistro1.TabIndex = 40;
            this.lblRegistro1.Text = "nenhum";
            this.lblRegistro1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btAnterior1
            // 
            this.btAnterior1.BackColor = System.Drawing.Color.Transparent;
            this.btAnterior1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAnterior1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAnterior1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAnterior1.Enabled = false;
            this.btAnterior1.FlatAppearance.BorderSize = 0;
            this.btAnterior1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnterior1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnterior1.ForeColor = System.Drawing.Color.Navy;
            this.btAnterior1.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            this.btAnterior1.ImagemClique = null;
            this.btAnterior1.ImagemFundo = null;
            this.btAnterior1.ImagemInativo = null;
            this.btAnterior1.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior1.ImagemMouse")));
            this.btAnterior1.Location = new System.Drawing.Point(26, 1);
            this.btAnterior1.Name = "btAnterior1";
            this.btAnterior1.Size = new System.Drawing.Size(21, 21);
            this.btAnterior1.TabIndex = 9;
            this.btAnterior1.UseVisualStyleBackColor = false;
            this.btAnterior1.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro1
            // 
            this.btPrimeiro1.BackColor = System.Drawing.Color.Transparent;
            this.btPrimeiro1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrimeiro1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrimeiro1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btPrimeiro1.Enabled = false;
            this.btPrimeiro1.FlatAppearance.BorderSize = 0;
            this.btPrimeiro1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrimeiro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrimeiro1.ForeColor = System.Drawing.Color.Navy;
            this.btPrimeiro1.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            this.btPrimeiro1.ImagemClique = null;
            this.btPrimeiro1.ImagemFundo = null;
            this.btPrimeiro1.ImagemInativo = null;
            this.btPrimeiro1.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro1.ImagemMouse")));
            this.btPrimeiro1.Location = new System.Drawing.Point(5, 1);
            this.btPrimeiro1.Name = "btPrimeiro1";
            this.btPrimeiro1.Size = new System.Drawing.Size(21, 21);
            this.btPrimeiro1.TabIndex = 10;
            this.btPrimeiro1.UseVisualStyleBackColor = false;
            this.btPrimeiro1.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btProximo1
            // 
            this.btProximo1.BackColor = System.Drawing.Color.Transparent;
            this.btProximo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProximo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProximo1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btProximo1.Enabled = false;
            this.btProximo1.FlatAppearance.BorderSize = 0;
            this.btProximo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProximo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProximo1.ForeColor = System.Drawing.Color.Navy;
            this.btProximo1.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            this.btProximo1.ImagemClique = null;
            this.btProximo1.ImagemFundo = null;
            this.btProximo1.ImagemInativo = null;
            this.btProximo1.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo1.ImagemMouse")));
            this.btProximo1.Location = new System.Drawing.Point(259, 1);
            this.btProximo1.Name = "btProximo1";
            this.btProximo1.Size = new System.Drawing.Size(21, 21);
            this.btProximo1.TabIndex = 8;
            this.btProximo1.UseVisualStyleBackColor = false;
            this.btProximo1.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo1
            // 
            this.btUltimo1.BackColor = System.Drawing.Color.Transparent;
            this.btUltimo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUltimo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUltimo1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUltimo1.Enabled = false;
            this.btUltimo1.FlatAppearance.BorderSize = 0;
            this.btUltimo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUltimo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUltimo1.ForeColor = System.Drawing.Color.Navy;
            this.btUltimo1.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            this.btUltimo1.ImagemClique = null;
            this.btUltimo1.ImagemFundo = null;
            this.btUltimo1.ImagemInativo = null;
            this.btUltimo1.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo1.ImagemMouse")));
            this.btUltimo1.Location = new System.Drawing.Point(280, 1);
            this.btUltimo1.Name = "btUltimo1";
            this.btUltimo1.Size = new System.Drawing.Size(21, 21);
            this.btUltimo1.TabIndex = 7;
            this.btUltimo1.UseVisualStyleBackColor = false;
            this.btUltimo1.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // ControleGFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvGFinanceiro);
            this.Controls.Add(this.pnCompleto);
            this.Controls.Add(this.pnNavegacao);
            this.Name = "ControleGFinanceiro";
            this.Size = new System.Drawing.Size(306, 388);
            this.ctxGrupoFinanceiro.ResumeLayout(false);
            this.pnCompleto.ResumeLayout(false);
            this.pnCompleto.PerformLayout();
            this.pnNavegacao.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TreeView tvGFinanceiro;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.Panel pnCompleto;
        private zFerramentas.zCaixaTexto txtBusca;
        private zFerramentas.zBotao btPesquisar;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btAnterior;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao btExpand;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro1;
        private zFerramentas.zBotao btAnterior1;
        private zFerramentas.zBotao btPrimeiro1;
        private zFerramentas.zBotao btProximo1;
        private zFerramentas.zBotao btUltimo1;
        private System.Windows.Forms.ContextMenuStrip ctxGrupoFinanceiro;
        private System.Windows.Forms.ToolStripMenuItem mnuConfigGFinanceiro;
    }
}
