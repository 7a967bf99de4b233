namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    partial class ControleRecorrenciaComponentes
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
            this.pnlRecorrencia = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cboRecorrencia = new GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml.ComboBoxControleRecorrencia();
            this.SuspendLayout();
            // 
            // pnlRecorrencia
            // 
            this.pnlRecorrencia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlRecorrencia.Location = new System.Drawing.Point(5, 32);
            this.pnlRecorrencia.Name = "pnlRecorrencia";
            this.pnlRecorrencia.Size = new System.Drawing.Size(586, 30);
            this.pnlRecorrencia.TabIndex = 618;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 617;
            this.label9.Text = "Recorrência";
            // 
            // cboRecorrencia
            // 
            this.cboRecorrencia.AceitarIndiceZero = true;
            this.cboRecorrencia.AceitarVazio = false;
            this.cboRecorrencia.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.cboRecorrencia.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.cboRecorrencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRecorrencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRecorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecorrencia.EnterToTab = true;
            this.cboRecorrencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecorrencia.Items.AddRange(new object[] {
            "Mensal",
            "Quinzenal",
            "Semanal"});
            this.cboRecorrencia.Location = new System.Drawing.Point(92, 6);
            this.cboRecorrencia.Name = "cboRecorrencia";
            this.cboRecorrencia.Size = new System.Drawing.Size(73, 21);
            this.cboRecorrencia.TabIndex = 619;
            this.cboRecorrencia.SelectedIndexChanged += new System.EventHandler(this.cboRecorrencia_SelectedIndexChanged);
            this.cboRecorrencia.Leave += new System.EventHandler(this.cboRecorrencia_Leave);
            // 
            // ControleRecorrenciaComponentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboRecorrencia);
            this.Controls.Add(this.pnlRecorrencia);
            this.Controls.Add(this.label9);
            this.Name = "ControleRecorrenciaComponentes";
            this.Size = new System.Drawing.Size(594, 68);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlRecorrencia;
        private System.Windows.Forms.Label label9;
        private ComboBoxControleRecorrencia cboRecorrencia;
    }
}
