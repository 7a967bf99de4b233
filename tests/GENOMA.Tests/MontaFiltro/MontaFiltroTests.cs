/*
 * Drives the filter-builder controls on a real form with a four-column grid. Each CampoDetalhe
 * turns its chosen operator and typed value into one SQL condition, prefixed by AND or OR when it
 * has a link choice. frmMontaFiltro joins the fields into one bracketed clause and keeps their
 * details for saving. The tests reach private members of the form by reflection to add fields and
 * press its buttons. The thread culture is set to pt-BR for the typed dates and numbers and
 * restored in Dispose.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GENOMA.MontaFiltro;
using Xunit;

namespace GENOMA.Tests.MontaFiltro
{
    /// <summary>
    /// The WHERE clause the filter builder makes from the choices on each field (CampoDetalhe) and
    /// the joined clause frmMontaFiltro hands back to the report.
    /// </summary>
    public class MontaFiltroTests : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can restore the culture the test runner had.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        private readonly Form host = new Form();
        private readonly DataGridView dgv = new DataGridView { Name = "dgvTeste" };

        public MontaFiltroTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Each column's type matches the editor the tests use on it: text at index 0, date at
            // 1, decimal at 2 and yes/no at 3.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colNome", DataPropertyName = "Nome", HeaderText = "Nome", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colData", DataPropertyName = "Data", HeaderText = "Data", ValueType = typeof(DateTime?) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colValor", DataPropertyName = "Valor", HeaderText = "Valor", ValueType = typeof(decimal) });
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colAtivo", DataPropertyName = "Ativo", HeaderText = "Ativo", ValueType = typeof(bool) });
            host.Controls.Add(dgv);
        }

        public void Dispose()
        {
            host.Dispose();
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        /// <summary>
        /// Adds the field to the shown host form so its controls exist before the test sets them;
        /// eou adds the AND/OR choice.
        /// </summary>
        private CampoDetalhe Campo(int coluna, bool eou = false)
        {
            var campo = new CampoDetalhe(eou, dgv, coluna, "");
            host.Controls.Add(campo);
            host.Show();
            return campo;
        }

        [Theory]
        [InlineData(0, "ABC", "Nome like '%ABC%'")]
        [InlineData(1, "ABC", "Nome not like '%ABC%'")]
        [InlineData(2, "AB  CD", "(Nome like '%AB%' OR Nome like '%CD%')")]
        [InlineData(3, "AB CD", "Nome like '%AB%CD%'")]
        [InlineData(5, "D'ÁGUA", "Nome = 'D''ÁGUA'")]
        [InlineData(7, "AB", "Nome like 'AB%'")]
        [InlineData(10, "AB", "Nome not like '%AB'")]
        [InlineData(11, "", "COALESCE(Nome, '') = ''")]
        [InlineData(12, "", "COALESCE(Nome, '') != ''")]
        [InlineData(0, "  ", "")]
        public void Texto_MontaCondicaoPelaEscolha(int escolha, string texto, string esperado)
        {
            var campo = Campo(0);
            campo.cboString.SelectedIndex = escolha;
            campo.txtString.Text = texto;

            Assert.Equal(esperado, campo.SQL);
        }

        [Fact]
        public void Data_FaixaInvertidaEhReordenada()
        {
            var campo = Campo(1);
            campo.cboDate.SelectedIndex = 0;
            campo.txtDataIni.Text = "31/01/2024";
            campo.txtDataFim.Text = "01/01/2024";

            // The two dates are swapped into order, written as yyyyMMdd, and the start box is
            // updated to the earlier date.
            Assert.Equal("cast(Data as date) between '20240101' AND '20240131'", campo.SQL);
            Assert.Equal(new DateTime(2024, 1, 1), campo.txtDataIni.Valor);
        }

        [Theory]
        [InlineData(8, "Data is  null")]
        [InlineData(9, "Data is not null")]
        public void Data_EmBrancoNaoPedeData(int escolha, string esperado)
        {
            var campo = Campo(1);
            campo.cboDate.SelectedIndex = escolha;

            Assert.Equal(esperado, campo.SQL);
        }

        [Fact]
        public void ValorESimNao_ComOperadorDeLigacao()
        {
            var valor = Campo(2, eou: true);
            valor.optOU.Checked = true;
            valor.cboDecimal.SelectedIndex = 5;
            // This is read with the pt-BR separators, so 1.234,50 becomes 1234.50 in the SQL.
            valor.txtDecimalIni.Text = "1.234,50";
            var ativo = Campo(3, eou: true);
            ativo.optE.Checked = true;
            ativo.rbVerdadeiro.Checked = true;

            Assert.Equal(" OR Valor >= 1234.50", valor.SQL);
            Assert.Equal(" AND Ativo = 1", ativo.SQL);
        }

        [Fact]
        public void FrmMontaFiltro_JuntaOsCamposSemALigacaoInicial()
        {
            var frm = new frmMontaFiltro(dgv, "TESTE", 1, "");
            frm.Show();
            var listaColunas = (ListView)typeof(frmMontaFiltro).GetField("listaColunas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            var adicionar = typeof(frmMontaFiltro).GetMethod("Adicionar", BindingFlags.NonPublic | BindingFlags.Instance);

            // Adds the first column (Nome) and then the fourth (Ativo) as fields.
            listaColunas.Items[0].Selected = true;
            adicionar.Invoke(frm, null);
            listaColunas.Items[0].Selected = false;
            listaColunas.Items[3].Selected = true;
            adicionar.Invoke(frm, null);

            var tp = (Control)typeof(frmMontaFiltro).GetField("tpMontagem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            // The field added last sits at index 0 of the panel.
            var nome = (CampoDetalhe)tp.Controls[1];
            var ativo = (CampoDetalhe)tp.Controls[0];
            nome.txtString.Text = "JOSE";
            ativo.optOU.Checked = true;
            ativo.rbFalso.Checked = true;

            // The joined clause starts with no link operator and uses the OR chosen on the second
            // field.
            typeof(frmMontaFiltro).GetMethod("btOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

            Assert.False(frm.Cancelou);
            Assert.Equal("(Nome like '%JOSE%' OR Ativo = 0)", frm.Query);
            Assert.Equal(2, frm.Filtro.DetalhesTemporarios.Length);
            // The details keep the order in which the fields were added, so the first one refers
            // to column 0.
            Assert.Equal(0, frm.Filtro.DetalhesTemporarios[0].IndiceColuna);
        }

        [Fact]
        public void FrmMontaFiltro_CancelarAvisaOChamador()
        {
            var frm = new frmMontaFiltro(dgv, "TESTE", 1, "");
            frm.Show();

            // Pressing cancel sets Cancelou, which tells the caller that no filter was made.
            typeof(frmMontaFiltro).GetMethod("btCancelar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

            Assert.True(frm.Cancelou);
        }
    }
}
