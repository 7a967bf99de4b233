/*
 * Plain data classes hold records for production orders and their items, service quote lines,
 * collection letters, consumed items, access types, stock adjustments with their items, and
 * remittance or return files. Item classes carry the same id field (idOrdem, idAjust,
 * idAtendimento) as the record they belong to, but no class holds a reference to that record.
 * Three properties are computed on every read rather than stored: a quote line total, the stock
 * adjustment difference with its entry or exit letter, and a full file path.
 */
using System;

namespace GENOMA.Modelos
{
    public class OrdensProd
    {
        public long idOrdem { get; set; }
        public Pessoas PessoaIns { get; set; }
        public DateTime Abertura { get; set; }
        /// <summary>
        /// Cancelamento and Execucao are nullable, so they can stay unset. Abertura, Cadastro and
        /// Atualizacao are plain DateTime values and read as DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime? Cancelamento { get; set; }
        public Pessoas PessoaExec { get; set; }
        public DateTime? Execucao { get; set; }
        public string Obs { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }


    }

    public class OrdensProdItens
    {


        public long idOrdem { get; set; }
        public int idOrdemItem { get; set; }
        public Itens Item { get; set; }
        public decimal Quantidade { get; set; }
        public string Obs { get; set; }


    }



    public class AtendimentosItensOrcam
    {
        public long idAtendimento { get; set; }
        public int idAtendimentoItemOrcam { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// Recomputed from ValorUnitario and Quantidade on each read, so it always matches them and
        /// cannot be assigned. For example, 2.5 × 4 gives 10.0. A product beyond the decimal range
        /// throws OverflowException.
        /// </summary>
        public decimal ValorTotal { get { return this.ValorUnitario * this.Quantidade; } }

        public long idAtendente { get; set; }
        public Pessoas Atendente { get; set; }



    }

    public class CartaCobranca
    {
        public int idCartaCobranca { get; set; }
        public string Titulo { get; set; }
        public string Saldacao { get; set; }
        public string Texto1 { get; set; }
        public string Texto2 { get; set; }
        public System.Drawing.Image Assinatura { get; set; }
    }

    public class AtendimentosItensConsumo
    {
        public int idAtendimentoItem { get; set; }
        /// <summary>
        /// DataBaixa and idDFiscal are nullable, so a consumed item can exist without either being
        /// set.
        /// </summary>
        public DateTime? DataBaixa { get; set; }
        public long? idDFiscal { get; set; }
        public long idAtendimento { get; set; }
        public long idItem { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public int idCodBarras { get; set; }
        public string CodBarras { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public decimal CustoMedio { get; set; }
        public string Referencia { get; set; }
        public string SKU { get; set; }
        public string LocalItem { get; set; }

    }

    public class AcessoTipo
    {
        public string Chave { get; set; }
        public string Descricao { get; set; }
        public string OutrosGrupos { get; set; }

    }


    public class AjustEstoq
    {
        public int idAjust { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime? DataAjust { get; set; }
        public string Justificativa { get; set; }
        public long idPessoa { get; set; }
        public long idPessoaAjust { get; set; }

        public string Titulo { get; set; }

        public string CriadoPor { get; set; }
        public string AjustadoPor { get; set; }

    }
    public class AjustEstoqItens
    {
        public int idAjust { get; set; }
        public long idItem { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public string LocalItem { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QtdAtend { get; set; }
        public decimal QtdPendente { get; set; }
        public decimal QtdDisponivel { get; set; }
        public decimal QtdAjustada { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// Counted quantity minus recorded quantity. For example, QtdAjustada 8 with Quantidade 10
        /// gives -2, and 12 with 10 gives +2.
        /// </summary>
        public decimal QtdDiferenca { get { return this.QtdAjustada - this.Quantidade; } }

        /// <summary>
        /// Only a negative difference gives "S". Zero or positive gives "E", so an item with no
        /// change is still tagged "E". For example, -2 gives "S" and 0 gives "E".
        /// </summary>
        public string Tipo { get { return this.QtdDiferenca < 0 ? "S" : "E"; } }
    }

    public class ArquivoRemessaRetorno
    {
        public Contas Conta { get; set; }
        public int idArquivo { get; set; }
        public DateTime Emissao { get; set; }
        public int Indice { get; set; }
        public string ArquivoNome { get; set; }
        public string ArquivoCaminho { get; set; }
        /// <summary>
        /// Built on each read by putting one backslash between folder and name, with no check for a
        /// separator already present. For example, "D:\rem" and "a.txt" give "D:\rem\a.txt". A null
        /// part concatenates as an empty string.
        /// </summary>
        public string Arquivo { get {  return this.ArquivoCaminho + "\\" + this.ArquivoNome; } }


    }






}
