/*
 * Nests every code list inside one class, so callers write Enums.Status, Enums.Provedor and so on.
 * Each member has an explicit number, and several lists skip numbers. A member's value therefore
 * can't be inferred from its position in the list.
 */
using System.ComponentModel.DataAnnotations;

namespace FendaTro.Geral.Enumeradores
{
    /// <summary>
    /// Code lists exchanged with the ACBr invoicing API, shaped as their twins in TelriNia; each
    /// member's Display description is the label shown to users.
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Nenhum = 0 stands for no operation. The other descriptions are progress phrases such as
        /// "Emitindo" or "Consultando Lote" rather than the bare operation names.
        /// </summary>
        public enum Metodo
        {
            [Display(Description = "Nenhum")]
            Nenhum = 0,
            [Display(Description = "Emitindo")]
            EmitirNota = 1,
            [Display(Description = "Enviando Lote")]
            EnviarLote = 2,
            [Display(Description = "Consultando Nota")]
            ConsultarNota = 3,
            [Display(Description = "Consultando Lote")]
            ConsultarLote = 4,
            [Display(Description = "Solicitando Cancelamento de Nota")]
            SolicitarCancelamento = 5,
            [Display(Description = "Consultando a Solicitação de Cancelamento de Nota")]
            ConsultarCancelamento = 6,
            [Display(Description = "Obtendo Arquivo XML ou PDF")]
            ObterArquivo = 7,
            [Display(Description = "Sincronizando NFS-e com ACBr API")]
            Sincronizar = 8
        }
        /// <summary>
        /// Reasons run 1, 2 and then 9, so Outros is 9, not 3. The default value 0 matches no
        /// member.
        /// </summary>
        public enum MotivoCancelamentoNFse
        {
            [Display(Description = "Erro na Emissão")]
            ErroNaEmissao = 1,
            [Display(Description = "Serviço não Prestado")]
            ServicoNaoPrestado = 2,
            [Display(Description = "Outros")]
            Outros = 9
        }
        /// <summary>
        /// Masculine and feminine spellings of one state are separate members: autorizada is 1 and
        /// autorizado is 2, cancelada is 3 and cancelado is 4. Each description equals its member
        /// name, underscores included, as with fila_consulta and fila_envio.
        /// </summary>
        public enum Status
        {
            [Display(Description = "autorizada")]
            autorizada = 1,
            [Display(Description = "autorizado")]
            autorizado = 2,
            [Display(Description = "cancelada")]
            cancelada = 3,
            [Display(Description = "cancelado")]
            cancelado = 4,
            [Display(Description = "concluido")]
            concluido = 5,
            [Display(Description = "denegado")]
            denegado = 6,
            [Display(Description = "encerrado")]
            encerrado = 7,
            [Display(Description = "erro")]
            erro = 8,
            [Display(Description = "fila_consulta")]
            fila_consulta = 9,
            [Display(Description = "fila_envio")]
            fila_envio = 10,
            [Display(Description = "negada")]
            negada = 11,
            [Display(Description = "novo")]
            novo = 12,
            [Display(Description = "pendente")]
            pendente = 13,
            [Display(Description = "processado")]
            processado = 14,
            [Display(Description = "processando")]
            processando = 15,
            [Display(Description = "rejeitado")]
            rejeitado = 16,
            [Display(Description = "substituida")]
            substituida = 17
        }
        public enum TipoArquivo
        {
            /// <summary>
            /// PDF holds 0, so an unset TipoArquivo field defaults to PDF.
            /// </summary>
            [Display(Description = "pdf")]
            PDF = 0,
            [Display(Description = "xml")]
            XML = 1
        }
        public enum TipoDFe
        {
            /// <summary>
            /// NFe and NFC-e carry their fiscal model numbers, 55 and 65. NFSe, which has no such
            /// number here, takes 0.
            /// </summary>
            [Display(Description = "NFSe")]
            NFSe = 0,
            [Display(Description = "NFe")]
            NFe = 55,
            [Display(Description = "NFCe")]
            NFCe = 65
        }
        /// <summary>
        /// Provider names sent as text (member name) in the request.
        /// </summary>
        public enum Provedor
        {
            /// <summary>
            /// The text sent is the lowercase member name, ginfes or sefinnacional. It is not the
            /// Display description, which has capitals and, for Sefin Nacional, a space.
            /// </summary>
            [Display(Description = "GINFES")]
            ginfes = 0,
            [Display(Description = "Sefin Nacional")]
            sefinnacional = 1
        }
        /// <summary>
        /// tpAmb of the DPS: 1 = production, 2 = homologation.
        /// </summary>
        public enum TipoAmbiente
        {
            /// <summary>
            /// Casting a member to int yields the tpAmb code directly, 1 or 2. Zero is not a
            /// member.
            /// </summary>
            [Display(Description = "Produção")]
            taProducao = 1,
            [Display(Description = "Homologação")]
            taHomologacao = 2
        }
        /// <summary>
        /// tribISSQN of the DPS; 1 is a taxable operation in the municipality of the taxable event.
        /// </summary>
        public enum TributacaoISSQN
        {
            /// <summary>
            /// Only code 1 is listed. Any other tribISSQN value cast to this type has neither a
            /// member name nor a description.
            /// </summary>
            [Display(Description = "Operação tributável")]
            tribISSQNNoMunFG = 1
        }
        /// <summary>
        /// tpRetISSQN of the DPS.
        /// </summary>
        public enum TipoRetencaoISS
        {
            /// <summary>
            /// Code 1 means the ISS is not retained and code 2 means the service taker retains it.
            /// There is no member for 0.
            /// </summary>
            [Display(Description = "Não Retido")]
            retISSQNNaoRetido = 1,
            [Display(Description = "Retido pelo Tomador")]
            retISSQNRetido = 2
        }
        /// <summary>
        /// tpRetPisCofins of the DPS.
        /// </summary>
        public enum TipoRetencaoPisCofins
        {
            /// <summary>
            /// Only the retained case, code 1, is listed.
            /// </summary>
            [Display(Description = "Retido")]
            tpRetPisCofinsRetido = 1
        }
    }
}
