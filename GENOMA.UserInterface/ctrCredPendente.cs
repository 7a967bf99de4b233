/*
 * Shows one pending title as a row with its due date, total and document, plus a box for the
 * amount to apply now. That amount is checked against the displayed total whenever it changes or
 * the box loses focus, and the result is kept in valorInvalido for the caller. The caller can read
 * Autorizado and call Baixar, which settles the title through BLLTitulos with the typed amount
 * paid as cash into the given cash register.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
	public partial class ctrCredPendente : UserControl
	{
		/// <summary>
		/// Replaced with a freshly loaded copy after editing, so Baixar and Autorizado use the
		/// updated values.
		/// </summary>
		private Titulos titulo;

		private BLLTitulos objT = new BLLTitulos();

		private Label lblVencimento;

		private Panel pbBotao;

		private SimpleButton btAlterar;

		private Panel zpnTitulo;

		private Panel panel10;

		private Label lblDocumento;

		private LabelControl div4;

		private Panel pnUtilizar;

		private LabelControl div3;

		private Panel panel8;

		private Label lblValor;

		private LabelControl div2;

		private Panel panel7;

		private LabelControl div1;

		private Panel panel1;

		public zFerramentas.zCaixaValores txtUtilizar;

		/// <summary>
		/// Recomputed only by VerificarValor, so it can be stale after a reload until the text
		/// changes again.
		/// </summary>
		public bool valorInvalido = false;

		private Caixas Caixa = null;

		public bool Autorizado
		{
			get
			{
				// A zero amount means this title is not used, so it never blocks; e.g. 0 gives
				// true, 50 with idPessoaAut 0 gives false, and a negative amount gives false.
				if (this.txtUtilizar.Valor == 0)
				{
					return true;
				}
				return this.txtUtilizar.Valor > decimal.Zero && this.titulo.idPessoaAut > 0;
			}
		}

		public ctrCredPendente(Titulos _titulo, Caixas _caixa)
		{
			this.InitializeComponent();
			this.titulo = _titulo;
			this.Caixa = _caixa;
			this.CarregarDados();
		}

		private void CarregarDados()
		{
			this.lblVencimento.Text = this.titulo.Vencimento.ToShortDateString();
			this.lblValor.Text = this.titulo.Total.ToString("N2");
			this.lblDocumento.Text = this.titulo.Documento;
		}

		private void btAlterar_Click(object sender, EventArgs e)
		{
			// Titles whose RP is "P" need ALT_CON_PAG; any other value needs ALT_CON_REC.
			if (!Permissao.Permitir((this.titulo.RP != "P") ? "ALT_CON_REC" : "ALT_CON_PAG", true))
			{
				return;
			}
			frmTitulosAlterar frmTitulosAlterar = new frmTitulosAlterar(this.titulo.idTitulo);
			frmTitulosAlterar.ShowInTaskbar = false;
			frmTitulosAlterar.ShowDialog();
			// Reloads after the modal dialog closes and refreshes the labels, including lblValor,
			// which VerificarValor compares against.
			this.titulo = this.objT.Exibir(this.titulo.idTitulo, false);
			this.CarregarDados();
		}

		private void MouseEntrar(object sender, EventArgs e)
		{
			this.BackColor = Color.FromArgb(235, 243, 251);
			this.div1.BackColor = Color.FromArgb(235, 243, 251);
			this.div2.BackColor = Color.FromArgb(235, 243, 251);
			this.div3.BackColor = Color.FromArgb(235, 243, 251);
			this.div4.BackColor = Color.FromArgb(235, 243, 251);
			this.lblDocumento.BackColor = Color.FromArgb(235, 243, 251);
			this.lblVencimento.BackColor = Color.FromArgb(235, 243, 251);
			this.lblValor.BackColor = (this.pbBotao.BackColor = Color.FromArgb(235, 243, 251));
			// Processes pending messages so the new colors paint at once.
			Application.DoEvents();
		}

		private void MouseSair(object sender, EventArgs e)
		{
			this.BackColor = Color.Transparent;
			this.div1.BackColor = Color.Transparent;
			this.div2.BackColor = Color.Transparent;
			this.div3.BackColor = Color.Transparent;
			this.div4.BackColor = Color.Transparent;
			this.lblDocumento.BackColor = Color.Transparent;
			this.lblVencimento.BackColor = Color.Transparent;
			this.lblValor.BackColor = (this.pbBotao.BackColor = Color.Transparent);
			Application.DoEvents();
		}

		private void VerificarValor()
		{
			// Parses back the N2 text set in CarregarDados in the current culture; with a total of
			// 150.00, typing 200 marks the amount invalid and typing 150 does not.
			if (this.txtUtilizar.Valor > Convert.ToDecimal(this.lblValor.Text))
			{
				this.valorInvalido = true;
				// The chained assignment gives the panel and every hover and focus state of the
				// box the same color.
				this.pnUtilizar.BackColor = (this.txtUtilizar.BackColor = (this.txtUtilizar.BackColorAoEntrar = (this.txtUtilizar.BackColorAoPassarMouse = (this.txtUtilizar.BackColorAoSair = Color.FromArgb(255, 150, 150)))));
			}
			else
			{
				this.valorInvalido = false;
				this.pnUtilizar.BackColor = (this.txtUtilizar.BackColor = (this.txtUtilizar.BackColorAoEntrar = (this.txtUtilizar.BackColorAoPassarMouse = (this.txtUtilizar.BackColorAoSair = Color.FromArgb(255, 255, 192)))));
			}
		}

		private void txtUtilizar_Leave(object sender, EventArgs e)
		{
			this.VerificarValor();
		}

		public void Baixar(long idConta, DateTime dataBaixa, string obs)
		{
			BaixaTitulo baixaTitulo = new BaixaTitulo();
			baixaTitulo.idTitulo = this.titulo.idTitulo;
			baixaTitulo.DataBaixa = dataBaixa;
			baixaTitulo.Juros = this.titulo.Juros;
			baixaTitulo.Multa = this.titulo.Multa;
			baixaTitulo.TxCartorio = this.titulo.TxCartorio;
			baixaTitulo.TxOutras = this.titulo.TxOutras;
			baixaTitulo.Desconto = this.titulo.Desconto;
			baixaTitulo.Deducao = this.titulo.Deducao;
			baixaTitulo.Valor = this.titulo.Valor;
			// Only the cash field carries the typed amount, while the title's own charges and
			// value are copied as they are.
			baixaTitulo.Dinheiro = this.txtUtilizar.Valor;
			baixaTitulo.Cheque = 0m;
			baixaTitulo.CartaoCredito = 0m;
			baixaTitulo.CartaoDebito = 0m;
			baixaTitulo.idConta = idConta;
			try
			{
				BLLTitulos bLLTitulos = new BLLTitulos();
				bLLTitulos.BaixarTitulo(baixaTitulo, obs, this.Caixa, false);
			}
			catch (Exception ex)
			{
				// The error is only shown to the user and not rethrown, so the caller cannot tell
				// whether the settlement succeeded.
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtUtilizar_TextChanged(object sender, EventArgs e)
		{
			this.VerificarValor();
		}
	}
}
