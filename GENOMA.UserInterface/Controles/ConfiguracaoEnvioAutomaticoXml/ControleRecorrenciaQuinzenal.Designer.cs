namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    partial class ControleRecorrenciaQuinzenal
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
            this.txtDiaDaQuinzena = new zFerramentas.zCaixaCodigoNumerico();
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-2, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 615;
            this.label9.Text = "Dia da Quinzena";
            // 
            // trkFaixaDia
            // 
            this.trkFaixaDia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trkFaixaDia.LargeChange = 1;
            this.trkFaixaDia.Location = new System.Drawing.Point(114, 2);
            this.trkFaixaDia.Maximum = 15;
            this.trkFaixaDia.Minimum = 1;
            this.trkFaixaDia.Name = "trkFaixaDia";
            this.trkFaixaDia.Size = new System.Drawing.Size(468, 45);
            this.trkFaixaDia.TabIndex = 616;
            this.trkFaixaDia.Value = 1;
            this.trkFaixaDia.Scroll += new System.EventHandler(this.trkFaixaDia_Scroll);
            this.trkFaixaDia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trkFaixaDia_KeyDown);
            // 
            // txtDiaDaQuinzena
            // 
            this.txtDiaDaQuinzena.AceitarVazio = false;
            this.txtDiaDaQuinzena.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtDiaDaQuinzena.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDiaDaQuinzena.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiaDaQuinzena.DisableCaret = true;
            this.txtDiaDaQuinzena.DisableSelection = true;
            this.txtDiaDaQuinzena.EnterToTab = true;
            this.txtDiaDaQuinzena.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaDaQuinzena.Location = new System.Drawing.Point(87, 5);
            this.txtDiaDaQuinzena.MaxLength = 0;
            this.txtDiaDaQuinzena.Name = "txtDiaDaQuinzena";
            this.txtDiaDaQuinzena.QuantDigitos = 2;
            this.txtDiaDaQuinzena.ReadOnly = true;
            this.txtDiaDaQuinzena.Size = new System.Drawing.Size(26, 21);
            this.txtDiaDaQuinzena.TabIndex = 0;
            this.txtDiaDaQuinzena.Text = "01";
            this.txtDiaDaQuinzena.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiaDaQuinzena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trkFaixaDia_KeyDown);
            // 
            // ControleRecorrenciaQuinzenal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.trkFaixaDia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDiaDaQuinzena);
            this.Name = "ControleRecorrenciaQuinzenal";
            this.Size = new System.Drawing.Size(585, 30);
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private zFerramentas.zCaixaCodigoNumerico txtDiaDaQuinzena;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TrackBar trkFaixaDia;
    }
}
