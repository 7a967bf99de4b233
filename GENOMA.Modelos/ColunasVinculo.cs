/*
 * Gives code that builds SQL the names of tables and views as string constants, with one nested
 * static class ColunasVinculo per table or view. Tables keep theirs inside the table's partial
 * model class, next to NomeTabela. Views get a class of their own that holds only that nested
 * class. Every column constant is set with nameof of itself, so its value is exactly its
 * identifier, letter case included. Being const, the strings are copied into calling code at
 * compile time, so a changed value reaches another assembly only when that assembly is rebuilt.
 */
namespace GENOMA.Modelos
{
    public partial class Atendimentos
    {
        /// <summary>
        /// Name of the table, for SQL built in code.
        /// </summary>
        public const string NomeTabela = "Atendimentos";

        /// <summary>
        /// Column names of the table Atendimentos, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// nameof here resolves to this constant, the nearest member with that name, so the
            /// value is "Abertura" whatever other parts of Atendimentos declare; renaming the
            /// constant changes the column name the SQL gets.
            /// </summary>
            public const string Abertura = nameof(Abertura);
            public const string CondicData = nameof(CondicData);
            public const string DataCancelamento = nameof(DataCancelamento);
            public const string DataEntrega = nameof(DataEntrega);
            public const string DataEntregaPrev = nameof(DataEntregaPrev);
            public const string DataFatura = nameof(DataFatura);
            public const string Fechamento = nameof(Fechamento);
            /// <summary>
            /// The value is "idAtendimento" with a lower-case i, while
            /// Devolucoes.ColunasVinculo.IdAtendimento is "IdAtendimento", so an ordinal string
            /// comparison treats the two as different.
            /// </summary>
            public const string idAtendimento = nameof(idAtendimento);
            public const string idCaixa = nameof(idCaixa);
            public const string idContaCaixa = nameof(idContaCaixa);
            public const string idPessoa = nameof(idPessoa);
            public const string Ocorrencia = nameof(Ocorrencia);
            /// <summary>
            /// The constants are in alphabetical order, and that order says nothing about the
            /// column order of the table.
            /// </summary>
            public const string Tipo = nameof(Tipo);
        }
    }

    public partial class AtendimentosItens
    {
        /// <summary>
        /// Name of the table, for SQL built in code.
        /// </summary>
        public const string NomeTabela = "AtendimentosItens";

        /// <summary>
        /// Column names of the table AtendimentosItens, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// Only the AtendimentosItens columns named here are covered; its idAtendimento is the
            /// same string, "idAtendimento", as the one under Atendimentos, so either constant
            /// yields the same column name.
            /// </summary>
            public const string AcrescimoTotal = nameof(AcrescimoTotal);
            public const string Cancelado = nameof(Cancelado);
            public const string DescontoTotal = nameof(DescontoTotal);
            public const string idAtendente = nameof(idAtendente);
            public const string idAtendimento = nameof(idAtendimento);
            public const string Quantidade = nameof(Quantidade);
            /// <summary>
            /// ValorUnitario, Quantidade, AcrescimoTotal and DescontoTotal are spelled exactly as
            /// the properties of DadosItensMesmoAtend, so the same strings match both.
            /// </summary>
            public const string ValorUnitario = nameof(ValorUnitario);
        }
    }

    public partial class Devolucoes
    {
        /// <summary>
        /// Column names of the view ListaDevolucoes, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// Devolucoes has no NomeTabela here, and its summary ties these names to the view
            /// ListaDevolucoes, whose class below lists the same twenty names.
            /// </summary>
            public const string Abertura = nameof(Abertura);
            public const string AberturaOrigem = nameof(AberturaOrigem);
            public const string Atualizacao = nameof(Atualizacao);
            public const string Carteira = nameof(Carteira);
            public const string Celular = nameof(Celular);
            public const string DataCancelamento = nameof(DataCancelamento);
            public const string Dinheiro = nameof(Dinheiro);
            public const string Endereco = nameof(Endereco);
            public const string Fechamento = nameof(Fechamento);
            /// <summary>
            /// IdAtendimento, IdAtendimentoOrigem, IdEndereco and IdPessoa differ from the
            /// ListaDevolucoes constants only by their capital I, so code that switches between the
            /// two classes gets a different string for these four.
            /// </summary>
            public const string IdAtendimento = nameof(IdAtendimento);
            public const string IdAtendimentoOrigem = nameof(IdAtendimentoOrigem);
            public const string IdEndereco = nameof(IdEndereco);
            public const string IdPessoa = nameof(IdPessoa);
            public const string Nome = nameof(Nome);
            public const string Observacoes = nameof(Observacoes);
            public const string TelefoneCom = nameof(TelefoneCom);
            public const string TelefoneRes = nameof(TelefoneRes);
            public const string Total = nameof(Total);
            public const string TotalProdutos = nameof(TotalProdutos);
            public const string TotalServicos = nameof(TotalServicos);
        }
    }

    public partial class Pessoas
    {
        /// <summary>
        /// Name of the table, for SQL built in code.
        /// </summary>
        public const string NomeTabela = "Pessoas";

        /// <summary>
        /// Column names of the table Pessoas, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// Only three columns of Pessoas are named; idPessoa is the same string as
            /// Atendimentos.ColunasVinculo.idPessoa.
            /// </summary>
            public const string idAuxiliar = nameof(idAuxiliar);
            public const string idPessoa = nameof(idPessoa);
            public const string Nome = nameof(Nome);
        }
    }

    /// <summary>
    /// The view ListaAtendimentos, named in SQL the DAL builds.
    /// </summary>
    public class ListaAtendimentos
    {
        /// <summary>
        /// Column names of the view ListaAtendimentos, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// The payment kinds Cartao, Carteira, Cheque, Dinheiro, PIX and ValeCompra, and the
            /// totals, are spelled exactly as properties of DadosAtendimentosPorCliente, so one
            /// nameof-derived string serves as both the view column name and that property's name.
            /// </summary>
            public const string Cartao = nameof(Cartao);
            public const string Carteira = nameof(Carteira);
            public const string Cheque = nameof(Cheque);
            public const string DataFatura = nameof(DataFatura);
            public const string Dinheiro = nameof(Dinheiro);
            public const string Fechamento = nameof(Fechamento);
            public const string idAtendimento = nameof(idAtendimento);
            public const string Identificador1 = nameof(Identificador1);
            public const string idPessoa = nameof(idPessoa);
            public const string Nome = nameof(Nome);
            public const string PIX = nameof(PIX);
            public const string Total = nameof(Total);
            public const string TotalDevolvido = nameof(TotalDevolvido);
            public const string TotalProdutos = nameof(TotalProdutos);
            public const string TotalServicos = nameof(TotalServicos);
            public const string TotalVendido = nameof(TotalVendido);
            public const string ValeCompra = nameof(ValeCompra);
        }
    }

    /// <summary>
    /// The view ListaTodosAtendimentos, named in SQL the DAL builds.
    /// </summary>
    public class ListaTodosAtendimentos
    {
        /// <summary>
        /// Column names of the view ListaTodosAtendimentos, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// Identificador1 to Identificador5, Frota, Cor and Renavam match properties of
            /// DadosIdentificadores letter for letter; Observacoes and the totals have their own
            /// constants here as well.
            /// </summary>
            public const string Abertura = nameof(Abertura);
            public const string Atualizacao = nameof(Atualizacao);
            public const string Cor = nameof(Cor);
            public const string DataCancelamento = nameof(DataCancelamento);
            public const string DataEntrega = nameof(DataEntrega);
            public const string DataFatura = nameof(DataFatura);
            /// <summary>
            /// DAV is all capitals, matching the DAV properties of DadosAtendAbertosPorItem and
            /// DadosAtendMesclados.
            /// </summary>
            public const string DAV = nameof(DAV);
            public const string Fechamento = nameof(Fechamento);
            public const string Frota = nameof(Frota);
            public const string idAtendimento = nameof(idAtendimento);
            public const string Identificador1 = nameof(Identificador1);
            public const string Identificador2 = nameof(Identificador2);
            public const string Identificador3 = nameof(Identificador3);
            public const string Identificador4 = nameof(Identificador4);
            public const string Identificador5 = nameof(Identificador5);
            public const string Observacoes = nameof(Observacoes);
            public const string Ocorrencia = nameof(Ocorrencia);
            public const string Prisma = nameof(Prisma);
            public const string Renavam = nameof(Renavam);
            public const string Tipo = nameof(Tipo);
            public const string Total = nameof(Total);
            public const string TotalProdutos = nameof(TotalProdutos);
            public const string TotalServicos = nameof(TotalServicos);
        }
    }

    /// <summary>
    /// The view ListaDevolucoes, named in SQL the DAL builds.
    /// </summary>
    public class ListaDevolucoes
    {
        /// <summary>
        /// Column names of the view ListaDevolucoes, for SQL built in code.
        /// </summary>
        public static class ColunasVinculo
        {
            /// <summary>
            /// ListaDevolucoes is its own class, not a part of Devolucoes, so these are reached as
            /// ListaDevolucoes.ColunasVinculo members, apart from the Devolucoes set.
            /// </summary>
            public const string Abertura = nameof(Abertura);
            public const string AberturaOrigem = nameof(AberturaOrigem);
            public const string Atualizacao = nameof(Atualizacao);
            public const string Carteira = nameof(Carteira);
            public const string Celular = nameof(Celular);
            public const string DataCancelamento = nameof(DataCancelamento);
            public const string Dinheiro = nameof(Dinheiro);
            public const string Endereco = nameof(Endereco);
            public const string Fechamento = nameof(Fechamento);
            /// <summary>
            /// The id constants here start with a lower-case i, matching the spelling used under
            /// Atendimentos and ListaAtendimentos.
            /// </summary>
            public const string idAtendimento = nameof(idAtendimento);
            public const string idAtendimentoOrigem = nameof(idAtendimentoOrigem);
            public const string idEndereco = nameof(idEndereco);
            public const string idPessoa = nameof(idPessoa);
            public const string Nome = nameof(Nome);
            public const string Observacoes = nameof(Observacoes);
            public const string TelefoneCom = nameof(TelefoneCom);
            public const string TelefoneRes = nameof(TelefoneRes);
            /// <summary>
            /// Total, TotalProdutos and TotalServicos are three separate column names, and nothing
            /// here makes Total their sum.
            /// </summary>
            public const string Total = nameof(Total);
            public const string TotalProdutos = nameof(TotalProdutos);
            public const string TotalServicos = nameof(TotalServicos);
        }
    }
}
