#pragma warning disable CS8618

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : Form
	{
       	/// <summary>
       	/// Ends initialization and resumes layout for every container, so it must run after all
       	/// other control setup.
       	/// </summary>
       	private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFEntrada));

            this.tabInfo.Text = "Informações";
            this.gpInfoAdicional.Controls.Add(this.txtInfoAdicional);
            this.gpInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpInfoAdicional.Location = new System.Drawing.Point(16, 169);
            this.gpInfoAdicional.Name = "gpInfoAdicional";
            this.gpInfoAdicional.Size = new System.Drawing.Size(739, 259);
            this.gpInfoAdicional.TabIndex = 3;
            this.gpInfoAdicional.Text = "Informações adicionais de interesse do Fisco";

            this.txtInfoAdicional.AceitarEditar = true;
            this.txtInfoAdicional.AceitarVazio = true;
            this.txtInfoAdicional.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoAdicional.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoAdicional.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoAdicional.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoAdicional.DisableCaret = false;
            this.txtInfoAdicional.DisableSelection = false;
            this.txtInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoAdicional.EnterToTab = true;
            this.txtInfoAdicional.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoAdicional.Location = new System.Drawing.Point(2, 22);
            this.txtInfoAdicional.MaxLength = 2000;
            this.txtInfoAdicional.Multiline = true;
            this.txtInfoAdicional.Name = "txtInfoAdicional";
            this.txtInfoAdicional.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoAdicional.Size = new System.Drawing.Size(735, 235);
            this.txtInfoAdicional.TabIndex = 2;

            this.split1.Dock = System.Windows.Forms.DockStyle.Top;
            this.split1.Location = new System.Drawing.Point(16, 164);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(739, 5);
            this.split1.TabIndex = 2;
            this.split1.TabStop = false;

            this.gpInfoComplementar.Controls.Add(this.txtInfoComplementar);
            this.gpInfoComplementar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpInfoComplementar.Location = new System.Drawing.Point(16, 16);
            this.gpInfoComplementar.Name = "gpInfoComplementar";
            this.gpInfoComplementar.Size = new System.Drawing.Size(739, 148);
            this.gpInfoComplementar.TabIndex = 1;
            this.gpInfoComplementar.Text = "Informações complementares de interesse do Contribuinte";

            this.txtInfoComplementar.AceitarEditar = true;
            this.txtInfoComplementar.AceitarVazio = true;
            this.txtInfoComplementar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoComplementar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoComplementar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoComplementar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoComplementar.DisableCaret = false;
            this.txtInfoComplementar.DisableSelection = false;
            this.txtInfoComplementar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoComplementar.EnterToTab = true;
            this.txtInfoComplementar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoComplementar.Location = new System.Drawing.Point(2, 22);
            this.txtInfoComplementar.MaxLength = 2000;
            this.txtInfoComplementar.Multiline = true;
            this.txtInfoComplementar.Name = "txtInfoComplementar";
            this.txtInfoComplementar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoComplementar.Size = new System.Drawing.Size(735, 124);
            this.txtInfoComplementar.TabIndex = 1;

            this.panel4.Controls.Add(this.btFechar);
            this.panel4.Controls.Add(this.btEtiquetas);
            this.panel4.Controls.Add(this.btImportarXML);
            this.panel4.Controls.Add(this.btNovo);
            this.panel4.Controls.Add(this.btGravar);
            this.panel4.Controls.Add(this.btExcluir);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(5, 475);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(777, 42);
            this.panel4.TabIndex = 601;

            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(691, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 603;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);

            this.btEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEtiquetas.Enabled = false;
            this.btEtiquetas.Image = GENOMA.UserInterface.Properties.Resources.barCode16;
            this.btEtiquetas.Location = new System.Drawing.Point(113, 9);
            this.btEtiquetas.Name = "btEtiquetas";
            this.btEtiquetas.Size = new System.Drawing.Size(100, 23);
            this.btEtiquetas.TabIndex = 605;
            this.btEtiquetas.Text = "Eti&quetas";
            this.btEtiquetas.Click += new System.EventHandler(this.btEtiquetas_Click);

            this.btImportarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarXML.Image = GENOMA.UserInterface.Properties.Resources.ImportarX;
            this.btImportarXML.Location = new System.Drawing.Point(6, 9);
            this.btImportarXML.Name = "btImportarXML";
            this.btImportarXML.Size = new System.Drawing.Size(100, 23);
            this.btImportarXML.TabIndex = 604;
            this.btImportarXML.Text = "Importar &XML";
            this.btImportarXML.Click += new System.EventHandler(this.btImportarXML_Click);

            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(449, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);

            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(529, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);

            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(610, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 602;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);

            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Nota Fiscal Recebida de Entrada/Saída";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pcNota);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntrada";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nota Fiscal Recebida de Entrada/Saída";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFEntrada_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFEntrada_FormClosing);
            this.Shown += new System.EventHandler(this.frmNFEntrada_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).EndInit();
            this.pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabNotaFiscal)).EndInit();
            this.tabNotaFiscal.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.pagina1.ResumeLayout(false);
            this.pagina1.PerformLayout();
            this.pnDisponibilizar.ResumeLayout(false);
            this.pnDisponibilizar.PerformLayout();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            this.pnNotaExistente.ResumeLayout(false);
            this.tpProdutosServicos.ResumeLayout(false);
            this.pagina2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpTotais.ResumeLayout(false);
            this.pagina3.ResumeLayout(false);
            this.pagina3.PerformLayout();
            this.tpCobranca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDuplicatas)).EndInit();
            this.gpDuplicatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnDuplicatasGrid)).EndInit();
            this.pnDuplicatasGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDuplicatas)).EndInit();
            this.pnDuplicatas.ResumeLayout(false);
            this.pnDuplicatas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFatura)).EndInit();
            this.gpFatura.ResumeLayout(false);
            this.pnFatura.ResumeLayout(false);
            this.pnFatura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnGFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpGFinanceiro)).EndInit();
            this.tpOutrasDespesas.ResumeLayout(false);
            this.pagina4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagar)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tpTransporte.ResumeLayout(false);
            this.painelFrete.ResumeLayout(false);
            this.painelFrete.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoAdicional)).EndInit();
            this.gpInfoAdicional.ResumeLayout(false);
            this.gpInfoAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).EndInit();
            this.gpInfoComplementar.ResumeLayout(false);
            this.gpInfoComplementar.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
