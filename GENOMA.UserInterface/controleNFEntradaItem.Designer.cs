namespace GENOMA.UserInterface {
    partial class controleNFEntradaItem {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.pbNumero = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.Label();
            this.zpnItem = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDetalhes2 = new System.Windows.Forms.Label();
            this.lblDetalhes1 = new System.Windows.Forms.Label();
            this.div2 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCustoAtual = new System.Windows.Forms.Label();
            this.div3 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblCustoMedio = new System.Windows.Forms.Label();
            this.div4 = new DevExpress.XtraEditors.LabelControl();
            this.pnMargem = new System.Windows.Forms.Panel();
            this.txtMargem = new zFerramentas.zCaixaValores();
            this.div1 = new DevExpress.XtraEditors.LabelControl();
            this.div5 = new DevExpress.XtraEditors.LabelControl();
            this.pnPreco = new System.Windows.Forms.Panel();
            this.txtPreco = new zFerramentas.zCaixaValores();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbNumero.SuspendLayout();
            this.zpnItem.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnMargem.SuspendLayout();
            this.pnPreco.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbNumero
            // 
            this.pbNumero.BackColor = System.Drawing.Color.Transparent;
            this.pbNumero.Controls.Add(this.lblNumero);
            this.pbNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbNumero.Location = new System.Drawing.Point(0, 0);
            this.pbNumero.Name = "pbNumero";
            this.pbNumero.Size = new System.Drawing.Size(30, 30);
            this.pbNumero.TabIndex = 8;
            this.pbNumero.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pbNumero.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // lblNumero
            // 
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.ForeColor = System.Drawing.Color.Black;
            this.lblNumero.Location = new System.Drawing.Point(0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(30, 30);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "...";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zpnItem
            // 
            this.zpnItem.BackColor = System.Drawing.Color.White;
            this.zpnItem.Controls.Add(this.panel10);
            this.zpnItem.Controls.Add(this.div2);
            this.zpnItem.Controls.Add(this.panel2);
            this.zpnItem.Controls.Add(this.div3);
            this.zpnItem.Controls.Add(this.panel8);
            this.zpnItem.Controls.Add(this.div4);
            this.zpnItem.Controls.Add(this.pnMargem);
            this.zpnItem.Controls.Add(this.div1);
            this.zpnItem.Controls.Add(this.pbNumero);
            this.zpnItem.Controls.Add(this.div5);
            this.zpnItem.Controls.Add(this.pnPreco);
            this.zpnItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnItem.Location = new System.Drawing.Point(0, 0);
            this.zpnItem.Name = "zpnItem";
            this.zpnItem.Size = new System.Drawing.Size(603, 30);
            this.zpnItem.TabIndex = 11;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblDetalhes2);
            this.panel10.Controls.Add(this.lblDetalhes1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(35, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(208, 30);
            this.panel10.TabIndex = 6;
            // 
            // lblDetalhes2
            // 
            this.lblDetalhes2.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDetalhes2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhes2.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes2.Location = new System.Drawing.Point(0, 15);
            this.lblDetalhes2.Name = "lblDetalhes2";
            this.lblDetalhes2.Size = new System.Drawing.Size(208, 15);
            this.lblDetalhes2.TabIndex = 4;
            this.lblDetalhes2.Text = "...";
            this.lblDetalhes2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetalhes1
            // 
            this.lblDetalhes1.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetalhes1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhes1.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes1.Location = new System.Drawing.Point(0, 0);
            this.lblDetalhes1.Name = "lblDetalhes1";
            this.lblDetalhes1.Size = new System.Drawing.Size(208, 15);
            this.lblDetalhes1.TabIndex = 3;
            this.lblDetalhes1.Text = "...";
            this.lblDetalhes1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetalhes1.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblDetalhes1.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div2
            // 
            this.div2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div2.Dock = System.Windows.Forms.DockStyle.Right;
            this.div2.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.div2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div2.LineVisible = true;
            this.div2.Location = new System.Drawing.Point(243, 0);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(5, 30);
            this.div2.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCustoAtual);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(248, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(90, 30);
            this.panel2.TabIndex = 9;
            // 
            // lblCustoAtual
            // 
            this.lblCustoAtual.BackColor = System.Drawing.Color.Transparent;
            this.lblCustoAtual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustoAtual.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustoAtual.ForeColor = System.Drawing.Color.Black;
            this.lblCustoAtual.Location = new System.Drawing.Point(0, 0);
            this.lblCustoAtual.Name = "lblCustoAtual";
            this.lblCustoAtual.Size = new System.Drawing.Size(90, 30);
            this.lblCustoAtual.TabIndex = 3;
            this.lblCustoAtual.Text = "...";
            this.lblCustoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustoAtual.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblCustoAtual.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div3
            // 
            this.div3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div3.Dock = System.Windows.Forms.DockStyle.Right;
            this.div3.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.div3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div3.LineVisible = true;
            this.div3.Location = new System.Drawing.Point(338, 0);
            this.div3.Name = "div3";
            this.div3.Size = new System.Drawing.Size(5, 30);
            this.div3.TabIndex = 7;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblCustoMedio);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(343, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(90, 30);
            this.panel8.TabIndex = 2;
            // 
            // lblCustoMedio
            // 
            this.lblCustoMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblCustoMedio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustoMedio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustoMedio.ForeColor = System.Drawing.Color.Black;
            this.lblCustoMedio.Location = new System.Drawing.Point(0, 0);
            this.lblCustoMedio.Name = "lblCustoMedio";
            this.lblCustoMedio.Size = new System.Drawing.Size(90, 30);
            this.lblCustoMedio.TabIndex = 3;
            this.lblCustoMedio.Text = "...";
            this.lblCustoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustoMedio.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblCustoMedio.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div4
            // 
            this.div4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div4.Dock = System.Windows.Forms.DockStyle.Right;
            this.div4.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.div4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div4.LineVisible = true;
            this.div4.Location = new System.Drawing.Point(433, 0);
            this.div4.Name = "div4";
            this.div4.Size = new System.Drawing.Size(5, 30);
            this.div4.TabIndex = 5;
            this.div4.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.div4.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // pnMargem
            // 
            this.pnMargem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnMargem.Controls.Add(this.txtMargem);
            this.pnMargem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMargem.Location = new System.Drawing.Point(438, 0);
            this.pnMargem.Name = "pnMargem";
            this.pnMargem.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.pnMargem.Size = new System.Drawing.Size(75, 30);
            this.pnMargem.TabIndex = 0;
            this.pnMargem.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pnMargem.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // txtMargem
            // 
            this.txtMargem.AceitarEditar = false;
            this.txtMargem.AceitarNegativo = false;
            this.txtMargem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargem.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargem.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargem.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargem.BackColorAoSair = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMargem.CasasDecimais = ((short)(2));
            this.txtMargem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMargem.EnterToTab = true;
            this.txtMargem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargem.ForeColor = System.Drawing.Color.Black;
            this.txtMargem.Location = new System.Drawing.Point(3, 8);
            this.txtMargem.Name = "txtMargem";
            this.txtMargem.Porcentagem = true;
            this.txtMargem.Size = new System.Drawing.Size(69, 16);
            this.txtMargem.TabIndex = 0;
            this.txtMargem.Text = "0,00%";
            this.txtMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargem.UserAlterPercent = false;
            this.txtMargem.Leave += new System.EventHandler(this.txtMargem_Leave);
            this.txtMargem.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.txtMargem.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div1
            // 
            this.div1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div1.Dock = System.Windows.Forms.DockStyle.Left;
            this.div1.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.div1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div1.LineVisible = true;
            this.div1.Location = new System.Drawing.Point(30, 0);
            this.div1.Name = "div1";
            this.div1.Size = new System.Drawing.Size(5, 30);
            this.div1.TabIndex = 3;
            this.div1.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.div1.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div5
            // 
            this.div5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div5.Dock = System.Windows.Forms.DockStyle.Right;
            this.div5.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.div5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div5.LineVisible = true;
            this.div5.Location = new System.Drawing.Point(513, 0);
            this.div5.Name = "div5";
            this.div5.Size = new System.Drawing.Size(5, 30);
            this.div5.TabIndex = 12;
            // 
            // pnPreco
            // 
            this.pnPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnPreco.Controls.Add(this.txtPreco);
            this.pnPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnPreco.Location = new System.Drawing.Point(518, 0);
            this.pnPreco.Name = "pnPreco";
            this.pnPreco.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.pnPreco.Size = new System.Drawing.Size(85, 30);
            this.pnPreco.TabIndex = 1;
            this.pnPreco.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pnPreco.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // txtPreco
            // 
            this.txtPreco.AceitarEditar = false;
            this.txtPreco.AceitarNegativo = false;
            this.txtPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreco.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreco.BackColorAoSair = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPreco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPreco.CasasDecimais = ((short)(2));
            this.txtPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPreco.EnterToTab = true;
            this.txtPreco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreco.ForeColor = System.Drawing.Color.Black;
            this.txtPreco.Location = new System.Drawing.Point(3, 8);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Porcentagem = false;
            this.txtPreco.Size = new System.Drawing.Size(79, 16);
            this.txtPreco.TabIndex = 1;
            this.txtPreco.Text = "0,00";
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.UserAlterPercent = false;
            this.txtPreco.Leave += new System.EventHandler(this.txtPreco_Leave);
            this.txtPreco.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.txtPreco.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(603, 1);
            this.panel1.TabIndex = 12;
            // 
            // controleNFEntradaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.zpnItem);
            this.Name = "controleNFEntradaItem";
            this.Size = new System.Drawing.Size(603, 31);
            this.pbNumero.ResumeLayout(false);
            this.zpnItem.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.pnMargem.ResumeLayout(false);
            this.pnMargem.PerformLayout();
            this.pnPreco.ResumeLayout(false);
            this.pnPreco.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pbNumero;
        private System.Windows.Forms.Panel zpnItem;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblDetalhes1;
        private DevExpress.XtraEditors.LabelControl div4;
        private System.Windows.Forms.Panel pnMargem;
        private DevExpress.XtraEditors.LabelControl div1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblCustoMedio;
        private DevExpress.XtraEditors.LabelControl div3;
        private System.Windows.Forms.Panel panel1;
        public zFerramentas.zCaixaValores txtMargem;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblDetalhes2;
        private DevExpress.XtraEditors.LabelControl div2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCustoAtual;
        private DevExpress.XtraEditors.LabelControl div5;
        private System.Windows.Forms.Panel pnPreco;
        public zFerramentas.zCaixaValores txtPreco;
    }
}
