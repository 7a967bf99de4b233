namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    partial class ControleRecorrenciaSemanal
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
            this.txtDiaDaSemana = new zFerramentas.zCaixaTexto();
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-2, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 615;
            this.label9.Text = "Dia da Semana";
            // 
            // trkFaixaDia
            // 
            this.trkFaixaDia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trkFaixaDia.LargeChange = 1;
            this.trkFaixaDia.Location = new System.Drawing.Point(166, 2);
            this.trkFaixaDia.Maximum = 6;
            this.trkFaixaDia.Minimum = 1;
            this.trkFaixaDia.Name = "trkFaixaDia";
            this.trkFaixaDia.Size = new System.Drawing.Size(416, 45);
            this.trkFaixaDia.TabIndex = 616;
            this.trkFaixaDia.Value = 1;
            this.trkFaixaDia.Scroll += new System.EventHandler(this.trkFaixaDia_Scroll);
            this.trkFaixaDia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiaDaSemana_KeyDown);
            // 
            // txtDiaDaSemana
            // 
            this.txtDiaDaSemana.AceitarEditar = true;
            this.txtDiaDaSemana.AceitarVazio = false;
            this.txtDiaDaSemana.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtDiaDaSemana.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDiaDaSemana.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDiaDaSemana.DisableCaret = true;
            this.txtDiaDaSemana.DisableSelection = true;
            this.txtDiaDaSemana.EnterToTab = true;
            this.txtDiaDaSemana.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaDaSemana.Location = new System.Drawing.Point(87, 5);
            this.txtDiaDaSemana.Name = "txtDiaDaSemana";
            this.txtDiaDaSemana.ReadOnly = true;
            this.txtDiaDaSemana.Size = new System.Drawing.Size(78, 21);
            this.txtDiaDaSemana.TabIndex = 617;
            this.txtDiaDaSemana.Text = "Segunda-Feira";
            this.txtDiaDaSemana.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiaDaSemana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiaDaSemana_KeyDown);
            // 
            // ControleRecorrenciaSemanal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtDiaDaSemana);
            this.Controls.Add(this.trkFaixaDia);
            this.Controls.Add(this.label9);
            this.Name = "ControleRecorrenciaSemanal";
            this.Size = new System.Drawing.Size(585, 30);
            ((System.ComponentModel.ISupportInitialize)(this.trkFaixaDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TrackBar trkFaixaDia;
        private zFerramentas.zCaixaTexto txtDiaDaSemana;
    }
}
