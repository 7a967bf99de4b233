/*
 * Models a cash-register session and its totals: Caixas holds opening and closing data, per-method
 * amounts and movements, a BaixaCrediario breakdown and two DetalhesVendas breakdowns for sales
 * and vales. Every derived total is computed on read from these parts, so it reflects whatever was
 * last assigned. DetalhesVendas gets its Carteira amount by summing its DetalhesCarteira entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class Caixas
    {
        public long idCaixa { get; set; }
        public long idConta { get; set; }
        public int idEmitente { get; set; }
        public DateTime Abertura { get; set; }        
        public long idPessoaA { get; set; }
        public long? idContaOrigem { get; set; }
        public decimal SaldoInicial { get; set; }
        public DateTime? Fechamento { get; set; }
        public long idPessoaF { get; set; }
        public decimal Dinheiro { get; set; }//bruto
        public decimal Cheque { get; set; }//bruto
        public decimal Cartao { get; set; }//bruto
        public decimal Carteira { get; set; }//bruto
        public decimal PIX { get; set; }//bruto
        public decimal ValeCompra { get; set; }//bruto

        /// <summary>
        /// The constructor does not create this; TotalPIX dereferences it, so it must be assigned
        /// before that property is read or a NullReferenceException follows.
        /// </summary>
        public BaixaCrediario baixaCrediario { get; set; }

        public decimal InfoDinheiro { get; set; }
        public decimal InfoCheque { get; set; }
        public decimal InfoCartao { get; set; }
        public decimal InfoCarteira { get; set; }
        public decimal InfoPIX { get; set; }
        public decimal InfoValeCompra { get; set; }
        public decimal Sangria { get; set; }
        public decimal Suprimento { get; set; }
        public long idContaDestino { get; set; }
        public decimal TotalTransferido { get; set; }

        /// <summary>
        /// Example: PIX 50 and baixaCrediario.PIX 20 give 70.
        /// </summary>
        public decimal TotalPIX => this.PIX + this.baixaCrediario.PIX;

        /// <summary>
        /// Both breakdowns start as empty instances so TotalVendasGeral can be read at once;
        /// setting either to null makes it throw.
        /// </summary>
        public DetalhesVendas detalhesVendas { get; set; } = new DetalhesVendas();
        public DetalhesVendas detalhesVales { get; set; } = new DetalhesVendas();
        /// <summary>
        /// Example: a sales total of 300 plus a vales total of 40 gives 340.
        /// </summary>
        public decimal TotalVendasGeral => this.detalhesVendas.Total + this.detalhesVales.Total;

        public Caixas()
        {
        }
    }

    /// <summary>
    /// Total adds the five stored fields directly, so Cartao is not counted twice.
    /// </summary>
    public class BaixaCrediario
    {
        /// <summary>
        /// Pix
        /// </summary>
        public decimal PIX { get; set; }
        /// <summary>
        /// Dinheiro
        /// </summary>
        public decimal Dinheiro { get; set; }
        /// <summary>
        /// Cheque
        /// </summary>
        public decimal Cheque { get; set; }
        /// <summary>
        /// Cartao Credito
        /// </summary>
        public decimal CCredito { get; set; }
        /// <summary>
        /// Cartao Debito
        /// </summary>
        public decimal CDebito { get; set; }
        /// <summary>
        /// Cartao Credito + Cartao Debito
        /// </summary>
        public decimal Cartao => CCredito + CDebito;

        /// <summary>
        /// Pix + Dinheiro + Cheque + Cartao Credito + Cartao Debito
        /// </summary>
        public decimal Total => PIX + Dinheiro + Cheque + CCredito + CDebito;

    }

    /// <summary>
    /// Totals are recomputed on every read; Total includes Carteira, so adding a list entry changes
    /// Total without touching any other field.
    /// </summary>
    public class DetalhesVendas
    {
       
        
        public decimal Dinheiro { get; set; }
        /// <summary>
        /// Cheque
        /// </summary>
        public decimal Cheque { get; set; }
        /// <summary>
        /// Cartao Credito
        /// </summary>
        public decimal CCredito { get; set; }
        /// <summary>
        /// Cartao Debito
        /// </summary>
        public decimal CDebito { get; set; }
        /// <summary>
        /// Cartao Credito + Cartao Debito
        /// </summary>
        public decimal Cartao => CCredito + CDebito;

        /// <summary>
        /// Example: entries of 10 and 15.50 give 25.50; an empty list gives 0, and a null list also
        /// gives 0 through ??.
        /// </summary>
        public decimal Carteira => detalhesCarteira?.Sum(x => x.Valor) ?? 0;

        public decimal PIX { get; set; }

        public decimal ValeCompra { get; set; }

        /// <summary>
        /// Dinheiro + Cheque + Cartao + Carteira + PIX + ValeCompra
        /// </summary>
        public decimal Total => Dinheiro + Cheque + Cartao + Carteira + PIX + ValeCompra;

        /// <summary>
        /// Starts empty; Carteira has no setter, so wallet amounts enter only through this list.
        /// </summary>
        public List<DetalhesCarteira> detalhesCarteira { get; set; } = new List<DetalhesCarteira>();

    }

    /// <summary>
    /// One entry of the Carteira breakdown; only Valor feeds the totals.
    /// </summary>
    public class DetalhesCarteira
    {
        public long idGFinanceiro { get; set; }
        public string Descricao { get; set; }
        public string DescFull { get; set; }

        public decimal Valor { get; set; }
    }
}
