/*
 * Builds a customer's financial standing once, in the constructor, from the API lookups in
 * `ClienteBoleto`. It checks the customer's status first and loads overdue bills only when the
 * customer is registered, has no site error and is active. Each bill becomes a `Parcela`, and the
 * results are then read through get-only properties. Any exception during loading sets `Erro_Site`
 * and keeps whatever was gathered before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Licenca
{
    /// <summary>
    /// One overdue bill flattened for display; `Chave` holds a download path built from the bill's
    /// encrypted id.
    /// </summary>
    public class Parcela
    {
        public int CodigoParcela { get; set; }
        public int NumeroParcela { get; set; }
        public DateTime VencimentoOriginal { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
        public bool BloqueiaSistema { get; set; }
        public string Historico { get; set; }
        public string Chave { get; set; }
    }

    public class PendenciaFinanceira
    {
        /// <summary>
        /// Set only in the constructor; each keeps its default when the lookup returns null.
        /// </summary>
        private readonly string CPFCNPJ = string.Empty;
        private readonly bool cliente_cadastrado = false;
        private readonly bool cliente_inativo = false;
        private readonly bool erro_site = false;


        private readonly List<Parcela> listaParcelas = new List<Parcela>();

        public PendenciaFinanceira(string cpfcnpj)
        {
            try
            {
                ClienteBoleto _boletos = new ClienteBoleto();
                // The same normalized value is passed to both API calls.
                CPFCNPJ = Auxiliar.Converter.toSoLetrasNumeros(cpfcnpj);
                Clientes _cli = _boletos.ListarPessoaPorCNPJ(CPFCNPJ);
                // Null means offline, or no record and no local fallback, so every flag stays
                // false and the list stays empty.
                if (_cli != null)
                {
                    erro_site = _cli.erroSite;
                    // Set before the site-error check, so a site error still reports the customer
                    // as registered.
                    cliente_cadastrado = true;
                    if (erro_site) return;
                    if (!_cli.Ativo)
                        cliente_inativo = true;
                    else
                    {
                        IEnumerable<ClienteBoleto> _boletos_vencidos = _boletos.ListarBoletoVencido(CPFCNPJ);
                        // Null here only when the connection check fails between the two calls.
                        if (_boletos_vencidos == null) return;
                        _boletos_vencidos.ToList().ForEach(item =>
                        {
                            // Overwritten by each item, so the last bill decides; with no bills it
                            // stays 0.
                            this.ClienteTravaDias = item.TravarDias;

                            var parcela = new Parcela()
                            {
                                CodigoParcela = item.IDBoleto,
                                NumeroParcela = 0,
                                VencimentoOriginal = item.VencInicial.Value,
                                Vencimento = item.VencAtual.Value,
                                Valor = item.Valor,
                                BloqueiaSistema = item.TravaSistema,
                                Historico = item.Descricao,
                                Chave = "controle.fornecedor.example/Boleto/DownloadBoleto/?idboleto=" + item.IDBoletoCript
                            };

                            listaParcelas.Add(parcela);
                        });

                    }

                }
            }
            catch
            {
                // Any failure, including HTTP, JSON or null dates, sets this flag without clearing
                // `cliente_cadastrado` or the partial list.
                erro_site = true;
            }
        }

        public int ClienteTravaDias { get; set; }
        public bool ClienteCadastrado => cliente_cadastrado;
        public bool ClienteInativo => cliente_inativo;
        public bool Erro_Site => erro_site;
        public List<Parcela> Parcelas => listaParcelas;
    }


}
