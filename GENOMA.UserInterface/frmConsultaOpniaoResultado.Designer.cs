namespace GENOMA.UserInterface
{
    partial class frmConsultaOpniaoResultado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, string formato) =>
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, DefaultCellStyle = { Format = formato } };

        // The columns are named as the print (BLLConsultaOpiniao.Imprimir) reads them: colNotaP, colQtdVotosP, colPercentP (G for the whole history).
        private static System.Windows.Forms.DataGridView Grade(string nome, int x, string sufixo) =>
            new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(x, 112), Size = new System.Drawing.Size(150, 140), Name = nome,
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, BackgroundColor = System.Drawing.Color.White,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false,
                Columns = { Coluna("colNota" + sufixo, "Nota", "Nota", null), Coluna("colQtdVotos" + sufixo, "qtdVotos", "Votos", "N0"), Coluna("colPercent" + sufixo, "Percentual", "%", "N2") } };

        private static System.Windows.Forms.DataVisualization.Charting.Chart Grafico(string nome, int x, int y, int largura, bool pizza)
        {
            var grafico = new System.Windows.Forms.DataVisualization.Charting.Chart { Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(largura, 140), Name = nome };
            grafico.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "area" });
            grafico.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend { Name = "legenda" });
            // The votes per grade as columns (a chart type every chart control draws).
            if (pizza) grafico.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Votos", ChartArea = "area", Legend = "legenda",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column });
            return grafico;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Resultado da consulta de opinião", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(78, 54), Size = new System.Drawing.Size(80, 21), Name = "txtDataIni", TabIndex = 0 };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(186, 54), Size = new System.Drawing.Size(80, 21), Name = "txtDataFim", TabIndex = 1 };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(276, 52), Size = new System.Drawing.Size(75, 25), Text = "&Atualizar", Name = "btAtualizar", TabIndex = 2 };
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(357, 52), Size = new System.Drawing.Size(75, 25), Text = "&Imprimir", Name = "btImprimir", TabIndex = 3 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(438, 52), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 4 };
            this.dgvPeriodo = Grade("dgvPeriodo", 12, "P");
            this.graficoPeriodo = Grafico("graficoPeriodo", 166, 112, 200, true);
            this.dgvGeral = Grade("dgvGeral", 380, "G");
            this.graficoGeral = Grafico("graficoGeral", 534, 112, 200, true);
            this.graficoDias = Grafico("graficoDias", 12, 282, 722, false);
            this.SuspendLayout();
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmConsultaOpniaoResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 434);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Período de:", 8, 57), this.txtDataIni, Rotulo("até", 162, 57), this.txtDataFim,
                this.btAtualizar, this.btImprimir, this.btFechar, Rotulo("No período:", 12, 92), this.dgvPeriodo, this.graficoPeriodo,
                Rotulo("Desde o início:", 380, 92), this.dgvGeral, this.graficoGeral, Rotulo("Votos por dia:", 12, 264), this.graficoDias, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmConsultaOpniaoResultado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de opinião";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.DataGridView dgvPeriodo;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoPeriodo;
        private System.Windows.Forms.DataGridView dgvGeral;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoGeral;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoDias;
    }
}
