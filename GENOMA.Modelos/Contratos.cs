/*
 * Plain data holders for service contracts, plus a lookup that turns a periodicity index into a
 * label. A contract holds lists of value entries, line items and tax rows, and each value entry
 * wraps a contract object. The only logic is the label switch and the per-installment division in
 * ContratosValores; every other member is an auto-property with no validation and no link between
 * fields.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public static class Frequencia
    {
        /// <summary>
        /// Maps indices 0 to 11 to fixed labels ordered from daily to yearly, so descricao(6)
        /// returns "Mensal". Any other index, negatives included, falls to default and yields an
        /// empty string instead of throwing.
        /// </summary>
        public static String descricao(int indice)
        {
            switch (indice)
            {
                case 0:
                    return "Diária";
                case 1:
                    return "Semanal";
                case 2:
                    return "A cada 10 dias";
                case 3:
                    return "Quinzenal";
                case 4:
                    return "A cada 20 dias";
                case 5:
                    return "A cada 28 dias";
                case 6:
                    return "Mensal";
                case 7:
                    return "Bimestral";
                case 8:
                    return "Trimestral";
                case 9:
                    return "Quadrimestral";
                case 10:
                    return "Semestral";
                case 11:
                    return "Anual";
                default:
                    return "";
            }
        }
    }

    /// <summary>
    /// Periodicidade, VenctoInicial, VenctoAtual and the ISS and protest flags also exist on each
    /// ContratosValores, and nothing here keeps the two copies in step.
    /// </summary>
    public class Contratos
    {
        public long idContrato { get; set; }
        public Pessoas Pessoa { get; set; }
        public string Numero { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public string Observacoes { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public int QtdMesesAjuste { get; set; }
        public bool xDocumentoUnico { get; set; }
        public int Periodicidade { get; set; }
        public DateTime? VenctoInicial { get; set; }
        public DateTime? VenctoAtual { get; set; }
        public bool DeducaoISS { get; set; }
        public bool DestacarISS { get; set; }
        public bool ProtestoAutomatico { get; set; }
        public GFinanceirosH GFinanceiro { get; set; }
        public string DescFull { get; set; }
        /// <summary>
        /// Stored, not summed from Objetos or Itens, so whoever fills the contract must keep it
        /// consistent.
        /// </summary>
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Holds ContratosValores entries, and each reaches its contract object through Objeto, as
        /// in Objetos[i].Objeto.Descricao.
        /// </summary>
        public List<ContratosValores> Objetos { get; set; }
        public List<ContratosItens> Itens { get; set; }
        public List<ContratosTributacoes> Trib { get; set; }

        /// <summary>
        /// The next adjustment month and year are two separate shorts rather than one date, and
        /// nothing ties them to QtdMesesAjuste.
        /// </summary>
        public short ProxAjustMes { get; set; }
        public short ProxAjustAno { get; set; }
    }

    public class ContratosObjetos
    {
        public int idObjeto { get; set; }
        public long? idItem { get; set; }
        public Itens Item { get; set; }
        public string Descricao { get; set; }
        public bool Recorrente { get; set; }
        public GFinanceirosH GFinanceiro { get; set; }
    }

    public class ContratosValores
    {
        public long idContrato { get; set; }
        public ContratosObjetos Objeto { get; set; }
        public decimal Valor { get; set; }
        public decimal ValParcela
        {
            get
            {
                // Splits Valor only for two or more installments: Valor 300 with QtdParcelas 3
                // gives 100. Zero, one or negative counts return Valor unchanged, so the division
                // never sees zero. No rounding is applied, so 100 over 3 parcels gives 33.333…
                // each.
                if(QtdParcelas > 1)
                    return Valor / QtdParcelas;
                return Valor;
            }
        }
        public int QtdParcelas { get; set; }
        public DateTime VenctoInicial { get; set; }
        public DateTime VenctoAtual { get; set; }
        public int Periodicidade { get; set; }
        public bool DeducaoISS { get; set; }
        public bool DestacarISS { get; set; }
        public bool ProtestoAutomatico { get; set; }
        public System.Data.DataTable Ajustes { get; set; }

    }

    public class ContratosValoresAjuste
    {
        public long idContrato { get; set; }
        public int idObjeto { get; set; }
        public int idAjuste { get; set; }
        public DateTime DataAjuste { get; set; }
        public string Descricao { get; set; }
        public decimal ValorInicial { get; set; }
        public string Operacao { get; set; }
        public decimal Percentual { get; set; }
        /// <summary>
        /// Stored next to ValorInicial, Operacao and Percentual, and not derived from them here.
        /// </summary>
        public decimal ValorAtualizado { get; set; }
    }

    public class ContratosItens
    {
        public long idContrato { get; set; }
        public int idObjeto { get; set; }
        public ContratosObjetos ContratoObjeto { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }

    public class ContratosTributacoes
    {
        public long idContrato { get; set; }
        public int listaServico { get; set; }
        public string cnaeServico { get; set; }
        public decimal aliquota { get; set; }
        public decimal valor { get; set; }
    }

    /// <summary>
    /// Bundles a contract, one value entry and a Titulos record as independent references; nothing
    /// checks that ContratoValor belongs to Contrato.
    /// </summary>
    public class ContratosToDFiscal
    {
        public Contratos Contrato { get; set; }
        public ContratosValores ContratoValor { get; set; }
        public Titulos Titulo { get; set; }
    }
}
