// Stand-in for Boleto.Net (bank slip library): the data classes its callers fill - payee, payer,
// address, document kind, instructions, remittance data.
using System.Collections.Generic;

namespace BoletoNet
{
    public class Endereco
    {
        public string End { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string CEP { get; set; }
        public string UF { get; set; }
    }

    /// <summary>Beneficiário (cedente) do boleto e sua conta.</summary>
    public class Cedente
    {
        public Cedente() { }

        public Cedente(string cpfcnpj, string nome, string agencia, string digitoAgencia, string conta, string digitoConta, string posto)
        {
            CPFCNPJ = cpfcnpj;
            Nome = nome;
            Agencia = agencia;
            DigitoAgencia = digitoAgencia;
            Conta = conta;
            DigitoConta = digitoConta;
            Posto = posto;
        }

        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Conta { get; set; }
        public string DigitoConta { get; set; }
        public string Posto { get; set; }
        public string Codigo { get; set; }
        public string Carteira { get; set; }
        public long Convenio { get; set; }
        public string Informacao { get; set; }
        public int NumeroSequencial { get; set; }
        public string CodigoTransmissao { get; set; }
        public Endereco Endereco { get; set; } = new Endereco();
    }

    /// <summary>Pagador (sacado).</summary>
    public class Sacado
    {
        public Sacado() { }

        public Sacado(string cpfcnpj, string nome)
        {
            CPFCNPJ = cpfcnpj;
            Nome = nome;
        }

        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
        public Endereco Endereco { get; set; } = new Endereco();
    }

    public class EspecieDocumento
    {
        public EspecieDocumento(int codigoBanco, string codigo)
        {
            CodigoBanco = codigoBanco;
            Codigo = codigo;
        }

        public int CodigoBanco { get; }
        public string Codigo { get; set; }
    }

    public interface IInstrucao
    {
        int Codigo { get; set; }
        int QuantidadeDias { get; set; }
        string Descricao { get; set; }
    }

    public abstract class Instrucao : IInstrucao
    {
        public int Codigo { get; set; }
        public int QuantidadeDias { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// These bank instruction classes add nothing to Instrucao here, so Descricao holds only what
    /// the caller sets; Boleto.Net's classes of these names also take an instruction code (and a
    /// number of days) in their constructors and fill Descricao from that code.
    /// </summary>
    public class Instrucao_BancoBrasil : Instrucao { }
    public class Instrucao_Santander : Instrucao { }
    public class Instrucao_Caixa : Instrucao { }
    public class Instrucao_Bradesco : Instrucao { }
    public class Instrucao_Itau : Instrucao { }
    public class Instrucao_Sicredi : Instrucao { }
    public class Instrucao_Sicoob : Instrucao { }

    /// <summary>Dados do boleto para o arquivo de remessa.</summary>
    public class Remessa
    {
        public string TipoDocumento { get; set; }
        public string CodigoOcorrencia { get; set; }
    }

    public class CodigoBarra
    {
        /// <summary>Os 44 dígitos do código de barras.</summary>
        public string Codigo { get; set; }
        /// <summary>Linha digitável formatada (AAAAA.AAAAA BBBBB.BBBBBB CCCCC.CCCCCC D EEEEEEEEEEEEEE).</summary>
        public string LinhaDigitavel { get; set; }
    }

    public class Boletos : List<Boleto> { }

    public enum TipoArquivo
    {
        CNAB240,
        CNAB400
    }
}
