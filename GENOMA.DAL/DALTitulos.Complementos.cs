using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    /// <summary>
    /// Títulos: estorno da baixa, união de parcelas e seu cancelamento, numeração de recibo,
    /// detalhes de pagamento e a análise por grupo financeiro.
    /// </summary>
    public partial class DALTitulos
    {
        private static DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(Dados.StringDeConexao, sql, p);
        private static int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(Dados.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// Desfaz a baixa: apaga os lançamentos e o registro da baixa, os detalhes de pagamento e o
        /// título de saldo gerado na baixa parcial (se ainda em aberto), e volta o título para aberto.
        /// </summary>
        public void DesfazerBaixa(long idTitulo)
        {
            DataTable dt = Consultar("SELECT DataBaixa FROM Titulos WHERE idTitulo = @idTitulo", P("@idTitulo", idTitulo));
            if (dt.Rows.Count == 0) throw new Exception("Título não encontrado.");
            if (dt.Rows[0]["DataBaixa"] == DBNull.Value) throw new Exception("Título não está baixado.");

            Executar(
                "DELETE FROM Lancamentos WHERE idTitulo = @idTitulo; " +
                "DELETE FROM TitulosBaixa WHERE idTitulo = @idTitulo; " +
                "DELETE FROM TitulosDetalhesPagto WHERE idTitulo = @idTitulo; " +
                "DELETE FROM Titulos WHERE idTituloRepar = @idTitulo AND DataBaixa IS NULL; " +
                "UPDATE Titulos SET DataBaixa = NULL, TotalPago = 0, Juros = 0, Multa = 0, TxCartorio = 0, TxOutras = 0, Desconto = 0, Deducao = 0, Total = Valor, NumRec = NULL, Atualizacao = GETDATE() " +
                "WHERE idTitulo = @idTitulo;",
                P("@idTitulo", idTitulo));
        }

        /// <summary>
        /// Junta os títulos das linhas selecionadas (coluna idTitulo) num título novo, feito do
        /// título informado; os originais ficam inativos, ligados ao novo por idTituloUniao.
        /// Devolve o id do título novo.
        /// </summary>
        public long UnificarParcelas(DataGridViewSelectedRowCollection rows, Titulos titulo)
        {
            var ids = new List<long>();
            foreach (DataGridViewRow row in rows)
            {
                DataGridViewCell celula = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => string.Equals(c.OwningColumn?.DataPropertyName, "idTitulo", StringComparison.OrdinalIgnoreCase)
                                                                                             || string.Equals(c.OwningColumn?.Name, "colidTitulo", StringComparison.OrdinalIgnoreCase));
                if (celula?.Value != null && celula.Value != DBNull.Value) ids.Add(Convert.ToInt64(celula.Value));
            }
            if (ids.Count < 2) throw new Exception("Selecione dois ou mais títulos para unificar.");
            if (Consultar($"SELECT idTitulo FROM Titulos WHERE DataBaixa IS NOT NULL AND idTitulo IN ({string.Join(", ", ids)})").Rows.Count > 0)
                throw new Exception("Um ou mais títulos selecionados já estão baixados.");

            titulo.U = true;
            Incluir(titulo, titulo.Valor, 1, 0);
            long novo = Codigos[0];
            Executar($"UPDATE Titulos SET idTituloUniao = @novo, Inativo = 1, Atualizacao = GETDATE() WHERE idTitulo IN ({string.Join(", ", ids)})", P("@novo", novo));
            return novo;
        }

        /// <summary>Desfaz a união: o título unificado (em aberto) é excluído e os originais voltam a valer.</summary>
        public void CancelarParcelamento(long idTitulo)
        {
            DataTable dt = Consultar("SELECT DataBaixa FROM Titulos WHERE idTitulo = @idTitulo", P("@idTitulo", idTitulo));
            if (dt.Rows.Count > 0 && dt.Rows[0]["DataBaixa"] != DBNull.Value)
                throw new Exception("O título unificado já está baixado. Desfaça a baixa primeiro.");
            Executar("UPDATE Titulos SET idTituloUniao = NULL, Inativo = 0, Atualizacao = GETDATE() WHERE idTituloUniao = @idTitulo; " +
                     "DELETE FROM Lancamentos WHERE idTitulo = @idTitulo; " +
                     "DELETE FROM Titulos WHERE idTitulo = @idTitulo;", P("@idTitulo", idTitulo));
        }

        /// <summary>Número de recibo do título: o que ele já tem, ou o próximo da sequência do emitente.</summary>
        public int EnumerarRecibo(long idTitulo)
            => Convert.ToInt32(ComandosSql.Escalar(Dados.StringDeConexao,
                "DECLARE @num INT SELECT @num = NumRec FROM Titulos WHERE idTitulo = @idTitulo " +
                "IF COALESCE(@num, 0) <= 0 BEGIN " +
                "  SELECT @num = COALESCE(MAX(NumRec), 0) + 1 FROM Titulos WHERE idEmitente = (SELECT idEmitente FROM Titulos WHERE idTitulo = @idTitulo) " +
                "  UPDATE Titulos SET NumRec = @num WHERE idTitulo = @idTitulo " +
                "END " +
                "SELECT @num", P("@idTitulo", idTitulo)) ?? 0);

        private static DetalhesPagto MontarDetalhe(DataRow dr)
        {
            DetalhesPagto d = ComandosSql.Preencher<DetalhesPagto>(dr);
            d.id = Convert.ToInt64(dr["idTitulo"]);
            d.idDetalhePagto = Convert.ToInt32(dr["idTituloDetalhePagto"]);
            if (dr["idContaPrevista"] != DBNull.Value) d.idCCP = Convert.ToInt64(dr["idContaPrevista"]);
            if (dr["idGFinanceiro"] != DBNull.Value) d.GFinanceiro = new GFinanceiros { idGFinanceiro = Convert.ToInt64(dr["idGFinanceiro"]) };
            if (dr["idCartao"] != DBNull.Value && Convert.ToInt32(dr["idCartao"]) > 0) d.Cartao = new Cartoes { idCartao = Convert.ToInt32(dr["idCartao"]) };
            return d;
        }

        public List<DetalhesPagto> ListaDetalhesPagto(long idTitulo) => RelatTituloDetalhesPagtos(idTitulo);

        /// <summary>Detalhes de pagamento do título; tPag restringe aos meios informados.</summary>
        public List<DetalhesPagto> RelatTituloDetalhesPagtos(long idTitulo, List<short> tPag = null)
            => Consultar("SELECT * FROM TitulosDetalhesPagto WHERE idTitulo = @idTitulo" +
                         (tPag != null && tPag.Any() ? $" AND tPag IN ({string.Join(", ", tPag)})" : string.Empty) + " ORDER BY idTituloDetalhePagto",
                    P("@idTitulo", idTitulo))
                .Rows.Cast<DataRow>().Select(MontarDetalhe).ToList();

        /// <summary>Valor pago por meio de pagamento (valor menos troco).</summary>
        public TipoDetalhesPagto TipoPagtos(long idTitulo)
            => new TipoDetalhesPagto
            {
                TiposValores = Consultar("SELECT tPag, SUM(COALESCE(vPag, 0) - COALESCE(Troco, 0)) AS Valor FROM TitulosDetalhesPagto WHERE idTitulo = @idTitulo GROUP BY tPag", P("@idTitulo", idTitulo))
                    .Rows.Cast<DataRow>().Select(dr => new TiposValores { TPag = Convert.ToInt32(dr["tPag"]), Valor = Convert.ToDecimal(dr["Valor"]) }).ToList()
            };

        /// <summary>
        /// Mostra, por grupo financeiro, o total dos títulos (a receber "R" ou a pagar "P") com
        /// vencimento no período: em aberto, pago e o total.
        /// </summary>
        public void AnaliseGrupoFinanceiro(DateTime dataInicial, DateTime dataFinal, string RP)
        {
            DataTable dt = Consultar(
                "SELECT COALESCE(g.Codigo, '') AS Codigo, COALESCE(g.DescFull, '(Sem grupo)') AS Grupo, COUNT(1) AS Titulos, " +
                "  SUM(CASE WHEN t.DataBaixa IS NULL THEN t.Total ELSE 0 END) AS EmAberto, SUM(COALESCE(t.TotalPago, 0)) AS Pago, SUM(t.Total) AS Total " +
                "FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro " +
                "WHERE t.RP = @RP AND COALESCE(t.Inativo, 0) = 0 AND (t.idTituloRepar IS NULL OR t.idTituloRepar > 0) AND t.Vencimento BETWEEN @ini AND @fim " +
                "GROUP BY g.Codigo, g.DescFull ORDER BY g.Codigo",
                P("@RP", RP), P("@ini", dataInicial.Date), P("@fim", dataFinal.Date.AddDays(1).AddSeconds(-1)));

            using (Form frm = new Form
            {
                Text = $"Análise por grupo financeiro ({(RP == "P" ? "a pagar" : "a receber")}) - {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}",
                Width = 800,
                Height = 500,
                StartPosition = FormStartPosition.CenterScreen
            })
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    DataSource = dt
                };
                frm.Controls.Add(grid);
                frm.Shown += (s, e) =>
                {
                    foreach (string col in new[] { "EmAberto", "Pago", "Total" })
                        if (grid.Columns.Contains(col)) grid.Columns[col].DefaultCellStyle.Format = "N2";
                };
                frm.ShowDialog();
            }
        }
    }
}
