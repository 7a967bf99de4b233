/*
 * Lets the user search paint colors and pick one. Each edit to the six filter boxes restarts a 700
 * ms timer, whose tick builds a TintaCor from the trimmed filters, queries
 * BLLTintaCor.ExibirPorFiltro with Marcas, and adds one grid row per group of colors sharing a
 * NomeCor. Selecting a row loads its colorants, refills the base-size combo and shows the size and
 * formula controls only for single-color groups. Choosing a single-color group stamps the chosen
 * TamanhoBase on it, raises AoSelecionarCor and closes; a larger group opens frmDetalheCor, whose
 * choice is relayed through this form's event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using static GENOMA.Modelos.Enums;
using GENOMA.UserInterface.Formularios;
using zFerramentas;

namespace GENOMA.UserInterface
{
	public partial class frmSelecionarCor : Form
	{
		public IEnumerable<string> Marcas { get; set; }
		
		/// <summary>
		/// The empty delegate lets the event be raised without a null check when nobody subscribed.
		/// </summary>
		public event DataItemEventHandler<TintaCor> AoSelecionarCor = delegate { };

		private readonly ToolTip tt = new ToolTip();


		/// <summary>
		/// The combo starts with every TamanhoBase value, so a size is selected before any color is
		/// chosen.
		/// </summary>
		public frmSelecionarCor(IEnumerable<string> marcas)
		{
			InitializeComponent();
			Marcas = marcas;
			cboTamanhoBase.PopularComboBoxComEnum<TamanhoBase>();
			cboTamanhoBase.SelectedIndex = 0;
			
			dgvCores.Columns.Add("COR", "COR");
			dgvCores.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		}


		private void btImportar_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			var frm = new frmImportarBaseDeTinta(Marcas, null);
			this.Cursor = Cursors.Default;
			frm.ShowDialog();
		}

		private void dgvCores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Proceeds only with exactly one selected cell; the cast assumes every grid cell is a
			// DataGridViewCorCell.
			if (dgvCores.SelectedCells.Count != 1) return;

			var cores = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores;
			if (cores.Count() == 1)
			{
				var corSelecionada = cores.FirstOrDefault();
				corSelecionada.TamanhoBase = cboTamanhoBase.GetSelectedItemEnum<TamanhoBase>();

				AoSelecionarCor(this, new DataItemEventArgs<TintaCor>(corSelecionada));
				Close();
			}
			else
			{
				var frm = new frmDetalheCor(cores);
				frm.AoSelecionarCor += Frm_AoSelecionarCor;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Closes this form, then forwards the detail form's arguments unchanged, so callers
		/// receive that choice as if made here.
		/// </summary>
		private void Frm_AoSelecionarCor(object sender, DataItemEventArgs<TintaCor> e)
		{
			Close();
			AoSelecionarCor(this, e);
		}

		private void btSelecionar_Click(object sender, EventArgs e)
		{
			if (dgvCores.SelectedCells.Count != 1) return;

			var cores = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores;
			if (cores.Count() == 1)
			{
				var corSelecionada = cores.FirstOrDefault();
				corSelecionada.TamanhoBase = cboTamanhoBase.GetSelectedItemEnum<TamanhoBase>();

				AoSelecionarCor(this, new DataItemEventArgs<TintaCor>(corSelecionada));
				Close();
			}
			else
			{
				var frm = new frmDetalheCor(cores);
				frm.AoSelecionarCor += Frm_AoSelecionarCor;
				frm.ShowDialog();
			}

		}

		private void dgvCores_SelectionChanged(object sender, EventArgs e)
		{
			if (dgvCores.SelectedCells.Count != 1) return;

			TintaCor corSelecionada = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores.FirstOrDefault();

			// Uses the group's first color even when the group holds several.
			corSelecionada.ListaCorantes = new BLLTintaCorante().ExibirCorantesPorCor(corSelecionada);

			// If TamanhoBaseDisponivel yields no items, no index is set and the previous selection
			// state is kept.
			cboTamanhoBase.PopularComboBoxComEnum(corSelecionada.TamanhoBaseDisponivel);
			if(cboTamanhoBase.Items.Count > 0) cboTamanhoBase.SelectedIndex = 0;
			
			cboTamanhoBase.Visible = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores.Count() == 1;
			btFormula.Visible = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores.Count() == 1;
			// Assigned after the refill so the color's TamanhoBase matches the size now shown.
			corSelecionada.TamanhoBase = cboTamanhoBase.GetSelectedItemEnum<TamanhoBase>();
			
			// The annotation icon appears only for single-color groups that have an annotation;
			// old tooltips are removed first.
			pbAnotacoes.Visible = btFormula.Visible && corSelecionada.TemAnotacao;
			tt.RemoveAll();
			tt.SetToolTip(pbAnotacoes, corSelecionada.Anotacao);
		}

		private void btFormula_Click(object sender, EventArgs e)
		{
			if (dgvCores.SelectedCells.Count != 1) return;

			var cores = ((DataGridViewCorCell)dgvCores.SelectedCells[0]).Cores;
			// Formulas are shown only for single-color groups, in a non-modal window.
			if (cores.Count() > 1) return;

			var corSelecionada = cores.FirstOrDefault();
			corSelecionada.TamanhoBase = cboTamanhoBase.GetSelectedItemEnum<TamanhoBase>();

			var frm = new frmFormulasTinta(corSelecionada);
			frm.Show();
		}

		private void btCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmSelecionarCor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) Close();
		}

		/// <summary>
		/// Debounce timer: each keystroke disposes the old one and starts a fresh 700 ms timer, so
		/// typing three letters 200 ms apart runs one search about 700 ms after the last letter.
		/// </summary>
		private System.Windows.Forms.Timer searchTimer; // Timer para busca com delay

		private void Filtro_TextChanged(object sender, EventArgs e)
		{
			// Para o timer anterior, se estiver ativo
			searchTimer?.Stop();
			searchTimer?.Dispose();

			// Cria um novo timer
			searchTimer = new System.Windows.Forms.Timer();
			searchTimer.Tick += SearchTimer_Tick;
			searchTimer.Interval = 700; // Tempo de espera antes de executar a busca (em milissegundos)
			searchTimer.Enabled = true;

		}

		private void SearchTimer_Tick(object sender, EventArgs e)
		{
			// Executa a busca no servidor
			searchTimer?.Stop();

			// The grid is cleared before the empty-filter check, so blanking every filter leaves
			// an empty grid.
			dgvCores.Rows.Clear();
			lblDetalhesCor.Text = "Nenhuma Cor Filtrada";
			
			if 
			(
				string.IsNullOrWhiteSpace(txtFiltroCodigoCor.Text) &&
				string.IsNullOrWhiteSpace(txtFiltroNomeCor.Text) &&
				string.IsNullOrWhiteSpace(txtFiltroNomeBase.Text) &&
				string.IsNullOrWhiteSpace(txtFiltroColecao.Text) &&
				string.IsNullOrWhiteSpace(txtFiltroSubColecao.Text) && 
				string.IsNullOrWhiteSpace(txtFiltroProduto.Text)
			)
				return;

			var tintacor = new TintaCor
			{
				CodigoCor = txtFiltroCodigoCor.Text.Trim(),
				NomeCor = txtFiltroNomeCor.Text.Trim(),
				NomeBase = txtFiltroNomeBase.Text.Trim(),
				Colecao = txtFiltroColecao.Text.Trim(),
				SubColecao = txtFiltroSubColecao.Text.Trim(),
				Produto = txtFiltroProduto.Text.Trim()
			};

			// Hiding the grid and pumping messages lets the loading label in the same panel show
			// while the query runs.
			dgvCores.Visible = false;
			Application.DoEvents();

			var objBLLCor = new BLLTintaCor();
			IEnumerable<TintaCor> cores = objBLLCor.ExibirPorFiltro(Marcas, tintacor);
			// Colors with the same NomeCor share one row; a row holding two colors opens
			// frmDetalheCor when chosen.
			var coresAgrupadas = cores.GroupBy(x => x.NomeCor);

			foreach (var itemCor in coresAgrupadas)
			{
				dgvCores.Rows.Add(new DataGridViewRowCor(itemCor));
			}

			// Counts rows, that is name groups, not individual colors.
			lblDetalhesCor.Text = $"{dgvCores.Rows.Count} Cores";
			dgvCores.Visible = true;
		}

		/// <summary>
		/// Each assignment fires Filtro_TextChanged and restarts the timer; its tick then finds
		/// every filter blank and only clears the grid.
		/// </summary>
		private void btLimparFiltro_Click(object sender, EventArgs e)
		{
			txtFiltroCodigoCor.Text = string.Empty;
			txtFiltroNomeCor.Text = string.Empty;
			txtFiltroNomeBase.Text = string.Empty;
			txtFiltroColecao.Text = string.Empty;
			txtFiltroSubColecao.Text = string.Empty;
			txtFiltroProduto.Text = string.Empty;
		}

		private void frmSelecionarCor_Shown(object sender, EventArgs e)
		{
			txtFiltroNomeCor.Focus();
		}
	}
}
