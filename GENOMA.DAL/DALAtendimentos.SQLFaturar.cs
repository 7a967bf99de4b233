/*
 * Builds T-SQL batches, as strings, that write the financial and stock effects of concluding one
 * atendimento; each method only assembles text, and the caller runs it with parameters such as
 * @idAtendimento, @aplicacao, @xidPessoaIns, @idUsuario, @idEmitente, @idConta, @idCaixa and
 * @idVinculado. Payments in AtendimentosDetalhesPagto are split by tPag and by the emitente's
 * Configuracoes: value 3 books them at once in Lancamentos, value 2 turns them into Titulos, PIX
 * change becomes a linked debit/credit pair, and tPag 12 settles an existing title. Every new
 * Lancamentos or Titulos id follows one scheme: a sequence number times 10000 plus idEmitente,
 * with the sequence read from the current maximum id. The remaining batches lower or raise
 * ItensEmitente quantities and stamp cost on consumption rows.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Books immediate receipts of the atendimento straight into Lancamentos, one row per
        /// qualifying payment row. tPag 1 and 17 always qualify. Types 2, 3 and 4 qualify only when
        /// the emitente's Cheque, cCredito or cDebito setting is 3. With setting 2 the same rows
        /// are picked up by MontarSQLRegistrarTitulos instead, and with any other value they go to
        /// neither batch.
        /// </summary>
        private string MontarSQLRegistrarLancamentosFinanceiros()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("declare @id bigint");
            // Integer division drops the four emitente digits to get the last sequence number. For
            // example, max 1230005 gives 123. On an empty table coalesce gives 0, so the first id
            // becomes 10000 + idEmitente.
            sb.AppendLine("select @id = coalesce(max(idLancamento)/10000, 0) from Lancamentos");

            sb.AppendLine("insert into Lancamentos(idLancamento, idAtendimento, idPessoa, idCentro, DataEmissao, DataCompensado, DataOcorrencia, DataVencimento, Documento, Historico, Valor, idGfinanceiro, idEmitente, NumControle, Obs, idConta, xidPessoaIns)");
            sb.AppendLine("	select");
            // ROW_NUMBER gives 1, 2, 3… in payment-detail order, so ids within the batch are
            // distinct. With @id 123 and emitente 5, two rows get 1240005 and 1250005. The scheme
            // needs idEmitente below 10000, or the suffix would spill into the sequence part.
            sb.AppendLine("		(@id + ROW_NUMBER() OVER(ORDER BY adp.idAtendimentoDetalhePagto ASC)) * 10000 + a.idEmitente idLancamento,");
            sb.AppendLine("		adp.idAtendimento,");
            sb.AppendLine("		a.idPessoa,");
            sb.AppendLine("		1 idCentro,");
            sb.AppendLine("		getdate() DataEmissao,");
            sb.AppendLine("		getdate() DataCompensado,");
            sb.AppendLine("		getdate() DataOcorrencia,");
            sb.AppendLine("		getdate() DataVencimento,");
            sb.AppendLine("		adp.Documento,");
            sb.AppendLine("		adp.Documento + ' - ' + p.Nome Historico,");
            // The amount booked is net of change. vPag 100 with Troco 20 gives Valor 80.
            sb.AppendLine("		adp.vPag - adp.Troco Valor,");
            sb.AppendLine("		adp.idGFinanceiro,");
            sb.AppendLine("		a.idEmitente,");
            // Every tPag the WHERE admits has a branch here and in Obs, so no inserted row falls
            // to the NULL of the missing ELSE.
            sb.AppendLine("		case adp.tPag");
            sb.AppendLine("			when 1 then cast(a.idAtendimento as varchar)");
            sb.AppendLine("			when 2 then 'CK.' + adp.ckNumero");
            sb.AppendLine("			when 3 then adp.cAut_Opc");
            sb.AppendLine("			when 4 then adp.cAut_Opc");
            sb.AppendLine("			when 17 then cast(a.idAtendimento as varchar)");
            sb.AppendLine("		end NumControle,");
            sb.AppendLine("		case adp.tPag");
            // coalesce on ct.Descricao keeps the card texts from collapsing to NULL when no card
            // matched the left join.
            sb.AppendLine("			when 1 then 'Lançamento gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao");
            sb.AppendLine("			when 2 then 'Lançamento gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido em Cheque'");
            sb.AppendLine("			when 3 then 'Lançamento gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido com cartão de crédito: ' + coalesce(ct.Descricao, '')");
            sb.AppendLine("			when 4 then 'Lançamento gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido com cartão de débito: ' + coalesce(ct.Descricao, '')");
            sb.AppendLine("			when 17 then 'Lançamento gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido por PIX'");
            sb.AppendLine("		end Obs,");
            // The payment row's own planned account wins. Without one, the emitente's default cash
            // account from Configuracoes is used.
            sb.AppendLine("		coalesce(adp.idContaPrevista, c.idContaCaixaPadrao) idConta,");
            sb.AppendLine("		@xidPessoaIns");
            sb.AppendLine("	from AtendimentosDetalhesPagto adp");
            sb.AppendLine("	join Atendimentos a on a.idAtendimento = adp.idAtendimento");
            sb.AppendLine("	join Pessoas p on p.idPessoa = a.idPessoa");
            sb.AppendLine("	join Configuracoes c on c.idEmitente = a.idEmitente");
            // A left join, so payments with no idCartao, such as tPag 1 or 17, still produce rows.
            sb.AppendLine("	left join Cartoes ct on ct.idCartao = adp.idCartao");
            sb.AppendLine("	where adp.idAtendimento = @idAtendimento");
            sb.AppendLine("	and (adp.tPag = 1 or adp.tPag = 17 or");
            sb.AppendLine("		(adp.tPag = 2 and c.Cheque = 3) or");
            sb.AppendLine("		(adp.tPag = 3 and c.cCredito = 3) or");
            sb.AppendLine("		(adp.tPag = 4 and c.cDebito = 3))");

            return sb.ToString();
        }

        private string MontarSQLRegistrarTrocoPIX_D()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("declare @idLancamento bigint");
            // The sequence is the current max divided by 10000, and 0 with an empty table. Each row
            // takes the next number, with @idEmitente in the last four digits.
            sb.AppendLine("select @idLancamento = coalesce(max(idLancamento)/10000, 0) from Lancamentos");
            sb.AppendLine("insert into Lancamentos(idEmitente, idLancamento, idConta, Documento, idGfinanceiro, Historico, Valor, Obs, Tipo, DataEmissao, DataVencimento, DataCompensado, DataOcorrencia, xidPessoaIns, idCaixa, idCentro)");
            sb.AppendLine("select");
            sb.AppendLine("	@idEmitente idEmitente,");
            sb.AppendLine("	(@idLancamento + ROW_NUMBER() OVER(ORDER BY adp.idAtendimentoDetalhePagto ASC)) * 10000 + @idEmitente idLancamento,");
            sb.AppendLine("	@idConta idConta,");
            sb.AppendLine("	'SANGRIA' Documento,");
            sb.AppendLine("	0 idGFinanceiro,");
            // Documento and Troco are unqualified here and resolve to adp, the only table in the
            // FROM.
            sb.AppendLine("	'TROCO - ' + Documento Historico,");
            sb.AppendLine("	Troco Valor,");
            sb.AppendLine("	'Lançamento efetuado pelo sistema de Venda Rápida.' Obs,");
            sb.AppendLine("	'D' Tipo,");
            sb.AppendLine("	getdate() DataEmissao,");
            sb.AppendLine("	getdate() DataVencimento,");
            sb.AppendLine("	getdate() DataCompensado,");
            sb.AppendLine("	getdate() DataOcorrencia,");
            sb.AppendLine("	@xidPessoaIns xidPessoaIns,");
            sb.AppendLine("	@idCaixa idCaixa,");
            sb.AppendLine("	1 idCentro");
            sb.AppendLine("from AtendimentosDetalhesPagto adp");
            sb.AppendLine("where adp.idAtendimento = @idAtendimento");
            // This filter and its ordering match MontarSQLRegistrarTrocoPIX_R exactly, so both
            // batches select the same payment rows in the same order.
            sb.AppendLine("and adp.tPag = 17 and adp.Troco > 0");

            // Returns the first id used, so the caller can pass it as @idVinculado to
            // MontarSQLRegistrarTrocoPIX_R. The debit batch must therefore run first.
            sb.AppendLine("select (@idLancamento + 1) * 10000 + @idEmitente");

            // The trailing SELECT runs even when no row qualified, so the caller still receives an
            // id computed from the sequence, whether or not a row with it was inserted.
            return sb.ToString();
        }

        private string MontarSQLRegistrarTrocoPIX_R()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("declare @idLancamento bigint");
            // The max is read again here, so it already includes the rows the D batch inserted. If
            // D wrote 1240005, @idLancamento is 124 and the first R id becomes 1250005.
            sb.AppendLine("select @idLancamento = coalesce(max(idLancamento)/10000, 0) from Lancamentos");
            sb.AppendLine("insert into Lancamentos(idEmitente, idLancamento, idConta, Documento, idGfinanceiro, Historico, Valor, Obs, Tipo, idVinculado, DataEmissao, DataVencimento, DataCompensado, DataOcorrencia, xidPessoaIns, idCentro)");
            sb.AppendLine("select");
            sb.AppendLine("	@idEmitente idEmitente,");
            sb.AppendLine("	(@idLancamento + ROW_NUMBER() OVER(ORDER BY adp.idAtendimentoDetalhePagto ASC)) * 10000 + @idEmitente idLancamento,");
            // Unlike the other inserts, there is no fallback to the emitente's default cash
            // account; the payment's idContaPrevista is taken as it stands.
            sb.AppendLine("	idContaPrevista idConta,");
            sb.AppendLine("	'TRANSFERENCIA' Documento,");
            sb.AppendLine("	0 idGFinanceiro,");
            sb.AppendLine("	'TROCO - ' + Documento Historico,");
            sb.AppendLine("	Troco Valor,");
            sb.AppendLine("	'Lançamento efetuado pelo sistema de Venda Rápida.' Obs,");
            sb.AppendLine("	'R' Tipo,");
            sb.AppendLine("	@idVinculado idVinculado,");
            sb.AppendLine("	getdate() DataEmissao,");
            sb.AppendLine("	getdate() DataVencimento,");
            sb.AppendLine("	getdate() DataCompensado,");
            sb.AppendLine("	getdate() DataOcorrencia,");
            sb.AppendLine("	@xidPessoaIns xidPessoaIns,");
            sb.AppendLine("	1 idCentro");
            sb.AppendLine("from AtendimentosDetalhesPagto adp");
            sb.AppendLine("where adp.idAtendimento = @idAtendimento");
            sb.AppendLine("and adp.tPag = 17 and adp.Troco > 0");

            return sb.ToString();
        }

        /// <summary>
        /// Turns deferred receipts into 'R' títulos, each with an initial history row. tPag 5
        /// always qualifies. Types 2, 3 and 4 qualify only with Configuracoes setting 2, which is
        /// the complement of the setting 3 used by MontarSQLRegistrarLancamentosFinanceiros.
        /// </summary>
        private string MontarSQLRegistrarTitulos()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("declare @id bigint");
            sb.AppendLine("select @id = coalesce(max(idTitulo)/10000, 0) from Titulos");

            // Rows are staged in a table variable so Titulos and TitulosHistorico receive the same
            // computed idTitulo. Recomputing ROW_NUMBER after the Titulos insert would read a
            // raised maximum and yield different ids.
            sb.AppendLine("DECLARE @TabelaAux TABLE(");
            sb.AppendLine("	idTitulo bigint,");
            sb.AppendLine("	RP char(1),");
            sb.AppendLine("	idCentro bigint,");
            sb.AppendLine("	idPessoa bigint,");
            sb.AppendLine("	idAtendimento bigint,");
            sb.AppendLine("	Documento varchar(100),");
            sb.AppendLine("	Historico varchar(200),");
            sb.AppendLine("	Vencimento datetime,");
            sb.AppendLine("	VencimentoOriginal date,");
            sb.AppendLine("	Emissao datetime,");
            sb.AppendLine("	Portador varchar(25),");
            sb.AppendLine("	Valor decimal(18, 2),");
            sb.AppendLine("	Total decimal(18, 2),");
            sb.AppendLine("	NumControle varchar(30),");
            sb.AppendLine("	ckNumero varchar(15),");
            sb.AppendLine("	ckidBanco int,");
            sb.AppendLine("	ckTitular varchar(100),");
            sb.AppendLine("	ckCPFCNPJ varchar(18),");
            sb.AppendLine("	ckAgencia varchar(4),");
            sb.AppendLine("	ckNumConta varchar(10),");
            sb.AppendLine("	ckTroco decimal(18, 2),");
            sb.AppendLine("	Cheque bit,");
            sb.AppendLine("	Cartao bit,");
            sb.AppendLine("	idEmitente int,");
            sb.AppendLine("	idGFinanceiro bigint,");
            sb.AppendLine("	idCartao int,");
            sb.AppendLine("	TarifaCartao decimal(18, 2),");
            sb.AppendLine("	Obs varchar(3500),");
            sb.AppendLine("	idContaPrevista bigint,");
            sb.AppendLine("	BoletoIdConta bigint)");

            sb.AppendLine("INSERT INTO @TabelaAux");
            sb.AppendLine("	SELECT");
            // Same id scheme as Lancamentos, applied to Titulos. Max 450007 with emitente 7 gives
            // 460007 for the first title.
            sb.AppendLine("		(@id + ROW_NUMBER() OVER(ORDER BY adp.idAtendimentoDetalhePagto ASC)) * 10000 + a.idEmitente idTitulo,");
            sb.AppendLine("		'R' RP,");
            sb.AppendLine("		1 idCentro,");
            sb.AppendLine("		a.idPessoa,");
            sb.AppendLine("		adp.idAtendimento,");
            sb.AppendLine("		adp.Documento,\t\t");
            sb.AppendLine("		adp.Documento + ' - ' + p.Nome Historico,");
            sb.AppendLine("		adp.Vencimento,");
            sb.AppendLine("		adp.Vencimento VencimentoOriginal,");
            sb.AppendLine("		getdate() Emissao,");
            // Boleto takes priority only for tPag 5 with idContaBoleto > 0. Other tPag 5 rows use
            // their own Portador, or 'CREDIARIO' when it is NULL. Card rows use the card
            // description.
            sb.AppendLine("		case when adp.idContaBoleto > 0 and adp.tPag = 5 then 'BOLETO' else");
            sb.AppendLine("			case adp.tPag");
            sb.AppendLine("				when 2 then 'CHEQUE'");
            sb.AppendLine("				when 3 then ct.Descricao");
            sb.AppendLine("				when 4 then ct.Descricao");
            sb.AppendLine("				when 5 then coalesce(adp.Portador, 'CREDIARIO')");
            sb.AppendLine("			end");
            sb.AppendLine("		end Portador,");
            // Valor and Total carry the full vPag. The change is kept apart in ckTroco rather than
            // subtracted, as the Lancamentos batch does.
            sb.AppendLine("		adp.vPag Valor,");
            sb.AppendLine("		adp.vPag Total,");
            // Cheques get 'CK.' plus the cheque number. Every other type takes the authorization
            // code column as is.
            sb.AppendLine("		case adp.tPag when 2 then 'CK.' + adp.ckNumero else adp.cAut_Opc end NumControle,");
            sb.AppendLine("		adp.ckNumero,");
            sb.AppendLine("		adp.ckidBanco,");
            sb.AppendLine("		adp.ckTitular,");
            sb.AppendLine("		adp.ckCPFCNPJ,");
            sb.AppendLine("		adp.ckAgencia,");
            sb.AppendLine("		adp.ckNumConta,");
            sb.AppendLine("		adp.Troco,");
            // The Cheque and Cartao bits are derived from tPag, so a card row gets Cartao 1 and
            // Cheque 0.
            sb.AppendLine("		case when adp.tPag = 2 then 1 else 0 end Cheque,");
            sb.AppendLine("		case when adp.tPag in (3, 4) then 1 else 0 end Cartao,");
            sb.AppendLine("		a.idEmitente,");
            sb.AppendLine("		adp.idGFinanceiro,");
            sb.AppendLine("		adp.idCartao,");
            // When no card is joined, the tariff is stored as 0 rather than NULL.
            sb.AppendLine("		coalesce(ct.Tarifa, 0) TarifaCartao,");
            sb.AppendLine("		case adp.tPag");
            sb.AppendLine("			when 2 then 'Título gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido em Cheque'");
            sb.AppendLine("			when 3 then 'Título gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido com cartão de crédito: ' + coalesce(ct.Descricao, '')");
            sb.AppendLine("			when 4 then 'Título gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao + '. Recebido com cartão de débito: ' + coalesce(ct.Descricao, '')");
            // Crediário and boleto titles (tPag 5) get the base text with no payment-form suffix.
            sb.AppendLine("			when 5 then 'Título gerado pela conclusão do atendimento número ' + cast(a.idAtendimento as varchar) + ' - ' + @aplicacao");
            sb.AppendLine("		end Obs,");
            // Same account fallback as the Lancamentos batch: the payment's planned account first,
            // then the emitente's default cash account.
            sb.AppendLine("		coalesce(adp.idContaPrevista, c.idContaCaixaPadrao) idContaPrevista,");
            sb.AppendLine("		adp.idContaBoleto BoletoIdConta");
            sb.AppendLine("	from AtendimentosDetalhesPagto adp");
            sb.AppendLine("	join Atendimentos a on a.idAtendimento = adp.idAtendimento");
            sb.AppendLine("	join Pessoas p on p.idPessoa = a.idPessoa");
            sb.AppendLine("	join Configuracoes c on c.idEmitente = a.idEmitente");
            sb.AppendLine("	left join Cartoes ct on ct.idCartao = adp.idCartao");
            sb.AppendLine("	where adp.idAtendimento = @idAtendimento");
            sb.AppendLine("	and (adp.tPag = 5 or");
            sb.AppendLine("		(adp.tPag = 2 and c.Cheque = 2) or");
            sb.AppendLine("		(adp.tPag = 3 and c.cCredito = 2) or");
            sb.AppendLine("		(adp.tPag = 4 and c.cDebito = 2))");

            sb.AppendLine("INSERT INTO Titulos(idTitulo, RP, idCentro, idPessoa, idAtendimento, Documento, Historico, Vencimento, VencimentoOriginal, Emissao, Portador, Valor, Total, NumControle, ckNumero, ckidBanco, ckTitular, ckCPFCNPJ, ckAgencia, ckNumConta, ckTroco, Cheque, Cartao, idEmitente, idGFinanceiro, idCartao, TarifaCartao, Obs, idContaPrevista, BoletoIdConta)");
            sb.AppendLine("SELECT idTitulo, RP, idCentro, idPessoa, idAtendimento, Documento, Historico, Vencimento, VencimentoOriginal, Emissao, Portador, Valor, Total, NumControle, ckNumero, ckidBanco, ckTitular, ckCPFCNPJ, ckAgencia, ckNumConta, ckTroco, Cheque, Cartao, idEmitente, idGFinanceiro, idCartao, TarifaCartao, Obs, idContaPrevista, BoletoIdConta FROM @TabelaAux");

            // Each new title starts its history at idHistorico 1 with Tipo 'CADASTRO'. DataHora is
            // the title's Emissao, so both share one timestamp.
            sb.AppendLine("INSERT INTO TitulosHistorico(idTitulo, idHistorico, Tipo, DataHora, idPessoa, idUsuario, Documento, Vencimento, Historico, Valor, Total, VencimentoOriginal)");
            sb.AppendLine("SELECT idTitulo, 1, 'CADASTRO', Emissao, idPessoa, @idUsuario, Documento, Vencimento,Historico, Valor, Total, VencimentoOriginal FROM @TabelaAux");

            return sb.ToString();
        }

        private string MontarSQLRegistrarPagtoComValeCompra()
        {
            StringBuilder sb = new StringBuilder();

            // Insere o LANÇAMENTO referente ao Recebimento via VALE COMPRA
            sb.AppendLine("DECLARE @idNewL BIGINT");
            // The division sits inside MAX here. For non-negative ids this gives the same sequence
            // number as dividing the maximum.
            sb.AppendLine("SELECT @idNewL = COALESCE(MAX(idLancamento / 10000), 0) FROM Lancamentos");
            sb.AppendLine("INSERT INTO Lancamentos(");
            sb.AppendLine("	idLancamento,");
            sb.AppendLine("	idAtendimento,");
            sb.AppendLine("	idPessoa,");
            sb.AppendLine("	idCentro,");
            sb.AppendLine("    xidPessoaIns,");
            sb.AppendLine("	DataEmissao,");
            sb.AppendLine("	DataCompensado,");
            sb.AppendLine("	DataOcorrencia,");
            sb.AppendLine("	DataVencimento,");
            sb.AppendLine("	Documento,");
            sb.AppendLine("	Historico,");
            sb.AppendLine("	Valor,");
            sb.AppendLine("	idGFinanceiro,");
            sb.AppendLine("	idEmitente,");
            sb.AppendLine("	Obs,");
            sb.AppendLine("	idConta)");
            sb.AppendLine("SELECT");
            sb.AppendLine("	(@idNewL + ROW_NUMBER() OVER(ORDER BY adp.idAtendimentoDetalhePagto ASC)) * 10000 + a.idEmitente AS id,");
            sb.AppendLine("	adp.idAtendimento,");
            sb.AppendLine("	a.idPessoa,");
            sb.AppendLine("	1,");
            // xidPessoaIns is filled from @idUsuario in this batch, not from @xidPessoaIns.
            sb.AppendLine("	@idUsuario,");
            sb.AppendLine("	GETDATE(),");
            sb.AppendLine("	GETDATE(),");
            sb.AppendLine("	GETDATE(),");
            // DataVencimento comes from the payment row's Vencimento instead of the current date
            // used for the other dates.
            sb.AppendLine("	adp.Vencimento,");
            // Documento is 'VC.' plus the atendimento number, so atendimento 42 gives 'VC.42'.
            // Historico appends the customer name.
            sb.AppendLine("	'VC.' + cast(adp.idAtendimento as varchar),");
            sb.AppendLine("	'VC.' + cast(adp.idAtendimento as varchar) + ' - ' + p.Nome,");
            sb.AppendLine("	adp.vPag - adp.Troco,");
            sb.AppendLine("	adp.idGFinanceiro,");
            sb.AppendLine("	a.idEmitente,");
            sb.AppendLine("	'Lançamento gerado pelo recebimento com Vale Compra referente ao Atendimento número ' + CAST(adp.idAtendimento as varchar),");
            // The account is taken straight from the payment row, with no default-account
            // fallback.
            sb.AppendLine("	adp.idContaPrevista");
            sb.AppendLine("FROM AtendimentosDetalhesPagto adp");
            sb.AppendLine("JOIN Atendimentos a on a.idAtendimento = adp.idAtendimento");
            sb.AppendLine("JOIN Pessoas p on p.idPessoa = a.idPessoa");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            // Atualiza o TÍTULO da tabela TÍTULOS
            sb.AppendLine("UPDATE Titulos SET");
            // The title is marked as paid in full. Later steps read TotalPago (detail vPag, baixa
            // Dinheiro) and DataBaixa (history), so this update must run before them. The
            // DataBaixa IS NULL filter leaves titles that were already settled unchanged.
            sb.AppendLine("	TotalPago = Valor,");
            sb.AppendLine("	DataBaixa = GETDATE()");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND t.DataBaixa IS NULL");

            // Insere o LANÇAMENTO referente ao Recebimento via VALE COMPRA
            sb.AppendLine("SELECT @idNewL = COALESCE(MAX(idLancamento / 10000), 0) FROM Lancamentos");
            // The max was re-read just above because the first insert raised it. If that insert
            // wrote 1240005, @idNewL becomes 124 and these rows start at 1250005, avoiding a
            // repeat of the earlier ids.
            sb.AppendLine("INSERT INTO Lancamentos(");
            sb.AppendLine("	idLancamento,");
            sb.AppendLine("	idEmitente,");
            sb.AppendLine("	idPessoa,");
            sb.AppendLine("	idConta,");
            sb.AppendLine("	idCentro,");
            sb.AppendLine("    xidPessoaIns,");
            sb.AppendLine("	Documento,");
            sb.AppendLine("	Historico,");
            sb.AppendLine("	Nominal,");
            sb.AppendLine("	NumControle,");
            // Storing idTitulo on the entry is what lets the final UPDATE find the entry for each
            // title.
            sb.AppendLine("	idTitulo,");
            sb.AppendLine("	DataVencimento,");
            sb.AppendLine("	DataEmissao,");
            sb.AppendLine("	DataOcorrencia,");
            sb.AppendLine("	DataCompensado,");
            sb.AppendLine("	idGfinanceiro,");
            sb.AppendLine("	Valor)");
            sb.AppendLine("SELECT");
            // Numbering here follows t.idTitulo, and the suffix is the title's own emitente.
            sb.AppendLine("	(@idNewL + ROW_NUMBER() OVER(ORDER BY t.idTitulo ASC)) * 10000 + t.idEmitente AS id,");
            sb.AppendLine("	t.idEmitente,");
            sb.AppendLine("	t.idPessoa,");
            sb.AppendLine("	adp.idContaPrevista,");
            sb.AppendLine("	t.idCentro,");
            sb.AppendLine("	@idUsuario,");
            sb.AppendLine("	t.Documento,");
            sb.AppendLine("	t.Historico,");
            sb.AppendLine("	t.Nominal,");
            sb.AppendLine("	t.NumControle,");
            sb.AppendLine("	t.idTitulo,");
            sb.AppendLine("	t.Vencimento,");
            sb.AppendLine("	GETDATE(),");
            sb.AppendLine("	GETDATE(),");
            sb.AppendLine("	GETDATE(),");
            sb.AppendLine("	t.idGfinanceiro,");
            sb.AppendLine("	t.Valor");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            // Insere o DETALHE DE PAGTO referente ao Recebimento via VALE COMPRA na tabela TÍTULOS DETALHES PAGTO
            sb.AppendLine("INSERT INTO TitulosDetalhesPagto(");
            sb.AppendLine("	idTitulo,");
            sb.AppendLine("	idTituloDetalhePagto,");
            sb.AppendLine("	idGFinanceiro,");
            sb.AppendLine("	Documento,");
            sb.AppendLine("	Portador,");
            sb.AppendLine("	Vencimento,");
            sb.AppendLine("	ckNumero,");
            sb.AppendLine("	ckTitular,");
            sb.AppendLine("	ckCPFCNPJ,");
            sb.AppendLine("	ckidBanco,");
            sb.AppendLine("	ckCMC7,");
            sb.AppendLine("	ckNumConta,");
            sb.AppendLine("	ckAgencia,");
            sb.AppendLine("	tPag,");
            sb.AppendLine("	vPag)");
            sb.AppendLine("SELECT");
            sb.AppendLine("	t.idTitulo,");
            // Each settled title gets a single payment detail with idTituloDetalhePagto fixed at 1
            // and tPag 1.
            sb.AppendLine("	1 idTituloDetalhePagto,");
            sb.AppendLine("	t.idGFinanceiro,");
            sb.AppendLine("	t.Documento,");
            sb.AppendLine("	t.Portador,");
            sb.AppendLine("	t.Vencimento,");
            sb.AppendLine("	t.ckNumero,");
            sb.AppendLine("	t.ckTitular,");
            sb.AppendLine("	t.ckCPFCNPJ,");
            sb.AppendLine("	t.ckidBanco,");
            sb.AppendLine("	t.ckCMC7,");
            sb.AppendLine("	t.ckNumConta,");
            sb.AppendLine("	t.ckAgencia,");
            sb.AppendLine("	1 tPag,");
            // vPag is the TotalPago written by the earlier update, which is the title's Valor.
            sb.AppendLine("	t.TotalPago vPag");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            // Insere o BAIXA referente ao Recebimento via VALE COMPRA na tabela TÍTULOS BAIXA
            sb.AppendLine("INSERT INTO TitulosBaixa(idTitulo, Valor, Dinheiro, idConta)");
            sb.AppendLine("SELECT");
            sb.AppendLine("	t.idTitulo,");
            sb.AppendLine("	t.Valor,");
            // The whole paid amount goes into the Dinheiro column of the baixa.
            sb.AppendLine("	t.TotalPago Dinheiro,");
            sb.AppendLine("	adp.idContaPrevista");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            // Insere o HISTORICO referente ao Recebimento via VALE COMPRA na tabela TÍTULOS Historico
            sb.AppendLine("INSERT INTO TitulosHistorico(idTitulo, idHistorico, Tipo, DataHora, idPessoa, idUsuario, Documento, Vencimento, DataBaixa, Historico, Valor, Juros, Multa, Desconto, Total, TotalPago, VencimentoOriginal, TxCartorio, TxOutras, JustAltVenctoBoleto, Obs)");
            sb.AppendLine("SELECT");
            sb.AppendLine("	 t.idTitulo,");
            // Next history number per title, as max + 1. A title that has only its CADASTRO row
            // (1) gets 2, and one with no history gets 1.
            sb.AppendLine("	 (select coalesce(max(th.idHistorico), 0) + 1 from TitulosHistorico th where th.idTitulo = t.idTitulo),");
            sb.AppendLine("	 'ALTERAÇÃO',");
            // DataHora comes from the title's Atualizacao column, not from the current time.
            sb.AppendLine("	 t.Atualizacao,");
            sb.AppendLine("	 t.idPessoa,");
            sb.AppendLine("	 @idUsuario,");
            sb.AppendLine("	 t.Documento,");
            sb.AppendLine("	 t.Vencimento,");
            sb.AppendLine("	 t.DataBaixa,");
            sb.AppendLine("	 t.Historico,");
            sb.AppendLine("	 t.Valor,");
            sb.AppendLine("	 t.Juros,");
            sb.AppendLine("	 t.Multa,");
            sb.AppendLine("	 t.Desconto,");
            sb.AppendLine("	 t.Total,");
            sb.AppendLine("	 t.TotalPago,");
            sb.AppendLine("	 t.VencimentoOriginal,");
            sb.AppendLine("	 t.TxCartorio,");
            sb.AppendLine("	 t.TxOutras,");
            sb.AppendLine(" NULL JustAltVenctoBoleto,");
            sb.AppendLine(" t.Obs");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            // Atualiza o título com o id do lançamento
            sb.AppendLine("UPDATE Titulos SET idLancamento = l.idLancamento");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            // The join goes through Lancamentos.idTitulo, which was set by the second insert
            // above.
            sb.AppendLine("JOIN Lancamentos l ON l.idTitulo = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12");
            sb.AppendLine("AND adp.idTituloVale IS NOT NULL");

            return sb.ToString();
        }

        /// <summary>
        /// Lowers stock for the atendimento's items per item and emitente. Rows are aggregated
        /// first, because an UPDATE … FROM with several source rows for one target would apply only
        /// one of them. Example: two lines of one item, quantity 3 with Fator 12 and quantity 1
        /// with Fator 1, lower stock by 37.
        /// </summary>
        private string MontarSQLMovimentarEstoque()
        {
            var mysql = new StringBuilder();
            mysql.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            mysql.AppendLine("FROM");
            mysql.AppendLine("	(");
            mysql.AppendLine("		select ie.idItem, ie.idEmitente, ie.Quantidade - SUM(ai.Quantidade * icb.Fator) as newQtd");
            mysql.AppendLine("		from AtendimentosItens ai");
            mysql.AppendLine("		join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            mysql.AppendLine("		join ItensEmitente ie on ie.idItem = ai.idItem and ie.idEmitente = a.idEmitente");
            mysql.AppendLine("		join Itens i on i.idItem = ai.idItem");
            mysql.AppendLine("		join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
            mysql.AppendLine("		join Configuracoes c on c.idEmitente = ie.idEmitente");
            mysql.AppendLine("		where ai.idAtendimento = @idAtendimento");
            // Item types 7 and 9 are excluded. Type 7 counts only when the emitente's
            // EstoqueUsoConsumo is 1, and type 9 never moves stock here.
            mysql.AppendLine("		and (i.Tipo not in (7, 9) or (i.Tipo = 7 and c.EstoqueUsoConsumo = 1))");
            mysql.AppendLine("		group by ie.idItem, ie.idEmitente, ie.Quantidade");
            mysql.AppendLine("	) Ag");
            mysql.AppendLine("WHERE ItensEmitente.idItem = Ag.idItem and ItensEmitente.idEmitente = Ag.idEmitente");

            return mysql.ToString();
        }

        /// <summary>
        /// Adds stock back for the item referenced by idCarcaca, using raw quantities with no
        /// bar-code Fator. Lines whose idCarcaca is NULL match no ItensEmitente row, so they are
        /// skipped.
        /// </summary>
        private string MontarSQLMovimentarEstoqueCarcaca()
        {
            var mysql = new StringBuilder();
            mysql.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            mysql.AppendLine("FROM");
            mysql.AppendLine("	(");
            mysql.AppendLine("		select ai.idCarcaca, ie.idEmitente, ie.Quantidade + SUM(ai.Quantidade) as newQtd");
            mysql.AppendLine("		from AtendimentosItens ai");
            mysql.AppendLine("		join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            mysql.AppendLine("		join ItensEmitente ie on ie.idItem = ai.idCarcaca and ie.idEmitente = a.idEmitente");
            mysql.AppendLine("		where ai.idAtendimento = @idAtendimento");
            mysql.AppendLine("		group by ai.idCarcaca, ie.idEmitente, ie.Quantidade");
            mysql.AppendLine("	) Ag");
            mysql.AppendLine("WHERE ItensEmitente.idItem = Ag.idCarcaca and ItensEmitente.idEmitente = Ag.idEmitente");

            return mysql.ToString();
        }

        /// <summary>
        /// Same deduction and aggregation as MontarSQLMovimentarEstoque, but over
        /// AtendimentosItensConsumo and with no item-type filter.
        /// </summary>
        private string MontarSQLMovimentarEstoqueItensConsumo()
        {
            var mysql = new StringBuilder();
            mysql.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            mysql.AppendLine("FROM");
            mysql.AppendLine("	(");
            mysql.AppendLine("		select ie.idItem, ie.idEmitente, ie.Quantidade - SUM(aic.Quantidade * icb.Fator) as newQtd");
            mysql.AppendLine("		from AtendimentosItensConsumo aic");
            mysql.AppendLine("		join Atendimentos a on a.idAtendimento = aic.idAtendimento");
            mysql.AppendLine("		join ItensEmitente ie on ie.idItem = aic.idItem and ie.idEmitente = a.idEmitente");
            mysql.AppendLine("		join ItensCodBarras icb on icb.idItem = aic.idItem and icb.idCodBarras = aic.idCodBarras");
            mysql.AppendLine("		where aic.idAtendimento = @idAtendimento");
            mysql.AppendLine("		group by ie.idItem, ie.idEmitente, ie.Quantidade");
            mysql.AppendLine("	) Ag");
            mysql.AppendLine("WHERE ItensEmitente.idItem = Ag.idItem and ItensEmitente.idEmitente = Ag.idEmitente");

            return mysql.ToString();
        }

        /// <summary>
        /// Stamps each consumption row with its cost per bar-code package and the baixa date.
        /// CustoMedio 2.50 with Fator 12 stores 30.00.
        /// </summary>
        private string MontarSQLAtualizarItensConsumo()
        {
            var mysql = new StringBuilder();
            mysql.AppendLine("update AtendimentosItensConsumo set");
            mysql.AppendLine("     Customedio = ie.CustoMedio * icb.Fator,");
            mysql.AppendLine("     DataBaixa = getdate()");
            mysql.AppendLine("from AtendimentosItensConsumo aic");
            mysql.AppendLine("join ItensCodBarras icb on icb.idItem = aic.idItem and icb.idCodBarras = aic.idCodBarras");
            mysql.AppendLine("join ItensEmitente ie on ie.idItem = aic.idItem");
            mysql.AppendLine("where idAtendimento = @idAtendimento");

            return mysql.ToString();
        }
    }
}
