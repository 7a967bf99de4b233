namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    partial class ControleRecorrenciaMensal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.trkFaixaDia = new System.Windows.Forms.TrackBar();
            this.txtDiaDoMes = new zFerramentas.zCaixaCodigoNumerico();
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-2, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 615;
            this.label9.Text = "Dia do Mês";
            // 
            // trkFaixaDia
            // 
            this.trkFaixaDia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trkFaixaDia.LargeChange = 1;
            this.trkFaixaDia.Location = new System.Drawing.Point(114, 2);
            this.trkFaixaDia.Maximum = 31;
            this.trkFaixaDia.Minimum = 1;
            this.trkFaixaDia.Name = "trkFaixaDia";
            this.trkFaixaDia.Size = new System.Drawing.Size(468, 45);
            this.trkFaixaDia.TabIndex = 616;
            this.trkFaixaDia.Value = 1;
            this.trkFaixaDia.Scroll += new System.EventHandler(this.trkFaixaDia_Scroll);
            this.trkFaixaDia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiaDaQuinzena_KeyDown);
            // 
            // txtDiaDoMes
            // 
            this.txtDiaDoMes.AceitarVazio = false;
            this.txtDiaDoMes.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtDiaDoMes.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDiaDoMes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiaDoMes.DisableCaret = true;
            this.txtDiaDoMes.DisableSelection = true;
            this.txtDiaDoMes.EnterToTab = true;
            this.txtDiaDoMes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaDoMes.Location = new System.Drawing.Point(87, 5);
            this.txtDiaDoMes.MaxLength = 2;
            this.txtDiaDoMes.Name = "txtDiaDoMes";
            this.txtDiaDoMes.QuantDigitos = 2;
            this.txtDiaDoMes.ReadOnly = true;
            this.txtDiaDoMes.Size = new System.Drawing.Size(26, 21);
            this.txtDiaDoMes.TabIndex = 0;
            this.txtDiaDoMes.Text = "01";
            this.txtDiaDoMes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiaDoMes.DoubleClick += new System.EventHandler(this.txtDiaDaQuinzena_DoubleClick);
            this.txtDiaDoMes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiaDaQuinzena_KeyDown);
            // 
            // ControleRecorrenciaMensal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.trkFaixaDia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDiaDoMes);
            this.Name = "ControleRecorrenciaMensal";
            this.Size = new System.Drawing.Size(585, 30);
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private zFerramentas.zCaixaCodigoNumerico txtDiaDoMes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TrackBar trkFaixaDia;
    }
}
