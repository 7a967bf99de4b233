namespace GENOMA.UserInterface
{
    partial class ctrAtendimentoDevolucaoItem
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

        private void InitializeComponent()
        {
            this.lblQtdJaDevolvida = new System.Windows.Forms.Label();
            this.pbNumero = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.Label();
            this.zpnTitulo = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDetalhes2 = new System.Windows.Forms.Label();
            this.lblDetalhes1 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblValorUnitario = new System.Windows.Forms.Label();
            this.div1 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblQtdVendida = new System.Windows.Forms.Label();
            this.div2 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.div4 = new DevExpress.XtraEditors.LabelControl();
            this.pnUtilizar = new System.Windows.Forms.Panel();
            this.txtQtdDevolver = new zFerramentas.zCaixaValores();
            this.div3 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbNumero.SuspendLayout();
            this.zpnTitulo.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnUtilizar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQtdJaDevolvida
            // 
            this.lblQtdJaDevolvida.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdJaDevolvida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdJaDevolvida.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQtdJaDevolvida.ForeColor = System.Drawing.Color.Black;
            this.lblQtdJaDevolvida.Location = new System.Drawing.Point(0, 0);
            this.lblQtdJaDevolvida.Name = "lblQtdJaDevolvida";
            this.lblQtdJaDevolvida.Size = new System.Drawing.Size(70, 30);
            this.lblQtdJaDevolvida.TabIndex = 3;
            this.lblQtdJaDevolvida.Text = "...";
            this.lblQtdJaDevolvida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdJaDevolvida.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblQtdJaDevolvida.MouseLeave += new System.EventHandler(this.MouseSair);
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
            this.lblNumero.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumero.ForeColor = System.Drawing.Color.Black;
            this.lblNumero.Location = new System.Drawing.Point(0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(30, 30);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "...";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zpnTitulo
            // 
            this.zpnTitulo.BackColor = System.Drawing.Color.White;
            this.zpnTitulo.Controls.Add(this.panel10);
            this.zpnTitulo.Controls.Add(this.labelControl1);
            this.zpnTitulo.Controls.Add(this.panel2);
            this.zpnTitulo.Controls.Add(this.div1);
            this.zpnTitulo.Controls.Add(this.panel8);
            this.zpnTitulo.Controls.Add(this.div2);
            this.zpnTitulo.Controls.Add(this.panel7);
            this.zpnTitulo.Controls.Add(this.div4);
            this.zpnTitulo.Controls.Add(this.pnUtilizar);
            this.zpnTitulo.Controls.Add(this.div3);
            this.zpnTitulo.Controls.Add(this.pbNumero);
            this.zpnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnTitulo.Location = new System.Drawing.Point(0, 0);
            this.zpnTitulo.Name = "zpnTitulo";
            this.zpnTitulo.Size = new System.Drawing.Size(603, 30);
            this.zpnTitulo.TabIndex = 11;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblDetalhes2);
            this.panel10.Controls.Add(this.lblDetalhes1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(345, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(258, 30);
            this.panel10.TabIndex = 6;
            // 
            // lblDetalhes2
            // 
            this.lblDetalhes2.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDetalhes2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDetalhes2.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes2.Location = new System.Drawing.Point(0, 15);
            this.lblDetalhes2.Name = "lblDetalhes2";
            this.lblDetalhes2.Size = new System.Drawing.Size(258, 15);
            this.lblDetalhes2.TabIndex = 4;
            this.lblDetalhes2.Text = "...";
            this.lblDetalhes2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetalhes1
            // 
            this.lblDetalhes1.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhes1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetalhes1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDetalhes1.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhes1.Location = new System.Drawing.Point(0, 0);
            this.lblDetalhes1.Name = "lblDetalhes1";
            this.lblDetalhes1.Size = new System.Drawing.Size(258, 15);
            this.lblDetalhes1.TabIndex = 3;
            this.lblDetalhes1.Text = "...";
            this.lblDetalhes1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetalhes1.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblDetalhes1.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(340, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 30);
            this.labelControl1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblValorUnitario);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(260, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(80, 30);
            this.panel2.TabIndex = 9;
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.BackColor = System.Drawing.Color.Transparent;
            this.lblValorUnitario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorUnitario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.lblValorUnitario.Location = new System.Drawing.Point(0, 0);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(80, 30);
            this.lblValorUnitario.TabIndex = 3;
            this.lblValorUnitario.Text = "...";
            this.lblValorUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorUnitario.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblValorUnitario.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div1
            // 
            this.div1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div1.Dock = System.Windows.Forms.DockStyle.Left;
            this.div1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.div1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div1.LineVisible = true;
            this.div1.Location = new System.Drawing.Point(255, 0);
            this.div1.Name = "div1";
            this.div1.Size = new System.Drawing.Size(5, 30);
            this.div1.TabIndex = 7;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblQtdVendida);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(185, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(70, 30);
            this.panel8.TabIndex = 2;
            // 
            // lblQtdVendida
            // 
            this.lblQtdVendida.BackColor = System.Drawing.Color.Transparent;
            this.lblQtdVendida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtdVendida.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQtdVendida.ForeColor = System.Drawing.Color.Black;
            this.lblQtdVendida.Location = new System.Drawing.Point(0, 0);
            this.lblQtdVendida.Name = "lblQtdVendida";
            this.lblQtdVendida.Size = new System.Drawing.Size(70, 30);
            this.lblQtdVendida.TabIndex = 3;
            this.lblQtdVendida.Text = "...";
            this.lblQtdVendida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdVendida.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.lblQtdVendida.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div2
            // 
            this.div2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div2.Dock = System.Windows.Forms.DockStyle.Left;
            this.div2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.div2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div2.LineVisible = true;
            this.div2.Location = new System.Drawing.Point(180, 0);
            this.div2.Name = "div2";
            this.div2.Size = new System.Drawing.Size(5, 30);
            this.div2.TabIndex = 1;
            this.div2.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.div2.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblQtdJaDevolvida);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(110, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(70, 30);
            this.panel7.TabIndex = 0;
            // 
            // div4
            // 
            this.div4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div4.Dock = System.Windows.Forms.DockStyle.Left;
            this.div4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.div4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div4.LineVisible = true;
            this.div4.Location = new System.Drawing.Point(105, 0);
            this.div4.Name = "div4";
            this.div4.Size = new System.Drawing.Size(5, 30);
            this.div4.TabIndex = 5;
            this.div4.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.div4.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // pnUtilizar
            // 
            this.pnUtilizar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnUtilizar.Controls.Add(this.txtQtdDevolver);
            this.pnUtilizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnUtilizar.Location = new System.Drawing.Point(35, 0);
            this.pnUtilizar.Name = "pnUtilizar";
            this.pnUtilizar.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.pnUtilizar.Size = new System.Drawing.Size(70, 30);
            this.pnUtilizar.TabIndex = 4;
            this.pnUtilizar.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.pnUtilizar.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // txtQtdDevolver
            // 
            this.txtQtdDevolver.AceitarEditar = true;
            this.txtQtdDevolver.AceitarNegativo = false;
            this.txtQtdDevolver.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdDevolver.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdDevolver.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdDevolver.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdDevolver.BackColorAoSair = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdDevolver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtdDevolver.CasasDecimais = 3;
            this.txtQtdDevolver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQtdDevolver.EnterToTab = true;
            this.txtQtdDevolver.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtQtdDevolver.ForeColor = System.Drawing.Color.Black;
            this.txtQtdDevolver.Location = new System.Drawing.Point(3, 8);
            this.txtQtdDevolver.Name = "txtQtdDevolver";
            this.txtQtdDevolver.Porcentagem = false;
            this.txtQtdDevolver.Size = new System.Drawing.Size(64, 16);
            this.txtQtdDevolver.TabIndex = 0;
            this.txtQtdDevolver.Text = "0,000";
            this.txtQtdDevolver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdDevolver.UserAlterPercent = false;
            this.txtQtdDevolver.TextChanged += new System.EventHandler(this.txtUtilizar_TextChanged);
            this.txtQtdDevolver.Leave += new System.EventHandler(this.txtUtilizar_Leave);
            this.txtQtdDevolver.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.txtQtdDevolver.MouseLeave += new System.EventHandler(this.MouseSair);
            // 
            // div3
            // 
            this.div3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.div3.Dock = System.Windows.Forms.DockStyle.Left;
            this.div3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.div3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.div3.LineVisible = true;
            this.div3.Location = new System.Drawing.Point(30, 0);
            this.div3.Name = "div3";
            this.div3.Size = new System.Drawing.Size(5, 30);
            this.div3.TabIndex = 3;
            this.div3.MouseEnter += new System.EventHandler(this.MouseEntrar);
            this.div3.MouseLeave += new System.EventHandler(this.MouseSair);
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
            // ctrAtendimentoDevolucaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.zpnTitulo);
            this.Name = "ctrAtendimentoDevolucaoItem";
            this.Size = new System.Drawing.Size(603, 31);
            this.pbNumero.ResumeLayout(false);
            this.zpnTitulo.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnUtilizar.ResumeLayout(false);
            this.pnUtilizar.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblQtdJaDevolvida;
        private System.Windows.Forms.Panel pbNumero;
        private System.Windows.Forms.Panel zpnTitulo;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblDetalhes1;
        private DevExpress.XtraEditors.LabelControl div4;
        private System.Windows.Forms.Panel pnUtilizar;
        private DevExpress.XtraEditors.LabelControl div3;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl div2;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl div1;
        private System.Windows.Forms.Panel panel1;
        public zFerramentas.zCaixaValores txtQtdDevolver;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblDetalhes2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblValorUnitario;
        public System.Windows.Forms.Label lblQtdVendida;
    }
}
