// Stand-in for Boleto.Net (bank slip library): each bank's nosso número, check digits and free
// field (campo livre) of the barcode, written from the FEBRABAN barcode layout and the banks'
// published slip layouts for the banks the program issues slips for.
using System;
using System.Linq;
using System.Text;

namespace BoletoNet
{
    public class Banco
    {
        public Banco(int codigo)
        {
            Codigo = codigo;
            switch (codigo)
            {
                case 1: Nome = "Banco do Brasil S.A."; Digito = "9"; break;
                case 33: Nome = "Banco Santander (Brasil) S.A."; Digito = "7"; break;
                case 104: Nome = "Caixa Econômica Federal"; Digito = "0"; break;
                case 237: Nome = "Banco Bradesco S.A."; Digito = "2"; break;
                case 341: Nome = "Itaú Unibanco S.A."; Digito = "7"; break;
                case 748: Nome = "Banco Cooperativo Sicredi S.A."; Digito = "X"; break;
                case 756: Nome = "Banco Cooperativo do Brasil S.A. - Sicoob"; Digito = "0"; break;
                default: throw new NotImplementedException("Banco " + codigo.ToString("000") + " não implementado.");
            }
        }

        public int Codigo { get; }
        public string Nome { get; }
        public string Digito { get; }

        internal static string Num(string s) => new string((s ?? string.Empty).Where(char.IsDigit).ToArray());

        internal static string Zeros(string s, int tamanho)
        {
            s = Num(s);
            if (s.Length > tamanho) throw new ArgumentException($"Valor \"{s}\" excede {tamanho} dígitos.");
            return s.PadLeft(tamanho, '0');
        }

        /// <summary>Módulo 10 (pesos 2,1 da direita para a esquerda).</summary>
        internal static int Mod10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                int p = (numero[i] - '0') * peso;
                soma += p / 10 + p % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>Resto da soma ponderada módulo 11, pesos 2 até pesoMaximo da direita para a esquerda.</summary>
        internal static int Resto11(string numero, int pesoMaximo = 9)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            return soma % 11;
        }

        /// <summary>Dígito módulo 11 com 10 e 11 levados a 0.</summary>
        internal static int Mod11(string numero, int pesoMaximo = 9)
        {
            int dv = 11 - Resto11(numero, pesoMaximo);
            return dv > 9 ? 0 : dv;
        }

        /// <summary>
        /// Parte sequencial do nosso número informado: o que vem antes do hífen do dígito, só números.
        /// </summary>
        static string Sequencial(Boleto boleto)
        {
            string nn = boleto.NossoNumero ?? string.Empty;
            int hifen = nn.LastIndexOf('-');
            if (hifen >= 0) nn = nn.Substring(0, hifen);
            nn = Num(nn);
            if (nn.Length == 0) throw new Exception("Nosso Número não informado.");
            return nn;
        }

        /// <summary>
        /// Formata o nosso número do banco (com seu dígito quando o banco o tem) e devolve o campo livre
        /// de 25 posições do código de barras.
        /// </summary>
        internal string MontarCampoLivre(Boleto boleto)
        {
            var ced = boleto.Cedente ?? throw new Exception("Cedente não informado.");
            string carteira = Num(boleto.Carteira);
            if (carteira.Length == 0) throw new Exception("Carteira não informada.");
            string agencia = Zeros(ced.Agencia, 4);
            string seq = Sequencial(boleto);

            switch (Codigo)
            {
                case 1:
                    {
                        string convenio = Num(ced.Convenio > 0 ? ced.Convenio.ToString() : ced.Codigo);
                        if (convenio.Length == 7)
                        {
                            // Convênio de 7 posições: nosso número de 17 (convênio + 10), sem dígito
                            string nn = seq.Length == 17 ? seq : convenio + Zeros(seq, 10);
                            boleto.NossoNumero = nn;
                            return "000000" + nn + Zeros(carteira, 2);
                        }
                        if (convenio.Length == 4 || convenio.Length == 6)
                        {
                            // Convênio de 4 ou 6 posições: nosso número de 11 com dígito módulo 11 (pesos 9 a 2)
                            string nn = seq.Length == 11 ? seq : convenio + Zeros(seq, 11 - convenio.Length);
                            int soma = 0;
                            for (int i = 0; i < 11; i++) soma += (nn[i] - '0') * (9 - (i % 8));
                            int resto = soma % 11;
                            boleto.NossoNumero = nn + "-" + (resto == 10 ? "X" : resto.ToString());
                            return nn + agencia + Zeros(ced.Conta, 8) + Zeros(carteira, 2);
                        }
                        throw new Exception("Convênio do Banco do Brasil deve ter 4, 6 ou 7 posições.");
                    }
                case 33:
                    {
                        string nn = Zeros(seq, 12);
                        int dv = Mod11(nn);
                        boleto.NossoNumero = seq.PadLeft(7, '0') + "-" + dv;
                        // 9 fixo, código do beneficiário (7), nosso número com dígito (13), IOF (0), carteira (3)
                        return "9" + Zeros(ced.Codigo, 7) + nn + dv + "0" + Zeros(carteira, 3);
                    }
                case 104:
                    {
                        // SIGCB: nosso número de 17 - 1 (registrada) + 4 (emitido pelo beneficiário) + 15
                        string nn = seq.Length == 17 ? seq : "14" + Zeros(seq, 15);
                        boleto.NossoNumero = nn + "-" + Mod11(nn);
                        string codigo = Zeros(ced.Codigo, 6);
                        string campo = codigo + Mod11(codigo) + nn.Substring(2, 3) + nn[0] + nn.Substring(5, 3) + nn[1] + nn.Substring(8, 9);
                        return campo + Mod11(campo);
                    }
                case 237:
                    {
                        string cart = Zeros(carteira, 2);
                        string nn = Zeros(seq, 11);
                        int resto = Resto11(cart + nn, 7);
                        string dv = resto == 0 ? "0" : resto == 1 ? "P" : (11 - resto).ToString();
                        boleto.NossoNumero = cart + "/" + nn + "-" + dv;
                        // agência (4), carteira (2), nosso número (11), conta (7), zero
                        return agencia + cart + nn + Zeros(ced.Conta, 7) + "0";
                    }
                case 341:
                    {
                        string cart = Zeros(carteira, 3);
                        string nn = Zeros(seq, 8);
                        string conta = Zeros(ced.Conta, 5);
                        int dac = Mod10(agencia + conta + cart + nn);
                        boleto.NossoNumero = cart + "/" + nn + "-" + dac;
                        // carteira (3), nosso número (8), DAC, agência (4), conta (5), DAC agência/conta, 000
                        return cart + nn + dac + agencia + conta + Mod10(agencia + conta) + "000";
                    }
                case 748:
                    {
                        string posto = Zeros(ced.Posto, 2);
                        string codigo = Zeros(ced.Codigo, 5);
                        // ano (2) + byte de geração (1) + sequencial (5) + dígito
                        string nn = seq.Length == 9 ? seq : Zeros(seq, 8);
                        if (nn.Length == 8) nn += Mod11(agencia + posto + codigo + nn);
                        boleto.NossoNumero = nn;
                        // 1 com registro, 1 carteira simples, nosso número (9), cooperativa (4), posto (2),
                        // beneficiário (5), 1 com valor, 0, dígito módulo 11
                        string campo = "11" + nn + agencia + posto + codigo + (boleto.ValorBoleto > 0 ? "1" : "0") + "0";
                        return campo + Mod11(campo);
                    }
                case 756:
                    {
                        string cooperativa = agencia;
                        string cliente = Zeros(ced.Codigo, 7);
                        string nn = Zeros(seq, 7);
                        // pesos 3, 1, 9, 7 sobre cooperativa (4), cliente (10) e nosso número (7)
                        string conjunto = cooperativa + cliente.PadLeft(10, '0') + nn;
                        string pesos = "3197";
                        int soma = 0;
                        for (int i = 0; i < conjunto.Length; i++) soma += (conjunto[i] - '0') * (pesos[i % 4] - '0');
                        int resto = soma % 11;
                        int dv = resto <= 1 ? 0 : 11 - resto;
                        boleto.NossoNumero = nn + "-" + dv;
                        string modalidade = Zeros(boleto.ModalidadeCobranca > 0 ? boleto.ModalidadeCobranca.ToString() : "1", 2);
                        // carteira (1), cooperativa (4), modalidade (2), cliente (7), nosso número com dígito (8), parcela (3)
                        return Zeros(carteira, 1) + cooperativa + modalidade + cliente + nn + dv + Math.Max(boleto.NumeroParcela, 1).ToString("000");
                    }
            }
            throw new NotImplementedException("Banco " + Codigo.ToString("000") + " não implementado.");
        }
    }
}
