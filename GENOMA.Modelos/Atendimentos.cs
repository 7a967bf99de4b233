using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace GENOMA.Modelos
{
    //##################################
    // Classe da tabela Atendimentos
    [System.ComponentModel.Description("Atendimentos")]
    public partial class Atendimentos : ModelBase, ICloneable
    {
        /// <summary>
        /// Obtém o status atual
        /// </summary>
        public StatusAtend status
        {
            get
            {
                // Cancellation takes precedence over every other date, so a record with both
                // DataCancelamento and Fechamento reports Cancelado; a record with both Fechamento
                // and DataFatura reports Fechado, not Faturado.
                if  (Cancelado)
                    return StatusAtend.Cancelado;
                else if(Fechado)
                    return StatusAtend.Fechado;
                else if (Faturado)
                    return StatusAtend.Faturado;
                else
                    return StatusAtend.Aberto;
            }
        }

        [Display(Description = "idEmitente")]
		public int idEmitente  { get; set; }

        [Display(Description = "idAtendimento")]
        public long idAtendimento  { get; set; }

        [Display(Description = "Tipo")]
        public string Tipo { get; set; }

        public Enums.TipoAtendimento TipoAtendimento
        {
            // Tipo stores the enum's short display name; the mapping between Tipo and
            // TipoAtendimento depends on those short names staying unique.
            get => Tipo.GetEnumByShortName<Enums.TipoAtendimento>();
            set => Tipo = value.GetDisplayShortName();
        }

        /// <summary>
        /// Upper-cased description of the enum value, used as printable text.
        /// </summary>
        public string TipoExtenso => TipoAtendimento.GetDisplayDescription().ToUpper();

        /// <summary>
        /// Only these three type codes qualify; any other code, including null, yields false.
        /// </summary>
        public bool TipoPermiteGerarFinanceiro => new[] { "CI", "TR", "PD" }.Contains(Tipo);
        

        public bool TipoBonificacao => Tipo == "BO";

        /// <summary>
        /// True for every type other than "GA"; for "GA" it depends on the GarantiaGeraFinanc
        /// configuration flag. Despite the name, this is not a test for the warranty type.
        /// </summary>
        public bool TipoGarantia => Tipo != "GA" || Tipo == "GA" && Util.Config.GarantiaGeraFinanc;
        [Display(Description = "Abertura")]
        public DateTime Abertura { get; set; }

        [Display(Description = "Ocorrencia")]
        public DateTime Ocorrencia { get; set; }

        [Display(Description = "Fechamento")]
        public DateTime? Fechamento { get; set; }


        [Display(Description = "DataCancelamento")]
        public DateTime? DataCancelamento { get; set; }

        [Display(Description = "DataFatura")]
        public DateTime? DataFatura { get; set; }

        public bool EstaFaturado => DataFatura.HasValue;

        public bool FaturadoFechadoCancelado => DataFatura.HasValue || Fechamento.HasValue || DataCancelamento.HasValue;

        public long DAV { get; set; }

        public long DAVVinculado { get; set; }

        public bool DAVImpresso { get; set; }

        public int CodPreVenda { get; set; }

        [Display(Description = "Identificacao")]
        public string Identificacao { get; set; }

        [Display(Description = "idPessoa")]
        public long idPessoa { get; set; }

        public string CPFCNPJ { get; set; }
        public bool EhCPF => Auxiliar.Verificar.isCPF(CPFCNPJ, false);
        public bool EhCNPJ => Auxiliar.Verificar.isCNPJ(CPFCNPJ, false);

        public Pessoas Pessoa { get; set; }

        public int idEndereco { get; set; }

        public Enderecos Endereco { get; set; }

        public string LogradouroCliente => Endereco?.Logradouro;
        public string NumeroEnderecoCliente => Endereco?.Numero;
        public string BairroCliente => Endereco?.Bairro;
        public string CidadeCliente => Endereco?.Cidade;
        public string UFCliente => Endereco?.idUF;
        public string CEPCliente => Endereco?.CEP;
        /// <summary>
        /// Type "U" prints street, number and an optional " - complemento"; any other type,
        /// including a missing address, uses the rural type and name with the street in
        /// parentheses. For a null address, that branch still builds "  (, )".
        /// </summary>
        public string EnderecoExtenso => Endereco?.Tipo == "U" ? LogradouroCliente + ", " + NumeroEnderecoCliente + (string.IsNullOrEmpty(Endereco?.Complemento ?? string.Empty) ? string.Empty : " - " + Endereco.Complemento) : Endereco?.TipoRural + " " + Endereco?.NomeRural + " (" + LogradouroCliente + ", " + NumeroEnderecoCliente + ")";
        /// <summary>
        /// The address IE wins when it has any non-blank text; otherwise the customer's IE is used.
        /// </summary>
        public string IECliente => string.IsNullOrWhiteSpace(Endereco?.IE) ? Pessoa?.IE : Endereco?.IE;

        [Display(Description = "Observacoes")]
        public string Observacoes { get; set; }

        public string InfoInterna { get; set; }

        public int COO { get; set; }

        public int CCF { get; set; }

        public string NumSerie { get; set; }

        public int COOImpresso { get; set; }

        public string NumSerieImpresso { get; set; }
        
        [Display(Description = "Identificador1")]
        public string Identificador1 { get; set; }

        [Display(Description = "Identificador2")]
        public string Identificador2 { get; set; }

        [Display(Description = "Identificador3")]
        public string Identificador3 { get; set; }

        [Display(Description = "Identificador4")]
        public string Identificador4 { get; set; }

        [Display(Description = "Identificador5")]
        public string Identificador5 { get; set; }

        [Display(Description = "Frota")]
        public string Frota { get; set; }

        [Display(Description = "Cor")]
        public string Cor { get; set; }

        [Display(Description = "Renavam")]
        public string Renavam { get; set; }

        [Display(Description = "Chassi")]
        public string Chassi { get; set; }

        [Display(Description = "Autorizacao")]
        public string Autorizacao { get; set; }

        [Display(Description = "ProblemaReclamado")]
        public string ProblemaReclamado { get; set; }

        [Display(Description = "DataEntregaPrev")]
        public DateTime? DataEntregaPrev { get; set; }

        [Display(Description = "HoraEntregaPrev")]
        public TimeSpan? HoraEntregaPrev { get; set; }

        public string DataEntregaDif
        {
            get
            {
                // Both the forecast date and the actual delivery date are required; if either is
                // missing, the result is an empty string.
                if(DataEntregaPrev == null || DataEntrega == null)
                    return string.Empty;

                // The time of day is added only when present; otherwise the bare date, at
                // midnight, is compared.
                DateTime dataEntrega = HoraEntrega == null ? DataEntrega.Value : DataEntrega.Value.Add(HoraEntrega.Value);
                DateTime dataEntregaPrev = HoraEntregaPrev == null ? DataEntregaPrev.Value : DataEntregaPrev.Value.Add(HoraEntregaPrev.Value);

                return Auxiliar.DetalharData.DiferencaDataHora(dataEntrega, dataEntregaPrev);
            }
        }

        public string DataEntregaPrevImpressao
        {
            get
            {
                if (DataEntregaPrev == null)
                    return string.Empty;

                if(HoraEntregaPrev == null)
                    return Convert.ToDateTime(DataEntregaPrev).ToShortDateString();

                DateTime dateTime = Convert.ToDateTime(DataEntregaPrev);
                // Only hours and minutes are added, so seconds in HoraEntregaPrev are dropped; the
                // "g" format prints date and time without seconds anyway.
                dateTime = dateTime.AddHours(HoraEntregaPrev.Value.Hours);
                dateTime = dateTime.AddMinutes(HoraEntregaPrev.Value.Minutes);

                return dateTime.ToString("g");
            }
        }

        public DateTime? DataEntrega { get; set; }

        public TimeSpan? HoraEntrega { get; set; }

        public string DataEntregaImpressao
        {
            get
            {
                if (DataEntrega == null)
                    return string.Empty;

                if (HoraEntrega == null)
                    return Convert.ToDateTime(DataEntrega).ToShortDateString();

                DateTime dateTime = Convert.ToDateTime(DataEntrega);
                // Same rule as the forecast: only hours and minutes of HoraEntrega are carried
                // into the printed value.
                dateTime = dateTime.AddHours(HoraEntrega.Value.Hours);
                dateTime = dateTime.AddMinutes(HoraEntrega.Value.Minutes);

                return dateTime.ToString("g");
            }
        }

        public string Prisma { get; set; }
        public DateTime Atualizacao { get; set; }

        public long idResponsavel { get; set; }

        /// <summary>
        /// Any positive DAV number marks the record as a DAV; 0 means none.
        /// </summary>
        public bool isDAV => DAV > 0L;

        public string NomeResponsavel { get; set; }

        public decimal TotalP { get; set; }
        public decimal TotalS { get; set; }

        /// <summary>
        /// Obtém o total de desconto dos produtos
        /// </summary>
        public decimal DescontoTotalProdutos => Itens?.Where(item => item?.EhTipoProduto ?? false).Select(item => item?.DescontoTotal ?? 0).Sum() ?? 0;

        /// <summary>
        /// Obtém o total de desconto dos serviços
        /// </summary>
        public decimal DescontoTotalServicos => Itens?.Where(item => item?.EhTipoServico ?? false).Select(item => item?.DescontoTotal ?? 0).Sum() ?? 0;

        /// <summary>
        /// Obtém o total de acréscimo dos produtos
        /// </summary>
        public decimal AcrescimoTotalProdutos => Itens?.Where(item => item?.EhTipoProduto ?? false).Select(item => item?.AcrescimoTotal ?? 0).Sum() ?? 0;

        /// <summary>
        /// Obtém o total de acréscimo dos serviços
        /// </summary>
        public decimal AcrescimoTotalServicos => Itens?.Where(item => item?.EhTipoServico ?? false).Select(item => item?.AcrescimoTotal ?? 0).Sum() ?? 0;

        /// <summary>
        /// Obtém o total produtos final com desconto e acréscimo
        /// </summary>
        public decimal TotalProdutosFinal =>  TotalP - DescontoTotalProdutos + AcrescimoTotalProdutos;

        /// <summary>
        /// Obtém o total serviços final com desconto e acréscimo
        /// </summary>
        public decimal TotalServicosFinal => TotalS - DescontoTotalServicos + AcrescimoTotalServicos;

        /// <summary>
        /// Obtém o valor total em produtos SEM descontos e acréscimos
        /// </summary>
        public decimal ValorTotalProdutos => Itens?.Where(item => item?.EhTipoProduto ?? false).Select(item => (item?.ValorUnitario ?? 0) * (item?.Quantidade ?? 0)).Sum() ?? 0;

        /// <summary>
        /// Obtém o valor total em serviços SEM descontos e acréscimos
        /// </summary>
        public decimal ValorTotalServicos => Itens?.Where(item => item?.EhTipoServico ?? false).Select(item => (item?.ValorUnitario ?? 0) * (item?.Quantidade ?? 0)).Sum() ?? 0;

        /// <summary>
        /// Obtém o subtotal em formato decimal
        /// </summary>
        public decimal Subtotal { get; set; }

        /// <summary>
        /// Obtém o total de descontos em formato decimal
        /// </summary>
        public decimal Descontos { get; set; }

        /// <summary>
        /// Obtém o total de acréscimos em formato decimal 
        /// </summary>
        public decimal Acrescimos { get; set; }

        /// <summary>
        /// Obtém o total em formato decimal 
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// Returns an empty string rather than null when there is no transport or carrier.
        /// </summary>
        public string NomeTransportador => Transporte?.Transportador?.Nome ?? string.Empty;

        /// <summary>
        /// Obtém o valor do frete em formato decimal 
        /// </summary>
        public decimal Frete => Transporte?.TotalFrete ?? 0;

        /// <summary>
        /// Obtém o total com frete em formato decimal 
        /// </summary>
        public decimal TotalComFrete => Total + Frete;

        /// <summary>
        /// Obtém o total com desconto financeiro quando existir, caso o contrário será o total com frete 
        /// </summary>
        public decimal TotalDescFinanc
        {
            get
            {
                // The discount applies only when the customer is loaded, has a positive DescAuto
                // and has DescAutoFinanc set; otherwise the plain total with freight is returned.
                if (Pessoa != null && Pessoa.DescAuto > 0 && Pessoa.DescAutoFinanc) 
                    return Total * (1 - Pessoa.DescAuto / 100) + Frete;
                
                // retorna o total com frete
                return TotalComFrete;
            }
        }

        /// <summary>
        /// Obtém a forma de pagamento detalhada em formato de string 
        /// </summary>
        [Display(Description = "FormaPagtoDetalhes")]
        public string FormaPagtoDetalhes { get; set; }

        [Display(Description = "InfCpl")]
        public string InfCpl { get; set; }

        [Display(Description = "InfAdFisco")]
        public string InfAdFisco { get; set; }

        /// <summary>
        /// Obtém o valor as formas de pagamento
        /// </summary>
        public List<AtendimentosFormaPagto> FormaPagto { get; set; }

        /// <summary>
        /// Itens do atendimento que são produtos e serviços
        /// </summary>
        public List<AtendimentosItens> Itens { get; set; }

        /// <summary>
        /// Itens do atendimento que são consumo
        /// </summary>
        public List<AtendimentosItensConsumo> ItensConsumo { get; set; }

        /// <summary>
        /// Lista de detalhes de pagamentos
        /// </summary>
        public List<DetalhesPagto> DetalhesPagtos { get; set; }

        [Display(Description = "CondicData")]
        public DateTime? CondicData { get; set; }

        [Display(Description = "CondicObs")]
        public string CondicObs { get; set; }

        public long idAtendimentoOrigem { get; set; }

        public int NC { get; set; }

        public bool Finalizado { get; set; }

        //Se retirou algo do atendimento true
        public bool Parcial_P { get; set; }

        public bool Parcial_S { get; set; }
        public bool Parcial { get; set; }

        public decimal ValeCompra { get; set; }

        public decimal PIX { get; set; }
			
        public decimal Dinheiro { get; set; }

        public decimal Cheque { get; set; }

        public decimal Cartao { get; set; }

        public decimal Carteira { get; set; }

        [Display(Description = "Anotacoes")]
        public string Anotacoes { get; set; }

        public int idClasse { get; set; }

        public AtendimentosClasse AtendimentosClasse { get; set; }

        public string DescricaoClassificacao => AtendimentosClasse?.Descricao;

        public long idContrato { get; set; }

        //Movimento ou Objeto caso aplicável ao cadastro de atendimento
        public int idObjeto { get; set; }

        //Cotacao
        public long idCotacao { get; set; }

        public AtendimentosTransp Transporte { get; set; }

        /// <summary>
        /// Verificar se irá gerar financeiro
        /// </summary>
        public bool GerarFinanceiro => !(new[] { "GA", "BO" }.Contains(Tipo)) || (Util.Config.GarantiaGeraFinanc && (Tipo == "GA"));
        /// <summary>
        /// Open means none of the three closing dates (close, cancel, invoice) is set.
        /// </summary>
        public bool Aberto => !Fechamento.HasValue && !DataCancelamento.HasValue && !DataFatura.HasValue;
        /// <summary>
        /// A cancelled record is never Fechado even when a Fechamento date exists.
        /// </summary>
        public bool Fechado => Fechamento.HasValue && !DataCancelamento.HasValue;
        public bool FechadoParcialmente => Fechado && Parcial;
        public bool Cancelado => DataCancelamento.HasValue;
        /// <summary>
        /// Faturado is exclusive of Fechado: once Fechamento is set, the record stops counting as
        /// Faturado and Faturado_E_Fechado applies instead.
        /// </summary>
        public bool Faturado => !Fechamento.HasValue && !DataCancelamento.HasValue && DataFatura.HasValue;
        public bool Faturado_E_Fechado => Fechamento.HasValue && !DataCancelamento.HasValue && DataFatura.HasValue;
        /// <summary>
        /// True when the record is closed or invoiced but not cancelled.
        /// </summary>
        public bool Faturado_OU_Fechado => !DataCancelamento.HasValue && (Fechamento.HasValue || DataFatura.HasValue);
        /// <summary>
        /// True only when both the product total and the service total are strictly positive.
        /// </summary>
        public bool Tem_Produtos_E_Servicos => TotalP > 0 && TotalS > 0;
        
        /// <summary>
        /// Shallow copy: the lists, Pessoa, Endereco and Transporte are shared with the original,
        /// not duplicated.
        /// </summary>
        public object Clone() => MemberwiseClone();

        /// <summary>
        /// Converte para string
        /// </summary>
        public override string ToString() => string.Format("{0:G} | {1} | {2} | {3:N2}", Abertura, idAtendimento, Pessoa?.Nome, Total);
    }

    /// <summary>
    /// Classe que é usada na consulta de vendas por items
    /// </summary>
    public class AtendItensVendas
    {
        public long? idAtendimento { get; set; }
        public DateTime? Abertura { get; set; }
        public DateTime? Fechamento { get; set; }
        public string Tipo { get; set; }
        public long Numero { get; set; }
        public DateTime Cadastro { get; set; }
        public decimal Quantidade { get; set; }
        public string Nome { get; set; }
    }

    /// <summary>
    /// Resumo por cliente mostrado no formação de pedido de venda
    /// </summary>
    public class ResumoPorCliente
    {
        /// <summary>
        /// Nome do cliente
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Telefone comercial do cliente
        /// </summary>
        public string TelefoneCom { get; set; }

        /// <summary>
        /// Celular do cliente
        /// </summary>
        public string Celular { get; set; }

        /// <summary>
        /// Descrição do item de venda que está no atendimento
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Informações adicionais do item de venda que está no atendimento
        /// </summary>
        public string InfoAdicional { get; set; }

        /// <summary>
        /// Descrição completa com informações adicionais do item de venda
        /// </summary>
        public string DescricaoFull => string.IsNullOrEmpty(InfoAdicional) ? Descricao : Descricao + " " + InfoAdicional;

        /// <summary>
        /// Quantidade do item de venda
        /// </summary>
        public decimal Quantidade { get; set; }

        /// <summary>
        /// Valor unitário do item de venda
        /// </summary>
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// Tipo de entrega do item de venda
        /// </summary>
        public string TipoEntrega { get; set; }

        /// <summary>
        /// Logradouro do endereço do cliente
        /// </summary>
        public string Logradouro { get; set; }

        /// <summary>
        /// Número do endereço do cliente
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// Bairro do endereço do cliente
        /// </summary>
        public string Bairro { get; set; }

        /// <summary>
        /// Cidade do endereço do cliente
        /// </summary>
        public string Cidade { get; set; }

        /// <summary>
        /// Estado do endereço do cliente
        /// </summary>
        public string UF { get; set; }

        /// <summary>
        /// Informações de entrega
        /// </summary>
        public string Entrega => TipoEntrega == "E" ? "Entregar: " + Logradouro + ", " + Numero + " - " + Bairro + " - " + Cidade + "/" + UF : TipoEntrega == "I" ? "Retirada imediata" : "Retirada futura";

        /// <summary>
        /// Observações sobre o atendimento
        /// </summary>
        public string Observacoes { get; set; }
    }

    public class AtendPorAtendentes
    {
        public DateTime? Data { get; set; }
        public long? IdAtendimento { get; set; }
        public int IdAuxiliar { get; set; }
        public string Nome { get; set; }
        public decimal Condicional { get; set; }
        public decimal Garantia { get; set; }
        public decimal Orcamento { get; set; }
        public decimal OrdemServico { get; set; }
        public decimal Pedido { get; set; }
        /// <summary>
        /// The sum of the five per-type amounts for one attendant row.
        /// </summary>
        public decimal Total => Condicional + Garantia + Orcamento + OrdemServico + Pedido;
    }

    /// <summary>
    /// Classe com os dados para a análise de venda
    /// </summary>
    public class DadosAnalise
    {
        /// <summary>
        /// Total bruto em Produtos
        /// </summary>
        public decimal ProdutoBruto { get; set; }

        /// <summary>
        /// Total bruto em Serviços
        /// </summary>
        public decimal ServicoBruto { get; set; }

        /// <summary>
        /// Total bruto em Produtos com Serviços
        /// </summary>
        public decimal FaturamentoBruto => ProdutoBruto + ServicoBruto;

        /// <summary>
        /// Total de desconto em Produtos
        /// </summary>
        public decimal ProdutoDesconto { get; set; }

        /// <summary>
        /// Total de desconto em Serviços
        /// </summary>
        public decimal ServicoDesconto { get; set; }

        /// <summary>
        /// Total de desconto em Produtos com Serviços
        /// </summary>
        public decimal DescontoTotal => ProdutoDesconto + ServicoDesconto;

        /// <summary>
        /// Total de acréscimo em Produtos
        /// </summary>
        public decimal ProdutoAcrescimo { get; set; }

        /// <summary>
        /// Total de acréscimo em Serviços
        /// </summary>
        public decimal ServicoAcrescimo { get; set; }

        /// <summary>
        /// Total de acréscimo em Produtos com Servicos
        /// </summary>
        public decimal AcrescimoTotal => ProdutoAcrescimo + ServicoAcrescimo;

        /// <summary>
        /// Total líquido em Produtos
        /// </summary>
        public decimal ProdutoLiquido { get; set; }

        /// <summary>
        /// Total líquido em Serviços
        /// </summary>
        public decimal ServicoLiquido { get; set; }

        /// <summary>
        /// Total líquido em Produto com Serviços
        /// </summary>
        public decimal FaturamentoLiquido => ProdutoLiquido + ServicoLiquido;

        /// <summary>
        /// Custo total em Produtos
        /// </summary>
        public decimal ProdutoCusto { get; set; }

        /// <summary>
        /// Custo total em Serviços
        /// </summary>
        public decimal ServicoCusto { get; set; }

        /// <summary>
        /// Custo total em Produtos com Serviços
        /// </summary>
        public decimal CustoTotal => ProdutoCusto + ServicoCusto;

        /// <summary>
        /// Comissão total em Produtos
        /// </summary>
        public decimal ProdutoComissao { get; set; }

        /// <summary>
        /// Comissão total em Serviços
        /// </summary>
        public decimal ServicoComissao { get; set; }

        /// <summary>
        /// Comissão total em Produto com Serviços
        /// </summary>
        public decimal ComissaoTotal => ProdutoComissao + ServicoComissao;

        /// <summary>
        /// Imposto total em Produtos
        /// </summary>
        public decimal ProdutoImposto { get; set; }

        /// <summary>
        /// Imposto total em Serviços
        /// </summary>
        public decimal ServicoImposto { get; set; }

        /// <summary>
        /// Imposto total em Produto com Serviços
        /// </summary>
        public decimal ImpostoTotal => ProdutoImposto + ServicoImposto;

        /// <summary>
        /// Custo efetivo total em Produtos
        /// </summary>
        public decimal ProdutoCustoEfetivo { get; set; }

        /// <summary>
        /// Custo efetivo total em Serviços
        /// </summary>
        public decimal ServicoCustoEfetivo { get; set; }

        /// <summary>
        /// Custo efetivo total em Produto com Serviços
        /// </summary>
        public decimal CustoEfetivoTotal => ProdutoCustoEfetivo + ServicoCustoEfetivo;

        /// <summary>
        /// Lucro em Produtos
        /// </summary>
        public decimal LucroProduto { get; set; }

        /// <summary>
        /// Lucro em Serviços
        /// </summary>
        public decimal LucroServico { get; set; }

        /// <summary>
        /// Lucro em Produtos com Serviços
        /// </summary>
        public decimal LucroBruto => LucroProduto + LucroServico;

        /// <summary>
        /// Markup 
        /// </summary>
        public decimal Markup => CustoEfetivoTotal > 0 ? LucroBruto / CustoEfetivoTotal : 1;

        /// <summary>
        /// Margem
        /// </summary>
        public decimal Margem => FaturamentoLiquido > 0 ? LucroBruto / FaturamentoLiquido : 0;


    }
}
