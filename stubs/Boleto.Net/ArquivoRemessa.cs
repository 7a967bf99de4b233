// Stand-in for Boleto.Net (bank slip library): the remittance file sent to the bank. CNAB 400
// writes a header, one detail record per slip and a trailer; CNAB 240 writes the file header, one
// lot (header, segments P and Q per slip, trailer) and the file trailer, following the FEBRABAN
// record layouts in their common fields. Records end in CR LF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BoletoNet
{
    public class ArquivoRemessa
    {
        public ArquivoRemessa(TipoArquivo tipoArquivo)
        {
            TipoArquivo = tipoArquivo;
        }

        public TipoArquivo TipoArquivo { get; }

        /// <summary>Grava o arquivo no stream dado e o fecha, para quem o passou poder ler o arquivo em seguida.</summary>
        public void GerarArquivoRemessa(string numeroConvenio, Banco banco, Cedente cedente, Boletos boletos, Stream arquivo, int numeroArquivoRemessa)
        {
            if (banco == null) throw new ArgumentNullException(nameof(banco));
            if (cedente == null) throw new ArgumentNullException(nameof(cedente));
            // In this stub both layouts are built here with the same fields for every bank, with
            // the bank only filling its code and name. Boleto.Net instead writes the header,
            // detail and trailer records through the bank's own implementation, so bank-specific
            // remittance fields are not reproduced.
            var linhas = TipoArquivo == TipoArquivo.CNAB240
                ? Cnab240(numeroConvenio, banco, cedente, boletos, numeroArquivoRemessa)
                : Cnab400(numeroConvenio, banco, cedente, boletos, numeroArquivoRemessa);
            int tamanho = TipoArquivo == TipoArquivo.CNAB240 ? 240 : 400;
            var writer = new StreamWriter(arquivo, Encoding.GetEncoding(28591), 4096);
            foreach (var linha in linhas)
            {
                if (linha.Length != tamanho) throw new Exception($"Registro com {linha.Length} posições no layout de {tamanho}.");
                writer.Write(linha + "\r\n");
            }
            writer.Dispose();
        }

        static string N(object valor, int tamanho)
        {
            string s = Banco.Num(Convert.ToString(valor)).PadLeft(tamanho, '0');
            return s.Length > tamanho ? s.Substring(s.Length - tamanho) : s;
        }
        static string A(string valor, int tamanho) => (valor ?? string.Empty).Length >= tamanho ? valor.Substring(0, tamanho) : (valor ?? string.Empty).PadRight(tamanho);
        static string V(decimal valor, int tamanho) => N((long)Math.Round(valor * 100, MidpointRounding.AwayFromZero), tamanho);
        static string Branco(int tamanho) => new string(' ', tamanho);
        static string Inscricao(string cpfcnpj) => Banco.Num(cpfcnpj).Length > 11 ? "02" : "01";
        static string NossoNumero(Boleto b) => (b.NossoNumero ?? string.Empty).Replace("-", "").Replace("/", "");
        static string Ocorrencia(Boleto b) => string.IsNullOrEmpty(b.Remessa?.CodigoOcorrencia) ? "01" : b.Remessa.CodigoOcorrencia;
        static IInstrucao Protesto(Boleto b) => b.Instrucoes.LastOrDefault(i => string.IsNullOrEmpty(i.Descricao));
        static string Mensagem(Boleto b) => b.Instrucoes.FirstOrDefault(i => !string.IsNullOrEmpty(i.Descricao))?.Descricao;

        List<string> Cnab400(string convenio, Banco banco, Cedente cedente, Boletos boletos, int numeroArquivo)
        {
            var linhas = new List<string>();
            DateTime hoje = DateTime.Today;
            linhas.Add("01REMESSA01" + A("COBRANCA", 15) + N(string.IsNullOrEmpty(Banco.Num(convenio)) ? cedente.Codigo : convenio, 20) +
                       A(cedente.Nome, 30) + banco.Codigo.ToString("000") + A(banco.Nome.ToUpperInvariant(), 15) + hoje.ToString("ddMMyy") +
                       N(numeroArquivo, 7) + Branco(287) + N(1, 6));
            foreach (var b in boletos)
            {
                var protesto = Protesto(b);
                var inst = b.Instrucoes.Where(i => string.IsNullOrEmpty(i.Descricao)).Select(i => i.Codigo).ToList();
                linhas.Add("1" + Inscricao(cedente.CPFCNPJ) + N(cedente.CPFCNPJ, 14) + N(cedente.Agencia, 4) + A(cedente.DigitoAgencia, 1) +
                           N(cedente.Conta, 8) + A(cedente.DigitoConta, 1) + A(b.NumeroDocumento, 25) + A(NossoNumero(b), 20) +
                           N(b.Carteira, 3) + N(Ocorrencia(b), 2) + A(b.NumeroDocumento, 10) + b.DataVencimento.ToString("ddMMyy") +
                           V(b.ValorBoleto, 13) + banco.Codigo.ToString("000") + N(0, 5) + A(b.EspecieDocumento?.Codigo, 2) + "N" +
                           b.DataDocumento.ToString("ddMMyy") + N(inst.Count > 0 ? inst[0] : 0, 2) + N(inst.Count > 1 ? inst[1] : 0, 2) +
                           V(b.JurosMora > 0 ? b.JurosMora : b.PercJurosMora, 13) + N(0, 6) + V(0, 13) + V(0, 13) + V(0, 13) +
                           Inscricao(b.Sacado?.CPFCNPJ) + N(b.Sacado?.CPFCNPJ, 14) + A(b.Sacado?.Nome, 40) + A(b.Sacado?.Endereco.End, 40) +
                           A(b.Sacado?.Endereco.Bairro, 12) + N(b.Sacado?.Endereco.CEP, 8) + A(b.Sacado?.Endereco.Cidade, 15) +
                           A(b.Sacado?.Endereco.UF, 2) + A(Mensagem(b), 40) + N(protesto?.QuantidadeDias ?? b.DiasProtesto, 2) +
                           V(b.PercMulta, 4) + Branco(26) + N(linhas.Count + 1, 6));
            }
            linhas.Add("9" + Branco(393) + N(linhas.Count + 1, 6));
            return linhas;
        }

        List<string> Cnab240(string convenio, Banco banco, Cedente cedente, Boletos boletos, int numeroArquivo)
        {
            var linhas = new List<string>();
            DateTime agora = DateTime.Now;
            string bco = banco.Codigo.ToString("000");
            string tipo = Inscricao(cedente.CPFCNPJ).Substring(1);
            string conv = A(Banco.Num(string.IsNullOrEmpty(Banco.Num(convenio)) || convenio == "0" ? cedente.Codigo : convenio), 20);
            string contaCedente = N(cedente.Agencia, 5) + A(cedente.DigitoAgencia, 1) + N(cedente.Conta, 12) + A(cedente.DigitoConta, 1) + " ";

            linhas.Add(bco + "0000" + "0" + Branco(9) + tipo + N(cedente.CPFCNPJ, 14) + conv + contaCedente + A(cedente.Nome, 30) +
                       A(banco.Nome.ToUpperInvariant(), 30) + Branco(10) + "1" + agora.ToString("ddMMyyyy") + agora.ToString("HHmmss") +
                       N(numeroArquivo, 6) + "081" + "00000" + Branco(20) + Branco(20) + Branco(29));
            linhas.Add(bco + "0001" + "1" + "R" + "01" + "00" + "040" + " " + tipo + N(cedente.CPFCNPJ, 15) + conv + contaCedente +
                       A(cedente.Nome, 30) + A(cedente.Informacao, 40) + Branco(40) + N(numeroArquivo, 8) + agora.ToString("ddMMyyyy") +
                       N(0, 8) + Branco(33));
            int registro = 0;
            decimal total = 0;
            foreach (var b in boletos)
            {
                var protesto = Protesto(b);
                total += b.ValorBoleto;
                linhas.Add(bco + "0001" + "3" + N(++registro, 5) + "P" + " " + N(Ocorrencia(b), 2) + contaCedente + A(NossoNumero(b), 20) +
                           N(b.Carteira, 1) + "1" + "1" + "2" + "2" + A(b.NumeroDocumento, 15) + b.DataVencimento.ToString("ddMMyyyy") +
                           V(b.ValorBoleto, 15) + N(0, 5) + "0" + N(b.EspecieDocumento?.Codigo, 2) + "N" + b.DataDocumento.ToString("ddMMyyyy") +
                           (b.PercJurosMora > 0 || b.JurosMora > 0 ? "2" : "3") + N(0, 8) + V(b.PercJurosMora > 0 ? b.PercJurosMora : b.JurosMora, 15) +
                           "0" + N(0, 8) + V(0, 15) + V(0, 15) + V(0, 15) + A(b.NumeroDocumento, 25) +
                           ((protesto?.QuantidadeDias ?? 0) > 0 ? "1" : "3") + N(protesto?.QuantidadeDias ?? 0, 2) + "0" + "000" + "09" + N(0, 10) + " ");
                linhas.Add(bco + "0001" + "3" + N(++registro, 5) + "Q" + " " + N(Ocorrencia(b), 2) + Inscricao(b.Sacado?.CPFCNPJ).Substring(1) +
                           N(b.Sacado?.CPFCNPJ, 15) + A(b.Sacado?.Nome, 40) + A(b.Sacado?.Endereco.End, 40) + A(b.Sacado?.Endereco.Bairro, 15) +
                           N(b.Sacado?.Endereco.CEP, 8) + A(b.Sacado?.Endereco.Cidade, 15) + A(b.Sacado?.Endereco.UF, 2) + "0" + N(0, 15) +
                           Branco(40) + "000" + Branco(20) + Branco(8));
            }
            linhas.Add(bco + "0001" + "5" + Branco(9) + N(registro + 2, 6) + N(boletos.Count, 6) + V(total, 17) + Branco(194));
            linhas.Add(bco + "9999" + "9" + Branco(9) + N(1, 6) + N(linhas.Count + 1, 6) + N(0, 6) + Branco(205));
            return linhas;
        }
    }
}
