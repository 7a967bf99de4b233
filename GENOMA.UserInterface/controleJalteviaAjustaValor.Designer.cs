namespace GENOMA.UserInterface
{
    partial class controleJalteviaAjustaValor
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
            this.zpnItem = new System.Windows.Forms.Panel();
            this.pnDetalhe = new System.Windows.Forms.Panel();
            this.lblDetalhes2 = new System.Windows.Forms.Label();
            this.lblDetalhes1 = new System.Windows.Forms.Label();
            this.div2 = new DevExpress.XtraEditors.LabelControl();
            this.pnCustoNF = new System.Windows.Forms.Panel();
            this.lblCustoNF = new System.Windows.Forms.Label();
            this.div3 = new DevExpress.XtraEditors.LabelControl();
            this.pnCustoBC = new System.Windows.Forms.Panel();
            this.lblCustoBC = new System.Windows.Forms.Label();
            this.div4 = new DevExpress.XtraEditors.LabelControl();
            this.pnMargem = new System.Windows.Forms.Panel();
            this.txtMargem = new zFerramentas.zCaixaValores();
            this.div5 = new DevExpress.XtraEditors.LabelControl();
            this.pnPreco = new System.Windows.Forms.Panel();
            this.txtPreco = new zFerramentas.zCaixaValores();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zpnItem.SuspendLayout();
            this.pnDetalhe.SuspendLayout();
            this.pnCustoNF.SuspendLayout();
            this.pnCustoBC.SuspendLayout();
            this.pnMargem.SuspendLayout();
            this.pnPreco.SuspendLayout();
            this.SuspendLayout();
            // 
            // zpnItem
            // 
            this.zpnItem.BackColor = System.Drawing.Color.White;
            this.zpnItem.Controls.Add(this.pnDetalhe);
            this.zpnItem.Controls.Add(this.div2);
            this.zpnItem.Controls.Add(this.pnCustoNF);
            this.zpnItem.Controls.Add(this.div3);
            this.zpnItem.Controls.Add(this.pnCustoBC);
            this.zpnItem.Controls.Add(this.div4);
            this.zpnItem.Controls.Add(this.pnMargem);
            this.zpnItem.Controls.Add(this.div5);
            this.zpnItem.Controls.Add(this.pnPreco);
            this.zpnItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnItem.Location = new System.Drawing.Point(0, 0);
            this.zpnItem.Name = "zpnItem";
            this.zpnItem.Size = new System.Drawing.Size(831, 30);
            this.zpnItem.TabIndex = 11;
            // 
            // pnDetalhe
            // 
            this.pnDetalhe.Controls.Add(this.lblDetalhes2);
            this.pnDetalhe.Controls.Add(this.lblDetalhes1);
            this.pnDetalhe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhe.Location = new System.Drawing.Point(0, 0);
            this.pnDetalhe.Name = "pnDetalhe";
            this.pnDetalhe.Size = new System.Drawing.Size(471, 30);
            this.pnDetalhe.TabIndex = 6;
            // 
            // lblDetalhes2
            // 
            this.lblDetalhes2.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDetalhes2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhes2.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes2.Location = new System.Drawing.Point(0, 15);
            this.lblDetalhes2.Name = "lblDetalhes2";
            this.lblDetalhes2.Size = new System.Drawing.Size(471, 15);
            this.lblDetalhes2.TabIndex = 4;
            this.lblDetalhes2.Text = "...";
            this.lblDetalhes2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetalhes2.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblDetalhes2.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // lblDetalhes1
            // 
            this.lblDetalhes1.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetalhes1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhes1.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes1.Location = new System.Drawing.Point(0, 0);
            this.lblDetalhes1.Name = "lblDetalhes1";
            this.lblDetalhes1.Size = new System.Drawing.Size(471, 15);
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
            this.div2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.div2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div2.LineVisible = true;
            this.div2.Location = new System.Drawing.Point(471, 0);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(5, 30);
            this.div2.TabIndex = 10;
            // 
            // pnCustoNF
            // 
            this.pnCustoNF.Controls.Add(this.lblCustoNF);
            this.pnCustoNF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCustoNF.Location = new System.Drawing.Point(476, 0);
            this.pnCustoNF.Name = "pnCustoNF";
            this.pnCustoNF.Size = new System.Drawing.Size(90, 30);
            this.pnCustoNF.TabIndex = 9;
            // 
            // lblCustoNF
            // 
            this.lblCustoNF.BackColor = System.Drawing.Color.Transparent;
            this.lblCustoNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustoNF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustoNF.ForeColor = System.Drawing.Color.Black;
            this.lblCustoNF.Location = new System.Drawing.Point(0, 0);
            this.lblCustoNF.Name = "lblCustoNF";
            this.lblCustoNF.Size = new System.Drawing.Size(90, 30);
            this.lblCustoNF.TabIndex = 3;
            this.lblCustoNF.Text = "...";
            this.lblCustoNF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustoNF.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblCustoNF.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div3
            // 
            this.div3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div3.Dock = System.Windows.Forms.DockStyle.Right;
            this.div3.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.div3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div3.LineVisible = true;
            this.div3.Location = new System.Drawing.Point(566, 0);
            this.div3.Name = "div3";
            this.div3.Size = new System.Drawing.Size(5, 30);
            this.div3.TabIndex = 7;
            // 
            // pnCustoBC
            // 
            this.pnCustoBC.Controls.Add(this.lblCustoBC);
            this.pnCustoBC.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCustoBC.Location = new System.Drawing.Point(571, 0);
            this.pnCustoBC.Name = "pnCustoBC";
            this.pnCustoBC.Size = new System.Drawing.Size(90, 30);
            this.pnCustoBC.TabIndex = 2;
            // 
            // lblCustoBC
            // 
            this.lblCustoBC.BackColor = System.Drawing.Color.Transparent;
            this.lblCustoBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustoBC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustoBC.ForeColor = System.Drawing.Color.Black;
            this.lblCustoBC.Location = new System.Drawing.Point(0, 0);
            this.lblCustoBC.Name = "lblCustoBC";
            this.lblCustoBC.Size = new System.Drawing.Size(90, 30);
            this.lblCustoBC.TabIndex = 3;
            this.lblCustoBC.Text = "...";
            this.lblCustoBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustoBC.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblCustoBC.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div4
            // 
            this.div4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div4.Dock = System.Windows.Forms.DockStyle.Right;
            this.div4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.div4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div4.LineVisible = true;
            this.div4.Location = new System.Drawing.Point(661, 0);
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
            this.pnMargem.Location = new System.Drawing.Point(666, 0);
            this.pnMargem.Name = "pnMargem";
            this.pnMargem.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.pnMargem.Size = new System.Drawing.Size(75, 30);
            this.pnMargem.TabIndex = 0;
            this.pnMargem.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pnMargem.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // txtMargem
            // 
            this.txtMargem.AceitarEditar = true;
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
            // div5
            // 
            this.div5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div5.Dock = System.Windows.Forms.DockStyle.Right;
            this.div5.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.div5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div5.LineVisible = true;
            this.div5.Location = new System.Drawing.Point(741, 0);
            this.div5.Name = "div5";
            this.div5.Size = new System.Drawing.Size(5, 30);
            this.div5.TabIndex = 12;
            // 
            // pnPreco
            // 
            this.pnPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnPreco.Controls.Add(this.txtPreco);
            this.pnPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnPreco.Location = new System.Drawing.Point(746, 0);
            this.pnPreco.Name = "pnPreco";
            this.pnPreco.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.pnPreco.Size = new System.Drawing.Size(85, 30);
            this.pnPreco.TabIndex = 1;
            this.pnPreco.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pnPreco.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // txtPreco
            // 
            this.txtPreco.AceitarEditar = true;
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
            this.txtPreco.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.txtPreco.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 1);
            this.panel1.TabIndex = 12;
            // 
            // controleJalteviaAjustaValor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.zpnItem);
            this.Name = "controleJalteviaAjustaValor";
            this.Size = new System.Drawing.Size(831, 31);
            this.zpnItem.ResumeLayout(false);
            this.pnDetalhe.ResumeLayout(false);
            this.pnCustoNF.ResumeLayout(false);
            this.pnCustoBC.ResumeLayout(false);
            this.pnMargem.ResumeLayout(false);
            this.pnMargem.PerformLayout();
            this.pnPreco.ResumeLayout(false);
            this.pnPreco.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel zpnItem;
        private System.Windows.Forms.Label lblDetalhes1;
        private DevExpress.XtraEditors.LabelControl div4;
        private System.Windows.Forms.Panel pnMargem;
        private System.Windows.Forms.Panel pnCustoBC;
        private System.Windows.Forms.Label lblCustoBC;
        private DevExpress.XtraEditors.LabelControl div3;
        private System.Windows.Forms.Panel panel1;
        public zFerramentas.zCaixaValores txtMargem;
        private System.Windows.Forms.Label lblDetalhes2;
        private DevExpress.XtraEditors.LabelControl div2;
        private System.Windows.Forms.Panel pnCustoNF;
        private System.Windows.Forms.Label lblCustoNF;
        private DevExpress.XtraEditors.LabelControl div5;
        private System.Windows.Forms.Panel pnPreco;
        public zFerramentas.zCaixaValores txtPreco;
        public System.Windows.Forms.Panel pnDetalhe;
    }
}
