/*
 * Builds the records of a SPED Fiscal file in memory from three public inputs: file data, issuer
 * and accountant. ValidarDadosIniciais checks those inputs and leaves a readable error text in
 * Mensagem. The GeraRegistro methods then copy the inputs into header record objects, passing most
 * text through Converter with a length or format argument. The Inserir methods fill the per-record
 * ArrayLists, dropping duplicates by each record's key. Inserting a product also registers its
 * unit of measure, and inserting an electronic payment also registers its participant.
 */
using Auxiliar;
using System;
using System.Collections;
using System.Text;

namespace Sped
{
    public partial class SpedFiscal
    {
        /// <summary>
        /// Public inputs read by validation and by every GeraRegistro method, so they must be set
        /// before either runs.
        /// </summary>
        public DadosArquivo dadosArquivo;
        public Emitente emitente;
        public Contador contador;

        /// <summary>
        /// Output buffer, created empty by the constructor.
        /// </summary>
        StringBuilder arquivo;
        /// <summary>
        /// Shared error text: ValidarDadosIniciais rebuilds it on each call and leaves the
        /// formatted result here.
        /// </summary>
        string Mensagem;
        Registro0000 registro0000;
        Registro0001 registro0001;
        Registro0005 registro0005;
        Registro0100 registro0100;
        ArrayList registros0150;
        ArrayList registros0190;
        ArrayList registros0200;
        ArrayList registros0400;
        ArrayList registros0450;
        ArrayList registros0460;
        ArrayList registros0500;
        ArrayList registros1601;
        RegistroB001 registroB001;
        RegistroC001 registroC001;
        ArrayList registrosC100;
        ArrayList registrosC400;
        ArrayList registrosC500;
        ArrayList registrosD100;
        ArrayList registrosD500;
        RegistroE100 registroE100;
        RegistroE110 registroE110;
        ArrayList registrosE200;
        ArrayList registrosE300;
        RegistroE500 registroE500;
        ArrayList registrosE510;
        RegistroE520 registroE520;
        RegistroH005 registroH005;
        ArrayList registrosH010;

        /// <summary>
        /// Creates the buffer, registro0001 and twelve of the lists. Registro fields other than
        /// registro0001 stay null until a GeraRegistro method fills them, and so do registrosC500,
        /// registrosD100, registrosD500, registrosE200 and registrosE300.
        /// </summary>
        public SpedFiscal()
        {
            arquivo = new StringBuilder();
            registro0001 = new Registro0001();
            registros0150 = new ArrayList();
            registros0190 = new ArrayList();
            registros0200 = new ArrayList();
            registros0400 = new ArrayList();
            registros0450 = new ArrayList();
            registros0460 = new ArrayList();
            registros0500 = new ArrayList();
            registros1601 = new ArrayList();
            registrosC100 = new ArrayList();
            registrosC400 = new ArrayList();
            registrosE510 = new ArrayList();
            registrosH010 = new ArrayList();
        }

        /// <summary>
        /// Returns true when at least one check failed, and false when all pass. Each failed check
        /// appends a message ending in '#', so the number of failures is one less than the number
        /// of pieces after the split.
        /// </summary>
        bool ValidarDadosIniciais()
        {
            Mensagem = string.Empty;
            if (dadosArquivo.DataInicial == null)
                Mensagem += "Data inicial do período de apuração é obrigatória#";
            if (dadosArquivo.DataFinal == null)
                Mensagem += "Data final do período de apuração é obrigatória#";
            if (String.IsNullOrEmpty(emitente.RazaoSocial.Trim()))
                Mensagem += "Razão Social é um campo obrigatório#";
            if (!Verificar.isCNPJ(emitente.CNPJ, true))
                Mensagem += "CNPJ do emitente inválido#";
            if (emitente.UF.Length != 2)
                Mensagem += "UF do emitente inválida#";
            if (!Verificar.isIE(emitente.IE, emitente.UF))
                Mensagem += "IE do emitente inválida#";
            if (emitente.CodigoIBGE.ToString().Length != 7)
                Mensagem += "Código IBGE do emitente inválido#";
            if (!Verificar.isSUFRANA(emitente.Suframa, true))
                Mensagem += "Código SUFRAMA do emitente inválido#";
            if (dadosArquivo.Perfil != "A" && dadosArquivo.Perfil != "B" && dadosArquivo.Perfil != "C")
                Mensagem += "Perfil do arquivo inválido#";
            if (dadosArquivo.Atividade != 0 && dadosArquivo.Atividade != 1)
                Mensagem += "Indicador de tipo de atividade inválido#";
            if (String.IsNullOrEmpty(emitente.Fantasia.Trim()))
                Mensagem += "Nome Fantasia é um campo obrigatório#";
            if (emitente.CEP.Length != 8)
                Mensagem += "CEP do emitente inválido#";
            if (String.IsNullOrEmpty(emitente.Logradouro.Trim()))
                Mensagem += "Logradouro do emitente é um campo obrigatório#";
            if (String.IsNullOrEmpty(emitente.Bairro.Trim()))
                Mensagem += "Bairro do emitente é um campo obrigatório#";
            // A blank issuer email is accepted. The accountant's email at the end gets no such
            // exemption and must always pass isEmail.
            if (!String.IsNullOrEmpty(emitente.Email.Trim()) && !Verificar.isEmail(emitente.Email))
                Mensagem += "Email do emitente inválido#";
            if (String.IsNullOrEmpty(contador.Nome.Trim()))
                Mensagem += "Nome do contador é obrigatório#";
            if (!Verificar.isCPF(contador.CPF, false))
                Mensagem += "CPF do contador inválido#";
            if (String.IsNullOrEmpty(contador.CRC))
                Mensagem += "CRC do contador é obrigatório#";
            if (!Verificar.isCNPJ(contador.CNPJ, true))
                Mensagem += "CNPJ do contador inválido#";
            if (!Verificar.isEmail(contador.Email))
                Mensagem += "Email do contador inválido#";

            // Joins the pieces with ", " and closes with a period. For two failures "A#B#", the
            // split gives ["A","B",""], and the loop builds "A, B." For no failures, the split
            // gives [""] and Mensagem stays empty.
            string[] vLog = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string m in vLog)
            {
                if (Mensagem != string.Empty)
                {
                    if (m != string.Empty)
                        Mensagem += ", " + m;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = m;
            }

            // vLog.Length - 1 is the failure count. Two or more failures get the plural sentence,
            // exactly one gets the singular sentence, and zero clears the message.
            if (vLog.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (vLog.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // Only a non-empty message gets the blank lines and the closing "Verifique" line, so a
            // passing validation returns an empty Mensagem.
            if (Mensagem != string.Empty)
                Mensagem += "\n\n";

            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != string.Empty;
        }

        void GeraRegistro0000()
        {
            // Any exception while filling the record is passed on to the caller, so validation
            // should run first.
            try
            {
                registro0000 = new Registro0000();
                // COD_FIN is ArquivoSubstito converted by Convert.ToInt32. The dates and the IBGE
                // code are copied as they are.
                registro0000.COD_FIN = Convert.ToInt32(dadosArquivo.ArquivoSubstito);
                registro0000.DT_INI = dadosArquivo.DataInicial;
                registro0000.DT_FIN = dadosArquivo.DataFinal;
                // The name, UF and profile go through toStringLimitada with limits 100, 2 and 1.
                // The CNPJ goes through toCodigo with 14. The IE, IM and SUFRAMA go through
                // toSemAcentoSemCaracEspeciais.
                registro0000.NOME = Converter.toStringLimitada(emitente.RazaoSocial, 100);
                registro0000.CNPJ = Converter.toCodigo(emitente.CNPJ, 14);
                registro0000.UF = Converter.toStringLimitada(emitente.UF, 2);
                registro0000.IE = Converter.toSemAcentoSemCaracEspeciais(emitente.IE);
                registro0000.COD_MUN = emitente.CodigoIBGE;
                registro0000.IM = Converter.toSemAcentoSemCaracEspeciais(emitente.IM);
                registro0000.SUFRAMA = Converter.toSemAcentoSemCaracEspeciais(emitente.Suframa);
                registro0000.IND_PERFIL = Converter.toStringLimitada(dadosArquivo.Perfil, 1);
                registro0000.IND_ATIV = dadosArquivo.Atividade;
            }
            catch { throw; }
        }

        /// <summary>
        /// Fills registro0005 from the issuer's address and contacts. Any exception is rethrown.
        /// </summary>
        void GeraRegistro0005()
        {
            try
            {
                registro0005 = new Registro0005();
                registro0005.FANTASIA = Converter.toStringLimitada(emitente.Fantasia, 60);
                registro0005.CEP = Converter.toCodigo(emitente.CEP, 8);
                registro0005.END = Converter.toStringLimitada(emitente.Logradouro, 60);
                registro0005.NUM = Converter.toStringLimitada(emitente.Numero, 10);
                registro0005.COMPL = Converter.toStringLimitada(emitente.Complemento, 60);
                registro0005.BAIRRO = Converter.toStringLimitada(emitente.Bairro, 60);
                // Phone and fax are first reduced by toNumeros and then given length 11. The email
                // is copied unchanged.
                registro0005.FONE = Converter.toStringLimitada(Converter.toNumeros(emitente.Telefone), 11);
                registro0005.FAX = Converter.toStringLimitada(Converter.toNumeros(emitente.Fax), 11);
                registro0005.EMAIL = emitente.Email;
            }
            catch { throw; }
        }

        /// <summary>
        /// The record object is created before its fields are filled. If a step throws for profile
        /// C, the exception is swallowed and registro0100 keeps whatever fields were set before the
        /// failure.
        /// </summary>
        void GeraRegistro0100()
        {
            try
            {
                registro0100 = new Registro0100();
                registro0100.NOME = Converter.toStringLimitada(contador.Nome, 100);
                registro0100.CPF = Converter.toCodigo(contador.CPF, 11);
                // The CRC is reduced by toNumeros and limited to 15. The CPF, CNPJ, CEP and IBGE
                // code use toCodigo with 11, 14, 8 and 7.
                registro0100.CRC = Converter.toStringLimitada(Converter.toNumeros(contador.CRC), 15);
                registro0100.CNPJ = Converter.toCodigo(contador.CNPJ, 14);
                registro0100.CEP = Converter.toCodigo(contador.CEP, 8);
                registro0100.END = Converter.toStringLimitada(contador.Logradouro, 60);
                registro0100.NUM = Converter.toStringLimitada(contador.NumeroEndereco, 10);
                registro0100.COMPL = Converter.toStringLimitada(contador.Complemento, 60);
                registro0100.BAIRRO = Converter.toStringLimitada(contador.Bairro, 60);
                registro0100.FONE = Converter.toStringLimitada(Converter.toNumeros(contador.Telefone), 11);
                registro0100.FAX = Converter.toStringLimitada(Converter.toNumeros(contador.Fax), 11);
                registro0100.EMAIL = contador.Email;
                registro0100.COD_MUN = Converter.toCodigo(contador.CodigoIBGE, 7);
            }
            // Profile C writes no 0100, so missing accountant data stops only the other profiles.
            catch { if (dadosArquivo.Perfil != "C") throw; }
        }

        /// <summary>
        /// Keeps at most one Registro0150 per participant id, comparing COD_PART with
        /// idParticipante.ToString(). If the same id arrives again, the later data is ignored and
        /// the first record is kept.
        /// </summary>
        void InserirParticipante(Participante participante)
        {
            bool exist = false;
            foreach (var item in registros0150)
            {
                if (((Registro0150)item).COD_PART == participante.idParticipante.ToString())
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                Registro0150 r0150 = new Registro0150();
                r0150.COD_PART = participante.idParticipante.ToString();
                r0150.NOME = participante.Nome;
                r0150.COD_PAIS = participante.CodigoPais;
                // Any document that fails isCNPJ, including an empty one, is stored as CPF, and
                // the CNPJ is set to an empty string. A valid CNPJ is stored as CNPJ with an empty
                // CPF.
                if (Verificar.isCNPJ(participante.CPFCNPJ, false))
                {
                    r0150.CNPJ = participante.CPFCNPJ;
                    r0150.CPF = string.Empty;
                }
                else
                {
                    r0150.CNPJ = string.Empty;
                    r0150.CPF = participante.CPFCNPJ;
                }
                r0150.IE = participante.IE;
                r0150.COD_MUN = participante.CodigoMunicipio;
                r0150.SUFRAMA = participante.Suframa;
                r0150.END = participante.Logradouro;
                r0150.NUM = participante.NumeroEndereco;
                r0150.COMPL = participante.Complemento;
                r0150.BAIRRO = participante.Bairro;

                if (registros0150 == null)
                    registros0150 = new ArrayList();

                registros0150.Add(r0150);
            }
        }

        /// <summary>
        /// Keeps registros0200 unique by item code. Both the stored and the incoming code are
        /// compared trimmed, so " X" and "X" count as the same item.
        /// </summary>
        void InserirProdutoServico(ProdutoServico item)
        {
            bool exist = false;
            foreach (var registro0200 in registros0200)
            {
                if (((Registro0200)registro0200).COD_ITEM.Trim() == item.CodigoItem.Trim())
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                Registro0200 r0200 = new Registro0200();
                // The stored code is trimmed so that later duplicate checks compare like with
                // like. The description is trimmed too, but the barcode is copied as is.
                r0200.COD_ITEM = item.CodigoItem.Trim();
                r0200.DESCR_ITEM = item.Descricao.Trim();
                r0200.COD_BARRA = item.CodigoBarras;
                // A null unit leaves UNID_INV empty and registers nothing. Any other unit is also
                // passed to InserirUnidadeMedida, which trims it itself and skips empty values.
                if (item.UnidadeMedida != null)
                {
                    r0200.UNID_INV = item.UnidadeMedida.Trim();

                    UnidadeMedida unidade = new UnidadeMedida();
                    unidade.Unidade = item.UnidadeMedida;
                    unidade.Descricao = item.UnidadeMedidaDescricao;
                    InserirUnidadeMedida(unidade);
                }
                else
                    r0200.UNID_INV = string.Empty;

                r0200.TIPO_ITEM = item.TipoItem;
                r0200.COD_NCM = item.NCM;
                r0200.COD_LST = item.CodigoServico;
                r0200.ALIQ_ICMS = item.AliquotaICMS;

                // A CEST of zero or less becomes an empty string. For example, 2800100 becomes
                // "2800100".
                if (item.CEST > 0)
                    r0200.CEST = item.CEST.ToString();
                else
                    r0200.CEST = string.Empty;

                if (registros0200 == null)
                    registros0200 = new ArrayList();

                registros0200.Add(r0200);
            }
        }

        /// <summary>
        /// Deduplicates accounts by trimmed COD_CTA. When the code is already present, the incoming
        /// record is dropped, so the first one added wins.
        /// </summary>
        void InserirPContaContabil(Registro0500 pcc)
        {
            bool exist = false;
            foreach (var item in registros0500)
            {
                if (((Registro0500)item).COD_CTA.Trim() == pcc.COD_CTA.Trim())
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                registros0500.Add(pcc);
            }
        }

        /// <summary>
        /// Payment records are appended with no duplicate check. Their participant still goes
        /// through the duplicate check on registros0150.
        /// </summary>
        public void InserirPagamentosEletronicos(Registro1601 pagEletronicos)
        {
            registros1601.Add(pagEletronicos);
            InserirParticipante(pagEletronicos.participante);
        }

        /// <summary>
        /// Does nothing for a null or empty unit. Otherwise the unit is stored trimmed and compared
        /// trimmed, so "UN " and "UN" share one record.
        /// </summary>
        public void InserirUnidadeMedida(UnidadeMedida unidade)
        {
            if (string.IsNullOrEmpty(unidade.Unidade))
                return;

            bool exist = false;
            foreach (var item in registros0190)
            {
                if (((Registro0190)item).UNID.Trim() == unidade.Unidade.Trim())
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                Registro0190 r0190 = new Registro0190();
                r0190.UNID = unidade.Unidade.Trim();
                // A unit without a description gets an empty description.
                r0190.DESCR = unidade.Descricao?.Trim() ?? string.Empty;
                // When the description equals the unit, it is prefixed with "U-". For example,
                // unit "KG" with description "KG" gets DESCR "U-KG". A null description never
                // matches, so it stays empty.
                if (unidade.Unidade.Trim() == unidade.Descricao?.Trim())
                    r0190.DESCR = "U-" + r0190.DESCR;

                if (registros0190 == null)
                    registros0190 = new ArrayList();

                registros0190.Add(r0190);
            }
        }

        /// <summary>
        /// Adds one RegistroC100 per document number from NumeroInicial to NumeroFinal inclusive.
        /// For example, 10 to 12 gives three records, and a start above the end gives none.
        /// </summary>
        public void InserirNotasFiscaisInutilizadas(int NumeroInicial, int NumeroFinal, string serie, string modelo)
        {
            for (int i = NumeroInicial; i <= NumeroFinal; i++)
            {
                RegistroC100 registroC100 = new RegistroC100();
                // Every generated record gets the same fixed IND_OPER, IND_EMIT and COD_SIT
                // values. Only NUM_DOC changes from one record to the next.
                registroC100.IND_OPER = 1;
                registroC100.IND_EMIT = 0;
                registroC100.COD_MOD = modelo.Trim();
                registroC100.COD_SIT = 5;
                registroC100.SER = serie.Trim();
                registroC100.NUM_DOC = i;
                // The item and analytic lists are created empty rather than left null.
                registroC100.ItensNota = new ArrayList();
                registroC100.RegistroAnalitico = new ArrayList();

                if (registrosC100 == null)
                    registrosC100 = new ArrayList();

                registrosC100.Add(registroC100);
            }
        }
    }
}
