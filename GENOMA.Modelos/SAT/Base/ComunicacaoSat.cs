using System;
using Entidade = GENOMA.Modelos;

namespace GENOMA.Modelos.SAT.Base {
    /// <summary>
    /// Common response fields from a SAT fiscal device, split into the device's own return and the
    /// Sefaz return.
    /// </summary>
    public abstract class ComunicacaoSat : Entidade.Base.Interfaces.IModelSat {

        /// <summary>
        /// Número da Sessão / Não usar quando houver problema de Comunicação
        /// </summary>
        public int NumeroSessao { get; set; }

        /// <summary>
        /// Código de Retorno / Provavelmente é 4000
        /// </summary>
        public int CodigoRetorno { get; set; }
        /// <summary>
        /// Null when the device returned no alert code.
        /// </summary>
        public int? CodigoAlerta { get; set; }
        /// <summary>
        /// Mensagem de Retorno / Normalmente isto vai dar a explicação do CodigoRetorno
        /// </summary>
        public String MensagemRetorno { get; set; }

        /// <summary>
        /// Código de Retorno referente a Sefaz
        /// </summary>
        public int CodigoRetornoSefaz { get; set; }
        /// <summary>
        /// Mensagem de Retorno referente a Sefaz
        /// </summary>
        public String MensagemSefaz { get; set; }

        /// <summary>
        /// CSR (Código de Segurança do Responsável) / Este CSR é completamente obrigatório usar porque é a referencia com a SEFAZ na Autenticação das Requisições
        /// </summary>
        public String CSR { get; set; }

        /// <summary>
        /// string em Base64 referente ao cupom para ser especular via NFCe (caso o usuário opte por este tipo de impressão)
        /// </summary>
        public String ArquivoCFeBase64 { get; set; }

        /// <summary>
        /// Retorno em XML quando a Impressora Fiscal opta pelo modo Fast_Status / O padrão das impressoras Fiscais são Human_Friendly
        /// </summary>
        public String RetornoXml { get; set; }

        /// <summary>
        /// The nullable fields below stay null when the response did not carry them, such as after
        /// a failed sale.
        /// </summary>
        public DateTime? DataHora { get; set; }
        public String ChaveConsulta { get; set; }
        public decimal? ValorTotalCFe { get; set; }
        public String CpfCnpjAdquirinte { get; set; }
        public String AssinaturaQrCode { get; set; }
        public int? NumeroCFe { get; set; }

        /// <summary>
        /// Raw response text, kept apart from the parsed fields.
        /// </summary>
        public String ConteudoRetorno { get; set; }
        
        public String ArquivoDeLogEmBase64 { get; set; }
        public String ArquivoDeLog { get; set; }
        /// <summary>
        /// Overall outcome flag, set separately from the return codes.
        /// </summary>
        public Boolean Sucesso { get; set; }

    }
}
