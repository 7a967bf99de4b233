/*
 * Builds in-memory records for a tax file from three public inputs: dadosArquivo, emitente and
 * contador. Those fields must be assigned before any Gera method runs, since each method reads
 * them directly. Each Gera method creates a new record in its own field or, for 0140, appends to a
 * list. GeraRegistro0000 also fills the CNPJ of the A010 record, which is shared with the rest of
 * the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Auxiliar;

namespace Sped
{
    public partial class SpedContribuicoes
    {

        /// <summary>
        /// Input fields read by the Gera methods; if one is still null, the method that reads it
        /// throws.
        /// </summary>
        public DadosArquivo dadosArquivo;
        public Emitente emitente;
        public Contador contador;

        StringBuilder arquivo;

        Sped.SpedContribuicoes.Registro0000 registro0000;
        Registro0001 registro0001;
        RegistroA010 registroA010 = new RegistroA010();
        ArrayList registrosA100 = new ArrayList();
        RegistroC001 registroC001 = new RegistroC001();
        ArrayList registrosC010 = new ArrayList();
        List<RegistroF600> registrosF600 = new List<RegistroF600>();
        Registro0100 registro0100;
        Registro0110 registro0110;
        ArrayList registros0140;
        ArrayList registros0150;
        ArrayList registros0190;
        ArrayList registros0200;
        ArrayList registros0500;
        ArrayList registrosD010;

        /// <summary>
        /// Only the buffer, 0001 and the 0150/0190/0200/0500 lists are created here; 0000, 0100 and
        /// 0110 are made by their Gera methods, and the 0140 list is created on first use.
        /// </summary>
        public SpedContribuicoes()
        {
            arquivo = new StringBuilder();
            registro0001 = new Registro0001();
            registros0150 = new ArrayList();
            registros0190 = new ArrayList();
            registros0200 = new ArrayList();
            registros0500 = new ArrayList();
        }

        void GeraRegistro0000()
        {
            try
            {
                // The record is assigned before its fields are filled. If a conversion throws, the
                // error is passed on to the caller.
                registro0000 = new Registro0000();
                registro0000.TIPO_ESCRIT = Convert.ToInt32(dadosArquivo.ArquivoSubstito);
                registro0000.DT_INI = dadosArquivo.DataInicial;
                registro0000.DT_FIN = dadosArquivo.DataFinal;
                registro0000.NOME = Converter.toStringLimitada(emitente.RazaoSocial, 100);
                registro0000.CNPJ = Converter.toCodigo(emitente.CNPJ, 14);
                registro0000.UF = Converter.toStringLimitada(emitente.UF, 2);
                registro0000.COD_MUN = emitente.CodigoIBGE;
                registro0000.SUFRAMA = Converter.toSemAcentoSemCaracEspeciais(emitente.Suframa);
                registro0000.IND_ATIV = dadosArquivo.Atividade;

                #region RegistroA010
                // Guards against the field having been set to null after initialization, so the
                // CNPJ assignment below cannot throw.
                if (registroA010 == null)
                    registroA010 = new RegistroA010();
                // A CNPJ already present is kept; only a null or empty value is replaced with the
                // emitter's CNPJ.
                if (string.IsNullOrEmpty(registroA010.CNPJ))
                    registroA010.CNPJ = Converter.toCodigo(emitente.CNPJ, 14);
                #endregion
            }
            catch
            {
                throw;
            }
        }

        void GeraRegistro0100()
        {
            try
            {
                // As in 0000, an exception here is passed on to the caller.
                registro0100 = new Registro0100();
                registro0100.NOME = Converter.toStringLimitada(contador.Nome, 100);
                registro0100.CPF = Converter.toCodigo(contador.CPF, 11);
                // Non-digits are stripped before the 15-character cut, so separators do not use up
                // the length.
                registro0100.CRC = Converter.toStringLimitada(Converter.toNumeros(contador.CRC), 15);
                registro0100.CNPJ = Converter.toCodigo(contador.CNPJ, 14);
                registro0100.CEP = Converter.toCodigo(contador.CEP, 8);
                registro0100.END = Converter.toStringLimitada(contador.Logradouro, 60);
                registro0100.NUM = Converter.toStringLimitada(contador.NumeroEndereco, 10);
                registro0100.COMPL = Converter.toStringLimitada(contador.Complemento, 60);
                registro0100.BAIRRO = Converter.toStringLimitada(contador.Bairro, 60);
                // Same digits-then-truncate step as the CRC, limited to 11 characters; the fax
                // below follows it too.
                registro0100.FONE = Converter.toStringLimitada(Converter.toNumeros(contador.Telefone), 11);
                registro0100.FAX = Converter.toStringLimitada(Converter.toNumeros(contador.Fax), 11);
                registro0100.EMAIL = contador.Email;
                registro0100.COD_MUN = Converter.toCodigo(contador.CodigoIBGE, 7);
            }
            catch
            {
                throw;
            }
        }

        void GeraRegistro0110()
        {
            // Unlike 0000 and 0100, an exception here is caught and dropped, so registro0110 may
            // be left partly filled.
            try
            {
                registro0110 = new Registro0110();
                registro0110.COD_INC_TRIB = dadosArquivo.Incidencia;
                // Incidence code 2 gives IND_APRO_CRED 0 and IND_REG_CUM 9; any other value, e.g.
                // 1, gives 1 and 0.
                if (registro0110.COD_INC_TRIB == 2)
                    registro0110.IND_APRO_CRED = 0;
                else
                    registro0110.IND_APRO_CRED = 1;
                // Fixed at 1 whatever the incidence code.
                registro0110.COD_TIPO_CONT = 1;
                if (registro0110.COD_INC_TRIB == 2)
                    registro0110.IND_REG_CUM = 9;
                else
                    registro0110.IND_REG_CUM = 0;
            }
            catch
            {
            }
        }

        void GeraRegistro0140()
        {
            try
            {
                if (registros0140 == null)
                    registros0140 = new ArrayList();
                Registro0140 x = new Registro0140();
                // Numbered from the current list size, so the first call gives "1" and the second
                // "2"; every call appends a new entry built from the same emitente.
                x.COD_EST = (registros0140.Count + 1).ToString();
                x.NOME = emitente.RazaoSocial;
                x.CNPJ = Converter.toCodigo(emitente.CNPJ, 14);
                x.UF = emitente.UF;
                x.IE = emitente.IE;
                x.COD_MUN = emitente.CodigoIBGE;
                x.IM = emitente.IM;
                x.SUFRAMA = emitente.Suframa;
                registros0140.Add(x);
            }
            catch
            {
                throw;
            }
        }
    }
}
