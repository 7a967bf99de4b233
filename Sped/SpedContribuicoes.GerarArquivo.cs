/*
 * Renders a complete pipe-delimited tax file into the class buffer arquivo and then writes it to
 * arquivoSaida. Blocks are built in a fixed order (0, A, C, D, F, M, P, 1, 9) from record objects
 * and lists held by the class. Each block starts with an x001 line and ends with an x990 line that
 * carries the block's own line count. As lines are appended, Registro9900 entries are gathered in
 * output order, one per record type with its line count. Block 9 then turns these entries into
 * 9900 lines and into the totals in 9990 and 9999.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Auxiliar;

namespace Sped
{
	public partial class SpedContribuicoes
	{
		/// <summary>
		/// Every line has the shape |field|field|...| and goes into arquivo in the order it must
		/// appear in the file, so moving a section moves its lines and changes the 9900 order.
		/// Nothing reaches disk until the end, once every count is known; the file at arquivoSaida
		/// is then created or replaced. Each foreach over an ArrayList casts its elements to the
		/// loop type, so a list holding an object of another type throws InvalidCastException at
		/// that element.
		/// </summary>
		public void GerarSpedContribuicoes(string arquivoSaida)
		{
			// Ordered list of per-record-type counters. Its order becomes the order of the 9900
			// lines in block 9, so each entry is added right after its record type has been fully
			// written.
			ArrayList registros9900 = new ArrayList();
			//cria os 9900 de acordo com os registros que forem sendo criados
			GeraRegistro0000();
			// These calls run before any line is built, because the block 0 lines below read
			// registro0000, registro0100, registro0110 and registros0140.
			GeraRegistro0100();
			GeraRegistro0110();
			GeraRegistro0140();

			// Counter for block 0. QTD_LIN_0 rises by one for every block 0 line appended, and the
			// closing 0990 line adds itself before its total is printed. The worked counts in
			// these comments assume that counters start at zero.
			SpedContribuicoes.Registro0990 registro0990 = new SpedContribuicoes.Registro0990();

			string linha = string.Empty;
			// Each field is prefixed with a pipe and one final pipe closes the line, so a record
			// with REG 0001 and IND_MOV 0 becomes |0001|0|.
			linha += "|" + registro0000.REG;
			linha += "|" + registro0000.COD_VER;
			// Format "0" adds no padding, so 1 prints as 1 and 12 as 12.
			linha += "|" + registro0000.TIPO_ESCRIT.ToString("0");
			linha += "|" + registro0000.IND_SIT_ESP.ToString("0");
			linha += "|" + registro0000.NUM_REC_ANTERIOR;
			// Dates use ddMMyyyy: day, month and four-digit year packed into eight digits with no
			// separators.
			linha += "|" + registro0000.DT_INI.ToString("ddMMyyyy");
			linha += "|" + registro0000.DT_FIN.ToString("ddMMyyyy");
			// NOME is trimmed of surrounding spaces. A null NOME throws NullReferenceException,
			// because Trim is called on it.
			linha += "|" + registro0000.NOME.Trim();
			linha += "|" + Converter.toNumeros(registro0000.CNPJ);
			linha += "|" + registro0000.UF;
			linha += "|" + registro0000.COD_MUN.ToString();
			linha += "|" + Converter.toNumeros(registro0000.SUFRAMA);
			// IND_NAT_PJ is padded to two digits, so 0 prints as 00 and 1 as 01.
			linha += "|" + registro0000.IND_NAT_PJ.ToString("00");
			linha += "|" + registro0000.IND_ATIV.ToString();
			linha += "|";
			arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
			// The count is raised right after the append, so QTD_LIN_0 always equals the number of
			// block 0 lines written so far.
			registro0990.QTD_LIN_0++;
			// A record that occurs once gets its own Registro9900. It is bumped once and added at
			// once, so its 9900 line shows a count of one.
			Registro9900 registro9900 = new Registro9900();
			registro9900.REG_BLC = registro0000.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registro0001.REG;
			linha += "|" + registro0001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
			registro0990.QTD_LIN_0++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro0001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registro0100.REG;
			linha += "|" + registro0100.NOME;
			// CPF, CRC, CNPJ, CEP, FONE and FAX pass through Converter.toNumeros, while the
			// address text fields are trimmed. A null value in any trimmed field throws
			// NullReferenceException.
			linha += "|" + Converter.toNumeros(registro0100.CPF);
			linha += "|" + Converter.toNumeros(registro0100.CRC);
			linha += "|" + Converter.toNumeros(registro0100.CNPJ);
			linha += "|" + Converter.toNumeros(registro0100.CEP);
			linha += "|" + registro0100.END.Trim();
			linha += "|" + registro0100.NUM.Trim();
			linha += "|" + registro0100.COMPL.Trim();
			linha += "|" + registro0100.BAIRRO.Trim();
			linha += "|" + Converter.toNumeros(registro0100.FONE);
			linha += "|" + Converter.toNumeros(registro0100.FAX);
			linha += "|" + registro0100.EMAIL.Trim();
			linha += "|" + registro0100.COD_MUN.ToString();
			linha += "|";
			arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
			registro0990.QTD_LIN_0++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro0100.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registro0110.REG;
			linha += "|" + registro0110.COD_INC_TRIB.ToString("0");
			// A zero or negative IND_APRO_CRED leaves the field empty, so two pipes sit side by
			// side. For example, COD_INC_TRIB 1 with IND_APRO_CRED 0 starts the line as |0110|1||.
			linha += "|" + (registro0110.IND_APRO_CRED <= 0 ? string.Empty : registro0110.IND_APRO_CRED.ToString("0"));
			linha += "|" + registro0110.COD_TIPO_CONT.ToString("0");
			// IND_REG_CUM follows the same rule: only values above zero are printed.
			linha += "|" + (registro0110.IND_REG_CUM <= 0 ? string.Empty : registro0110.IND_REG_CUM.ToString("0"));
			linha += "|";
			arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
			registro0990.QTD_LIN_0++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro0110.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			// One counter is shared by all 0140 lines. Each pass overwrites REG_BLC with the same
			// record code and bumps the count, so three establishments yield a single entry
			// counting three.
			registro9900 = new Registro9900();
			foreach (SpedContribuicoes.Registro0140 reg0140 in registros0140)
			{
				linha = string.Empty;
				linha += "|" + reg0140.REG;
				linha += "|" + reg0140.COD_EST;
				// NOME is capped through toStringLimitada with 100 and UF with 2. COD_MUN is
				// padded to seven digits, so 1234567 stays as it is and 123 prints as 0000123.
				linha += "|" + Converter.toStringLimitada(reg0140.NOME,100);
				linha += "|" + Converter.toNumeros(reg0140.CNPJ);
				linha += "|" + Converter.toStringLimitada(reg0140.UF,2);
				linha += "|" + Converter.toNumeros(reg0140.IE);
				linha += "|" + reg0140.COD_MUN.ToString("0000000");
				linha += "|" + Converter.toNumeros(reg0140.IM);
				linha += "|" + Converter.toNumeros(reg0140.SUFRAMA);
				linha += "|";
				arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
				registro0990.QTD_LIN_0++;
				registro9900.REG_BLC = reg0140.REG;
				registro9900.QTD_REG_BLC++;
			}
			// An empty 0140 list adds no entry, so no 9900 line names a record type that never
			// appears in the file.
			if (registro9900.QTD_REG_BLC > 0)
				registros9900.Add(registro9900);

			// A fresh counter is created so the 0150 count does not continue from the 0140 one.
			// Each repeated record type below follows this reset, loop and add-if-used pattern.
			registro9900 = new Registro9900();
			foreach (SpedContribuicoes.Registro0150 reg0150 in registros0150)
			{
				linha = string.Empty;
				linha += "|" + reg0150.REG;
				linha += "|" + reg0150.COD_PART;
				// NOME is trimmed before the 100-character cap, so leading spaces do not use up
				// the limit. END, COMPL and BAIRRO follow the same trim-then-cap order with 60.
				linha += "|" + Converter.toStringLimitada(reg0150.NOME.Trim(), 100);
				linha += "|" + reg0150.COD_PAIS.ToString();
				linha += "|" + Converter.toNumeros(reg0150.CNPJ);
				linha += "|" + Converter.toNumeros(reg0150.CPF);
				linha += "|" + Converter.toNumeros(reg0150.IE);
				linha += "|" + reg0150.COD_MUN;
				linha += "|" + Converter.toNumeros(reg0150.SUFRAMA);
				linha += "|" + Converter.toStringLimitada(reg0150.END.Trim(), 60);
				linha += "|" + reg0150.NUM.Trim();
				linha += "|" + Converter.toStringLimitada(reg0150.COMPL.Trim(), 60);
				linha += "|" + Converter.toStringLimitada(reg0150.BAIRRO.Trim(), 60);
				linha += "|";
				arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
				registro0990.QTD_LIN_0++;
				registro9900.REG_BLC = reg0150.REG;
				registro9900.QTD_REG_BLC++;
			}
			if (registro9900.QTD_REG_BLC > 0)
				registros9900.Add(registro9900);

			registro9900 = new Registro9900();
			foreach (SpedContribuicoes.Registro0190 reg0190 in registros0190)
			{
				linha = string.Empty;
				linha += "|" + reg0190.REG;
				// UNID and DESCR are trimmed, so a null value in either throws here.
				linha += "|" + reg0190.UNID.Trim();
				linha += "|" + reg0190.DESCR.Trim();
				linha += "|";
				arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
				registro0990.QTD_LIN_0++;
				registro9900.REG_BLC = reg0190.REG;
				registro9900.QTD_REG_BLC++;
			}
			if (registro9900.QTD_REG_BLC > 0)
				registros9900.Add(registro9900);

			registro9900 = new Registro9900();
			foreach (SpedContribuicoes.Registro0200 reg0200 in registros0200)
			{
				// Item lines trim COD_ITEM, DESCR_ITEM, COD_BARRA and UNID_INV, so each of them
				// must be non-null.
				linha = string.Empty;
				linha += "|" + reg0200.REG;
				linha += "|" + reg0200.COD_ITEM.Trim();
				linha += "|" + reg0200.DESCR_ITEM.Trim();
				linha += "|" + reg0200.COD_BARRA.Trim();
				linha += "|" + reg0200.COD_ANT_ITEM;
				linha += "|" + reg0200.UNID_INV.Trim();
				// TIPO_ITEM is padded to two digits (0 prints as 00); COD_GEN below is padded the
				// same way.
				linha += "|" + reg0200.TIPO_ITEM.ToString("00");
				// COD_NCM is padded to eight digits, so 2203000 prints as 02203000. Zero or below
				// leaves the field empty.
				linha += "|" + (reg0200.COD_NCM <= 0 ? string.Empty : reg0200.COD_NCM.ToString("00000000"));
				linha += "|" + reg0200.EX_IPI;
				linha += "|" + reg0200.COD_GEN.ToString("00");
				// COD_LST is padded to four digits and split with a dot after the first two. For
				// example, 107 becomes 0107 and then 01.07, and 1401 becomes 14.01. Zero or below
				// leaves the field empty.
				linha += "|" + (reg0200.COD_LST <= 0 ? string.Empty :
					reg0200.COD_LST.ToString("0000").Substring(0, 2) + "." + reg0200.COD_LST.ToString("0000").Substring(2, 2));

				// N2 follows the current culture, so the decimal mark and any thousands grouping
				// depend on the machine settings; 18 may print as 18.00 or as 18,00.
				linha += "|" + reg0200.ALIQ_ICMS.ToString("N2");

				linha += "|";

				arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
				registro0990.QTD_LIN_0++;
				registro9900.REG_BLC = reg0200.REG;
				registro9900.QTD_REG_BLC++;
			}
			if (registro9900.QTD_REG_BLC > 0)
				registros9900.Add(registro9900);

			registro9900 = new Registro9900();
			foreach (Registro0500 reg0500 in registros0500)
			{
				linha = string.Empty;
				linha += "|" + reg0500.REG;
				linha += "|" + reg0500.DT_ALT.ToString("ddMMyyyy");
				// COD_NAT_CC uses D2, so 1 prints as 01, and NIVEL uses D5, so 3 prints as 00003.
				// D formats apply only to integral types, so both fields hold integers.
				linha += "|" + reg0500.COD_NAT_CC.ToString("D2");
				linha += "|" + reg0500.IND_CTA;
				linha += "|" + reg0500.NIVEL.ToString("D5");
				linha += "|" + reg0500.COD_CTA;
				linha += "|" + reg0500.NOME_CTA;
				linha += "|" + reg0500.COD_CTA_REF;
				linha += "|" + reg0500.CNPJ_EST;
				linha += "|";

				arquivo.AppendLine(linha);	//grava a linha no string que sera gravado no arquivo
				registro0990.QTD_LIN_0++;
				registro9900.REG_BLC = reg0500.REG;
				registro9900.QTD_REG_BLC++;
			}
			if (registro9900.QTD_REG_BLC > 0)
				registros9900.Add(registro9900);

			//gerar o 0990 no final
			linha = string.Empty;
			// The 0990 line counts itself, so the counter is raised before it is printed. For
			// example, 0000, 0001, 0100, 0110 and two 0140 lines make six, and 0990 then prints 7.
			registro0990.QTD_LIN_0++;
			linha += "|" + registro0990.REG;
			linha += "|" + registro0990.QTD_LIN_0.ToString();
			linha += "|";
			arquivo.AppendLine(linha);

			// 0990 appears once, so it gets its own entry after all the repeated-record entries of
			// block 0.
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro0990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//Registro 'A'
			SpedContribuicoes.RegistroA001 registroA001 = new SpedContribuicoes.RegistroA001();
			// The A001 and A990 objects are created here. A001's IND_MOV is whatever its
			// constructor holds and is not derived from registrosA100.
			SpedContribuicoes.RegistroA990 registroA990 = new SpedContribuicoes.RegistroA990();

			linha = string.Empty;
			linha += "|" + registroA001.REG;
			linha += "|" + registroA001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registroA990.QTD_LIN_A++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroA001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			// registroA010 is read from class state; only its REG and its CNPJ (through toNumeros)
			// are printed.
			linha += "|" + registroA010.REG;
			linha += "|" + Converter.toNumeros(registroA010.CNPJ);
			linha += "|";

			arquivo.AppendLine(linha);
			registroA990.QTD_LIN_A++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroA010.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//inicializa as variaveis que vao servir de base para gerar os registros 9900
			Registro9900 RegA100 = new Registro9900();
			// RegA170 counts the items of every A100 together. It is bumped inside the inner loop
			// but added only after the outer loop, so the A100 entry precedes the A170 entry in
			// block 9.
			Registro9900 RegA170 = new Registro9900();

			// Each A100 line is followed at once by its own A170 lines, which keeps each note's
			// items directly under it in the file.
			foreach (SpedContribuicoes.RegistroA100 reg in registrosA100)
			{
				linha = string.Empty;
				linha += "|" + reg.REG;
				// Codes are formatted first and then capped by length. IND_OPER, IND_EMIT and
				// IND_PAGTO are capped at 1; COD_SIT is padded with 00 and capped at 2, so 2
				// prints as 02.
				linha += "|" + Converter.toStringLimitada(reg.IND_OPER.ToString("0"), 1);
				linha += "|" + Converter.toStringLimitada(reg.IND_EMIT.ToString("0"), 1);
				linha += "|" + Converter.toStringLimitada(reg.COD_PART,60);
				linha += "|" + Converter.toStringLimitada(reg.COD_SIT.ToString("00"), 2);
				linha += "|" + Converter.toStringLimitada(reg.SER,20);
				linha += "|" + Converter.toStringLimitada(reg.SUB,20);
				linha += "|" + Converter.toStringLimitada(reg.NUM_DOC.ToString(), 60);
				linha += "|" + Converter.toStringLimitada(reg.CHV_NFSE, 60);
				linha += "|" + reg.DT_DOC.ToString("ddMMyyyy");
				linha += "|" + reg.DT_EXE_SERV.ToString("ddMMyyyy");
				// Amounts go through Converter.toStringDecimal with two decimal places. The same
				// call is made with 3, 4 or 5 further down, where quantities and rates need more
				// digits.
				linha += "|" + Converter.toStringDecimal(reg.VL_DOC, 2);
				linha += "|" + Converter.toStringLimitada(reg.IND_PAGTO.ToString("0"), 1);
				linha += "|" + Converter.toStringDecimal(reg.VL_DESC, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_BC_PIS, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_PIS, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_BC_COFINS, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_COFINS, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_PIS_RET, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_COFINS_RET, 2);
				linha += "|" + Converter.toStringDecimal(reg.VL_ISS, 2);
				linha += "|";

				arquivo.AppendLine(linha);
				registroA990.QTD_LIN_A++;
				RegA100.REG_BLC = reg.REG;
				RegA100.QTD_REG_BLC++;

				// ItensDocumento must not be null, because a foreach over a null list throws
				// NullReferenceException.
				foreach (SpedContribuicoes.RegistroA170 regA170 in reg.ItensDocumento)
				{
					linha = string.Empty;
					linha += "|" + regA170.REG;
					linha += "|" + Converter.toStringLimitada(regA170.NUM_ITEM.ToString(),3);
					linha += "|" + Converter.toStringLimitada(regA170.COD_ITEM,60);
					linha += "|" + regA170.DESCR_COMPL;
					linha += "|" + Converter.toStringDecimal(regA170.VL_ITEM, 2);
					linha += "|" + Converter.toStringDecimal(regA170.VL_DESC, 2);

					// When the parent note's IND_OPER is 1, NAT_BC_CRED and IND_ORIG_CRED become
					// two empty fields. For any other value they print as a two-digit and a
					// one-digit code, e.g. 13 and 0. The field count is the same either way, so
					// the later columns stay aligned.
					if (reg.IND_OPER == 1)
					{
						
						linha += "|";
						linha += "|";
						

					}
					else
					{
						linha += "|" + Converter.toStringLimitada(regA170.NAT_BC_CRED.ToString("00"), 2);
						linha += "|" + Converter.toStringLimitada(regA170.IND_ORIG_CRED.ToString("0"), 1);
					}

					// CST codes are padded to two digits, so 1 prints as 01, for both PIS and
					// COFINS.
					linha += "|" + Converter.toStringLimitada(regA170.CST_PIS.ToString("00"), 2);
					linha += "|" + Converter.toStringDecimal(regA170.VL_BC_PIS, 2);
					linha += "|" + Converter.toStringDecimal(regA170.ALIQ_PIS, 2);
					linha += "|" + Converter.toStringDecimal(regA170.VL_PIS, 2);
					linha += "|" + Converter.toStringLimitada(regA170.CST_COFINS.ToString("00"), 2);
					linha += "|" + Converter.toStringDecimal(regA170.VL_BC_COFINS, 2);
					linha += "|" + Converter.toStringDecimal(regA170.ALIQ_COFINS, 2);
					linha += "|" + Converter.toStringDecimal(regA170.VL_COFINS, 2);
					linha += "|" + Converter.toStringLimitada(regA170.COD_CTA,60);
					linha += "|" + Converter.toStringLimitada(regA170.COD_CCUS,60);
					linha += "|";

					arquivo.AppendLine(linha);
					registroA990.QTD_LIN_A++;
					RegA170.REG_BLC = regA170.REG;
					RegA170.QTD_REG_BLC++;

				}
			}

			// Each nested counter is added only if it was used. A file with A100 notes but no
			// items gets an A100 entry and no A170 entry.
			if (RegA100.QTD_REG_BLC > 0)
				registros9900.Add(RegA100);
			if (RegA170.QTD_REG_BLC > 0)
				registros9900.Add(RegA170);

			linha = string.Empty;
			// A990 counts itself. For example, A001, A010, one A100 and two A170 lines make five,
			// so A990 prints 6.
			registroA990.QTD_LIN_A++;
			linha += "|" + registroA990.REG;
			linha += "|" + registroA990.QTD_LIN_A.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroA990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);


            // Bloco C
            RegistroC990 registroC990 = new RegistroC990();
            // registroC001 is replaced here with a new object, so any value set on it before this
            // call does not reach the printed C001 line.
            registroC001 = new RegistroC001();

			linha = string.Empty;
			linha += "|" + registroC001.REG;
			linha += "|" + registroC001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registroC990.QTD_LIN_C++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroC001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

            // Aqui começa C malandro
            Registro9900 registro9900C010 = new Registro9900();
            // There is one counter per C record type, shared across every C010 and every nested
            // note. All of them are added after the C010 loop, in a fixed order, so block 9 lists
            // the C types grouped by type rather than by their position in the file.
            Registro9900 registro9900C100 = new Registro9900();
            Registro9900 registro9900C170 = new Registro9900();
            Registro9900 registro9900C175 = new Registro9900();
            Registro9900 registro9900C180 = new Registro9900();
            Registro9900 registro9900C181 = new Registro9900();
            Registro9900 registro9900C185 = new Registro9900();
            Registro9900 registro9900C190 = new Registro9900();
            Registro9900 registro9900C191 = new Registro9900();
            Registro9900 registro9900C195 = new Registro9900();
            Registro9900 registro9900C490 = new Registro9900();
            Registro9900 registro9900C491 = new Registro9900();
            Registro9900 registro9900C495 = new Registro9900();
            Registro9900 registro9900C500 = new Registro9900();
            Registro9900 registro9900C501 = new Registro9900();
            Registro9900 registro9900C505 = new Registro9900();

			// Each C010 establishment is followed by its nested groups in a fixed sequence: C100
			// notes with their C170 and C175 lines, then C180 with C181 and C185, C190 with C191
			// and C195, C490 with C491 and C495, and C500 with C501 and C505.
			foreach (SpedContribuicoes.RegistroC010 reg in registrosC010)
			{
                linha = string.Empty;
                linha += "|" + reg.REG;
                linha += "|" + Converter.toNumeros(reg.CNPJ);
                linha += "|" + reg.IND_ESCRI.ToString("0");
                linha += "|";

                arquivo.AppendLine(linha);
                registroC990.QTD_LIN_C++;

                registro9900C010.REG_BLC = reg.REG;
                registro9900C010.QTD_REG_BLC++;

				foreach (SpedContribuicoes.RegistroC100 reg100 in reg.NotasNaoConsolidadas)
				{
                    linha = string.Empty;
                    linha += "|" + reg100.REG;
                    // toCodigo receives each formatted code with its target width: 1 for the
                    // indicators, 2 for COD_MOD and COD_SIT, and 44 for CHV_NFE.
                    linha += "|" + Converter.toCodigo(reg100.IND_OPER.ToString("0"),1);
                    linha += "|" + Converter.toCodigo(reg100.IND_EMIT.ToString("0"),1);
                    // When the trimmed COD_MOD is 65, COD_PART is left empty; " 65" still matches
                    // because of the Trim. For any other model, COD_PART prints capped at 60.
                    linha += "|" + (reg100.COD_MOD.Trim() == "65" ? string.Empty : Converter.toStringLimitada(reg100.COD_PART,60));
                    linha += "|" + (Converter.toCodigo(reg100.COD_MOD,2));
                    linha += "|" + Converter.toCodigo(reg100.COD_SIT.ToString("00"), 2);
                    linha += "|" + Converter.toStringLimitada(reg100.SER,3);
                    // NUM_DOC is turned into text and capped at 9 characters; SER on the line
                    // above is capped at 3.
                    linha += "|" + Converter.toStringLimitada(reg100.NUM_DOC.ToString(),9);
                    linha += "|" + Converter.toCodigo(reg100.CHV_NFE,44);
                    linha += "|" + reg100.DT_DOC.ToString("ddMMyyyy");
                    linha += "|" + reg100.DT_E_S.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringDecimal(reg100.VL_DOC, 2);
                    linha += "|" + Converter.toCodigo(reg100.IND_PAGTO.ToString("0"), 1);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_DESC, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_ABAT_NT, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_MERC, 2);
                    linha += "|" + Converter.toCodigo(reg100.IND_FRT.ToString("0"), 1);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_FRT, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_SEG, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_OUT_DA, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_BC_ICMS, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_ICMS, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_BC_ICMS_ST, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_ICMS_ST, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_IPI, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_PIS, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_COFINS, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_PIS_ST, 2);
                    linha += "|" + Converter.toStringDecimal(reg100.VL_COFINS_ST, 2);
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroC990.QTD_LIN_C++;
                    registro9900C100.REG_BLC = reg100.REG;
                    registro9900C100.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroC170 reg170 in reg100.ItensNota)
					{
                        linha = string.Empty;
                        linha += "|" + reg170.REG;
                        linha += "|" + Converter.toStringLimitada(reg170.NUM_ITEM.ToString(), 3);
                        linha += "|" + Converter.toStringLimitada(reg170.COD_ITEM,60);
                        linha += "|" + reg170.DESCR_COMPL;
                        // QTD uses five decimals, unlike the two used for money amounts.
                        linha += "|" + Converter.toStringDecimal(reg170.QTD, 5);
                        linha += "|" + Converter.toStringLimitada(reg170.UNID,6);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_ITEM, 2);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_DESC, 2);
                        linha += "|" + Converter.toStringLimitada(reg170.IND_MOV.ToString("0"), 1);
                        linha += "|" + Converter.toCodigo(reg170.CST_ICMS.ToString(), 3);
                        linha += "|" + Converter.toCodigo(reg170.CFOP.ToString(), 4);
                        linha += "|" + Converter.toStringLimitada(reg170.COD_NAT,10);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_BC_ICMS, 2);
                        // Each ICMS, ST and IPI rate is formatted with two decimals and then
                        // capped at 6 characters. The PIS and COFINS rates below use four decimals
                        // and a cap of 8.
                        linha += "|" + Converter.toStringLimitada(Converter.toStringDecimal(reg170.ALIQ_ICMS, 2), 6);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_ICMS, 2);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_BC_ICMS_ST, 2);
                        linha += "|" + Converter.toStringLimitada(Converter.toStringDecimal(reg170.ALIQ_ST, 2), 6);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_ICMS_ST, 2);
                        linha += "|" + Converter.toCodigo(reg170.IND_APUR.ToString(), 1);
                        linha += "|" + Converter.toCodigo(reg170.CST_IPI.ToString(), 2);
                        linha += "|" + Converter.toCodigo(reg170.COD_ENQ, 3);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_BC_IPI, 2);
                        linha += "|" + Converter.toStringLimitada(Converter.toStringDecimal(reg170.ALIQ_IPI, 2), 6);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_IPI, 2);
                        linha += "|" + Converter.toCodigo(reg170.CST_PIS.ToString(), 2);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_BC_PIS, 2);
                        linha += "|" + Converter.toStringLimitada(Converter.toStringDecimal(reg170.ALIQ_PIS, 4), 8);
                        // The quantity base and the per-unit rate are printed only when above
                        // zero; QUANT_BC_PIS of 0 leaves an empty field between two pipes. The
                        // COFINS pair below follows the same rule.
                        linha += "|" + (reg170.QUANT_BC_PIS <= 0 ? string.Empty : Converter.toStringDecimal(reg170.QUANT_BC_PIS, 3));
                        linha += "|" + (reg170.VL_ALIQ_PIS <= 0 ? string.Empty : Converter.toStringDecimal(reg170.VL_ALIQ_PIS, 4));
                        linha += "|" + Converter.toStringDecimal(reg170.VL_PIS, 2);
                        linha += "|" + Converter.toCodigo(reg170.CST_COFINS.ToString(), 2);
                        linha += "|" + Converter.toStringDecimal(reg170.VL_BC_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(Converter.toStringDecimal(reg170.ALIQ_COFINS, 4), 8);
                        linha += "|" + (reg170.QUANT_BC_COFINS <= 0 ? string.Empty : Converter.toStringDecimal(reg170.QUANT_BC_COFINS, 3));
                        linha += "|" + (reg170.VL_ALIQ_COFINS <= 0 ? string.Empty : Converter.toStringDecimal(reg170.VL_ALIQ_COFINS, 4));
                        linha += "|" + Converter.toStringDecimal(reg170.VL_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(reg170.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C170.REG_BLC = reg170.REG;
                        registro9900C170.QTD_REG_BLC++;
					}

                    // A null RegistroAnaliticoNFCe is replaced on the record itself by an empty
                    // list. The foreach below then runs zero times instead of throwing, and the
                    // record keeps the empty list after this method returns.
                    if (reg100.RegistroAnaliticoNFCe == null)
                        reg100.RegistroAnaliticoNFCe = new ArrayList();

					foreach (SpedContribuicoes.RegistroC175 reg175 in reg100.RegistroAnaliticoNFCe)
					{
                        linha = string.Empty;
                        linha += "|" + reg175.REG;
                        linha += "|" + Converter.toStringLimitada(reg175.CFOP,4);
                        linha += "|" + Converter.toStringDecimal(reg175.VL_OPER, 2);
                        linha += "|" + Converter.toStringDecimal(reg175.VL_DESC, 2);
                        // CST_PIS and CST_COFINS print padded to two digits without toCodigo. CFOP
                        // above is capped at 4.
                        linha += "|" + reg175.CST_PIS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg175.VL_BC_PIS, 2);
                        linha += "|" + Converter.toStringDecimal(reg175.ALIQ_PIS, 2);
                        // In C175 the quantity base and the per-unit rate use two decimals, not
                        // three and four as in C170, and they are blank when zero or below.
                        linha += "|" + (reg175.QUANT_BC_PIS <= 0 ? string.Empty : Converter.toStringDecimal(reg175.QUANT_BC_PIS, 2));
                        linha += "|" + (reg175.ALIQ_PIS_QUANT <= 0 ? string.Empty : Converter.toStringDecimal(reg175.ALIQ_PIS_QUANT, 2));
                        linha += "|" + Converter.toStringDecimal(reg175.VL_PIS, 2);
                        linha += "|" + reg175.CST_COFINS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg175.VL_BC_COFINS, 2);
                        linha += "|" + Converter.toStringDecimal(reg175.ALIQ_COFINS, 2);
                        linha += "|" + (reg175.QUANT_BC_COFINS <= 0 ? string.Empty : Converter.toStringDecimal(reg175.QUANT_BC_COFINS, 2));
                        linha += "|" + (reg175.ALIQ_COFINS_QUANT <= 0 ? string.Empty : Converter.toStringDecimal(reg175.ALIQ_COFINS_QUANT, 2));
                        linha += "|" + Converter.toStringDecimal(reg175.VL_COFINS, 2);
                        // COD_CTA and INFO_COMPL each take exactly one field. When a value is
                        // null, only the pipe is written, which leaves that field empty.
                        if (reg175.COD_CTA != null)
                            linha += "|" + reg175.COD_CTA;
                        else
                            linha += "|";

                        if (reg175.INFO_COMPL != null)
                            linha += "|" + reg175.INFO_COMPL;
                        else
                            linha += "|";

                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C175.REG_BLC = reg175.REG;
                        registro9900C175.QTD_REG_BLC++;
					}
				}

                // NotasNaoConsolidadas, SaidaNotasConsolidado, EntradaNotasConsolidado,
                // SaidaCuponsConsolidado, EntradaContasConsumo and their nested operation lists
                // are iterated without a null check. Each must be a list, even if empty.
                foreach (SpedContribuicoes.RegistroC180 reg180 in reg.SaidaNotasConsolidado)
				{
                    linha = string.Empty;
                    linha += "|" + reg180.REG;
                    linha += "|" + Converter.toStringLimitada(reg180.COD_MOD,2);
                    linha += "|" + reg180.DT_DOC_INI.ToString("ddMMyyyy");
                    linha += "|" + reg180.DT_DOC_FIN.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringLimitada(reg180.COD_ITEM,60);
                    // COD_NCM goes through toCodigo with width 8, while EX_IPI is capped at 3.
                    linha += "|" + Converter.toCodigo(reg180.COD_NCM,8);
                    linha += "|" + Converter.toStringLimitada(reg180.EX_IPI,3);
                    linha += "|" + Converter.toStringDecimal(reg180.VL_TOT_ITEM, 2);
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroC990.QTD_LIN_C++;
                    registro9900C180.REG_BLC = reg180.REG;
                    registro9900C180.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroC181 reg181 in reg180.OperacoesPISPASEP)
					{

                        linha = string.Empty;
                        linha += "|" + reg181.REG;
                        linha += "|" + reg181.CST_PIS.ToString("00");
                        // CFOP is padded to four digits, so 5102 stays 5102 and 102 prints as
                        // 0102.
                        linha += "|" + reg181.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg181.VL_ITEM, 2);
                        linha += "|" + Converter.toStringDecimal(reg181.VL_DESC, 2);
                        linha += "|" + Converter.toStringDecimal(reg181.VL_BC_PIS, 2);
                        // The rate and quantity columns print only when positive. A percentage
                        // line fills ALIQ_PIS with four decimals and leaves the quantity base and
                        // the per-unit rate empty.
                        linha += "|" + (reg181.ALIQ_PIS > 0 ? Converter.toStringDecimal(reg181.ALIQ_PIS, 4) : string.Empty);
                        linha += "|" + (reg181.QUANT_BC_PIS > 0 ? Converter.toStringDecimal(reg181.QUANT_BC_PIS, 3) :string.Empty);
                        linha += "|" + (reg181.ALIQ_PIS_QUANT > 0 ? Converter.toStringDecimal(reg181.ALIQ_PIS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg181.VL_PIS, 2);
                        linha += "|" + Converter.toStringLimitada(reg181.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C181.REG_BLC = reg181.REG;
                        registro9900C181.QTD_REG_BLC++;
					}

                    foreach (SpedContribuicoes.RegistroC185 reg185 in reg180.OperacoesCOFINS)
					{
                        linha = string.Empty;
                        linha += "|" + reg185.REG;
                        linha += "|" + reg185.CST_COFINS.ToString("00");
                        linha += "|" + reg185.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg185.VL_ITEM, 2);
                        linha += "|" + Converter.toStringDecimal(reg185.VL_DESC, 2);
                        linha += "|" + Converter.toStringDecimal(reg185.VL_BC_COFINS, 2);
                        linha += "|" + (reg185.ALIQ_COFINS > 0 ? Converter.toStringDecimal(reg185.ALIQ_COFINS, 4) : string.Empty);
                        linha += "|" + (reg185.QUANT_BC_COFINS > 0 ? Converter.toStringDecimal(reg185.QUANT_BC_COFINS, 3) : string.Empty);
                        linha += "|" + (reg185.ALIQ_COFINS_QUANT > 0 ? Converter.toStringDecimal(reg185.ALIQ_COFINS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg185.VL_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(reg185.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C185.REG_BLC = reg185.REG;
                        registro9900C185.QTD_REG_BLC++;
					}
				}

                foreach (SpedContribuicoes.RegistroC190 reg190 in reg.EntradaNotasConsolidado)
				{
                    linha = string.Empty;
                    linha += "|" + reg190.REG;
                    linha += "|" + Converter.toStringLimitada(reg190.COD_MOD,2);
                    linha += "|" + reg190.DT_REF_INI.ToString("ddMMyyyy");
                    linha += "|" + reg190.DT_REF_FIN.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringLimitada(reg190.COD_ITEM,60);
                    linha += "|" + Converter.toCodigo(reg190.COD_NCM,8);
                    linha += "|" + Converter.toStringLimitada(reg190.EX_IPI,3);
                    linha += "|" + Converter.toStringDecimal(reg190.VL_TOT_ITEM, 2);
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroC990.QTD_LIN_C++;
                    registro9900C190.REG_BLC = reg190.REG;
                    registro9900C190.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroC191 reg191 in reg190.OperacoesPISPASEP)
					{
                        linha = string.Empty;
                        linha += "|" + reg191.REG;
                        // CNPJ_CPF_PART passes through toNumeros before it is printed.
                        linha += "|" + Converter.toNumeros(reg191.CNPJ_CPF_PART);
                        linha += "|" + reg191.CST_PIS.ToString("00");
                        linha += "|" + reg191.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg191.VL_ITEM, 2);
                        linha += "|" + Converter.toStringDecimal(reg191.VL_DESC, 2);
                        // Unlike C181, C191 also blanks VL_BC_PIS when it is zero or below; C195
                        // does the same for VL_BC_COFINS.
                        linha += "|" + (reg191.VL_BC_PIS > 0 ? Converter.toStringDecimal(reg191.VL_BC_PIS, 2) : string.Empty);
                        linha += "|" + (reg191.ALIQ_PIS > 0 ? Converter.toStringDecimal(reg191.ALIQ_PIS, 4) : string.Empty);
                        linha += "|" + (reg191.QUANT_BC_PIS > 0 ? Converter.toStringDecimal(reg191.QUANT_BC_PIS, 3) : string.Empty);
                        linha += "|" + (reg191.ALIQ_PIS_QUANT > 0 ? Converter.toStringDecimal(reg191.ALIQ_PIS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg191.VL_PIS, 2);
                        linha += "|" + Converter.toStringLimitada(reg191.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C191.REG_BLC = reg191.REG;
                        registro9900C191.QTD_REG_BLC++;
					}

                    foreach (SpedContribuicoes.RegistroC195 reg195 in reg190.OperacoesCOFINS)
					{
                        linha = string.Empty;
                        linha += "|" + reg195.REG;
                        linha += "|" + Converter.toNumeros(reg195.CNPJ_CPF_PART);
                        linha += "|" + reg195.CST_COFINS.ToString("00");
                        linha += "|" + reg195.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg195.VL_ITEM, 2);
                        linha += "|" + Converter.toStringDecimal(reg195.VL_DESC, 2);
                        linha += "|" + (reg195.VL_BC_COFINS > 0 ? Converter.toStringDecimal(reg195.VL_BC_COFINS, 2) : string.Empty);
                        linha += "|" + (reg195.ALIQ_COFINS > 0 ? Converter.toStringDecimal(reg195.ALIQ_COFINS, 4) : string.Empty);
                        linha += "|" + (reg195.QUANT_BC_COFINS > 0 ? Converter.toStringDecimal(reg195.QUANT_BC_COFINS, 3) : string.Empty);
                        linha += "|" + (reg195.ALIQ_COFINS_QUANT > 0 ? Converter.toStringDecimal(reg195.ALIQ_COFINS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg195.VL_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(reg195.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C195.REG_BLC = reg195.REG;
                        registro9900C195.QTD_REG_BLC++;
					}
				}

                foreach (SpedContribuicoes.RegistroC490 reg490 in reg.SaidaCuponsConsolidado)
				{
                    linha = string.Empty;
                    linha += "|" + reg490.REG;
                    linha += "|" + reg490.DT_DOC_INI.ToString("ddMMyyyy");
                    linha += "|" + reg490.DT_DOC_FIN.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringLimitada(reg490.COD_MOD,2);
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroC990.QTD_LIN_C++;
                    registro9900C490.REG_BLC = reg490.REG;
                    registro9900C490.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroC491 reg491 in reg490.OperacoesPISPASEP)
					{
                        linha = string.Empty;
                        linha += "|" + reg491.REG;
                        // COD_ITEM is printed as it is, with no trim or length cap.
                        linha += "|" + reg491.COD_ITEM;
                        linha += "|" + reg491.CST_PIS.ToString("00");
                        linha += "|" + reg491.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg491.VL_ITEM, 2);
                        linha += "|" + (reg491.VL_BC_PIS > 0 ? Converter.toStringDecimal(reg491.VL_BC_PIS, 2) : string.Empty);
                        linha += "|" + (reg491.ALIQ_PIS > 0 ? Converter.toStringDecimal(reg491.ALIQ_PIS, 4) : string.Empty);
                        // The quantity base is written in C491 and C495 only with a per-unit
                        // rate; a percentage line leaves it empty, whatever the record holds.
                        linha += "|" + (reg491.ALIQ_PIS_QUANT > 0 ? Converter.toStringDecimal(reg491.QUANT_BC_PIS, 3) : string.Empty);
                        linha += "|" + (reg491.ALIQ_PIS_QUANT > 0 ? Converter.toStringDecimal(reg491.ALIQ_PIS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg491.VL_PIS, 2);
                        linha += "|" + Converter.toStringLimitada(reg491.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C491.REG_BLC = reg491.REG;
                        registro9900C491.QTD_REG_BLC++;
					}

                    foreach (SpedContribuicoes.RegistroC495 reg495 in reg490.OperacoesCOFINS)
					{
                        linha = string.Empty;
                        linha += "|" + reg495.REG;
                        linha += "|" + reg495.COD_ITEM;
                        linha += "|" + reg495.CST_COFINS.ToString("00");
                        linha += "|" + reg495.CFOP.ToString("0000");
                        linha += "|" + Converter.toStringDecimal(reg495.VL_ITEM, 2);
                        linha += "|" + (reg495.VL_BC_COFINS > 0 ? Converter.toStringDecimal(reg495.VL_BC_COFINS, 2) : string.Empty);
                        linha += "|" + (reg495.ALIQ_COFINS > 0 ? Converter.toStringDecimal(reg495.ALIQ_COFINS, 4) : string.Empty);
                        linha += "|" + (reg495.ALIQ_COFINS_QUANT > 0 ? Converter.toStringDecimal(reg495.QUANT_BC_COFINS, 3) : string.Empty);
                        linha += "|" + (reg495.ALIQ_COFINS_QUANT > 0 ? Converter.toStringDecimal(reg495.ALIQ_COFINS_QUANT, 4) : string.Empty);
                        linha += "|" + Converter.toStringDecimal(reg495.VL_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(reg495.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C495.REG_BLC = reg495.REG;
                        registro9900C495.QTD_REG_BLC++;

					}
				}

                // COD_PART, NUM_DOC, COD_INF and CHV_DOCe are printed without a trim or cap. A
                // null string concatenates as empty text, so it leaves an empty field.
                foreach (SpedContribuicoes.RegistroC500 reg500 in reg.EntradaContasConsumo)
				{
                    linha = string.Empty;
                    linha += "|" + reg500.REG;
                    linha += "|" + reg500.COD_PART;
                    linha += "|" + Converter.toCodigo(reg500.COD_MOD,2);
                    linha += "|" + reg500.COD_SIT.ToString("00");
                    linha += "|" + Converter.toStringLimitada(reg500.SER,4);
                    linha += "|" + Converter.toStringLimitada(reg500.SUB,3);
                    linha += "|" + reg500.NUM_DOC.ToString();
                    linha += "|" + reg500.DT_DOC.ToString("ddMMyyyy");
                    linha += "|" + reg500.DT_ENT.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringDecimal(reg500.VL_DOC, 2);
                    linha += "|" + Converter.toStringDecimal(reg500.VL_ICMS, 2);
                    linha += "|" + reg500.COD_INF;
                    linha += "|" + Converter.toStringDecimal(reg500.VL_PIS, 2);
                    linha += "|" + Converter.toStringDecimal(reg500.VL_COFINS, 2);
                    linha += "|" + reg500.CHV_DOCe;
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroC990.QTD_LIN_C++;
                    registro9900C500.REG_BLC = reg500.REG;
                    registro9900C500.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroC501 reg501 in reg500.OperacoesPISPASEP)
					{
                        linha = string.Empty;
                        linha += "|" + reg501.REG;
                        linha += "|" + reg501.CST_PIS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg501.VL_ITEM, 2);
                        // NAT_BC_CRED goes through toCodigo with width 2. ALIQ_PIS uses four
                        // decimals, and both are printed even when zero.
                        linha += "|" + Converter.toCodigo(reg501.NAT_BC_CRED,2);
                        linha += "|" + Converter.toStringDecimal(reg501.VL_BC_PIS, 2);
                        linha += "|" + Converter.toStringDecimal(reg501.ALIQ_PIS, 4);
                        linha += "|" + Converter.toStringDecimal(reg501.VL_PIS, 2);
                        linha += "|" + Converter.toStringLimitada(reg501.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C501.REG_BLC = reg501.REG;
                        registro9900C501.QTD_REG_BLC++;

					}

                    foreach (SpedContribuicoes.RegistroC505 reg505 in reg500.OperacoesCOFINS)
					{
                        linha = string.Empty;
                        linha += "|" + reg505.REG;
                        linha += "|" + reg505.CST_COFINS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg505.VL_ITEM, 2);
                        linha += "|" + Converter.toCodigo(reg505.NAT_BC_CRED,2);
                        linha += "|" + Converter.toStringDecimal(reg505.VL_BC_COFINS, 2);
                        linha += "|" + Converter.toStringDecimal(reg505.ALIQ_COFINS, 4);
                        linha += "|" + Converter.toStringDecimal(reg505.VL_COFINS, 2);
                        linha += "|" + Converter.toStringLimitada(reg505.COD_CTA,60);
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroC990.QTD_LIN_C++;
                        registro9900C505.REG_BLC = reg505.REG;
                        registro9900C505.QTD_REG_BLC++;
					}
				}
			}

            // An entry is added only for types actually written, in this order: C010, C100, C170,
            // C175, C180, C181, C185, C190, C191, C195, C490, C491, C495, C500, C501, C505.
            if (registro9900C010.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C010);
            if (registro9900C100.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C100);
            if (registro9900C170.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C170);
            if (registro9900C175.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C175);
            if (registro9900C180.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C180);
            if (registro9900C181.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C181);
            if (registro9900C185.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C185);
            if (registro9900C190.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C190);
            if (registro9900C191.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C191);
            if (registro9900C195.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C195);
            if (registro9900C490.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C490);
            if (registro9900C491.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C491);
            if (registro9900C495.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C495);
            if (registro9900C500.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C500);
            if (registro9900C501.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C501);
            if (registro9900C505.QTD_REG_BLC > 0)
                registros9900.Add(registro9900C505);
            
            linha = string.Empty;
            // C990 counts itself like the other closers. For example, C001, one C010 and one C100
            // with one C170 make four, so C990 prints 5.
            registroC990.QTD_LIN_C++;
            linha += "|" + registroC990.REG;
            linha += "|" + registroC990.QTD_LIN_C.ToString();
            linha += "|";
            arquivo.AppendLine(linha);
            registro9900 = new Registro9900();
            registro9900.REG_BLC = registroC990.REG;
            registro9900.QTD_REG_BLC++;
            registros9900.Add(registro9900);

            //Registro D
            SpedContribuicoes.RegistroD001 registroD001 = new SpedContribuicoes.RegistroD001();
            SpedContribuicoes.RegistroD990 registroD990 = new SpedContribuicoes.RegistroD990();

            // A null registrosD010 is replaced on the field itself by an empty list, so the Count
            // checks below can run.
            if (registrosD010 == null)
                registrosD010 = new ArrayList();

            // IND_MOV is 0 when at least one D010 exists and 1 otherwise.
            registroD001.IND_MOV = registrosD010.Count > 0 ? 0 : 1;

            linha = string.Empty;
            // The D counter is raised before the line is appended, not after. The final total
            // comes out the same.
            registroD990.QTD_LIN_D++;
            linha += "|" + registroD001.REG;
            linha += "|" + registroD001.IND_MOV.ToString();
            linha += "|";

            arquivo.AppendLine(linha);
            registro9900 = new Registro9900();
            registro9900.REG_BLC = registroD001.REG;
            registro9900.QTD_REG_BLC++;
            registros9900.Add(registro9900);

            // Only the first D010 in the list is written; later entries in registrosD010 are not
            // read here.
            if (registrosD010.Count > 0)
            {
                Registro9900 registro9900D100 = new Registro9900();
                Registro9900 registro9900D101 = new Registro9900();
                Registro9900 registro9900D105 = new Registro9900();

                SpedContribuicoes.RegistroD010 registroD010 = (SpedContribuicoes.RegistroD010)registrosD010[0];

                linha = string.Empty;
                registroD990.QTD_LIN_D++;
                linha += "|" + registroD010.REG;
                linha += "|" + Converter.toNumeros(registroD010.CNPJ);
                linha += "|";

                arquivo.AppendLine(linha);
                registro9900 = new Registro9900();
                registro9900.REG_BLC = registroD010.REG;
                registro9900.QTD_REG_BLC++;
                registros9900.Add(registro9900);

                // A null ServicoTransporte becomes an empty list on the record. The
                // OperacoesPISPASEP and OperacoesCOFINS lists of each D100 have no such check and
                // must be non-null.
                if (registroD010.ServicoTransporte == null)
                    registroD010.ServicoTransporte = new ArrayList();

                foreach (SpedContribuicoes.RegistroD100 reg in registroD010.ServicoTransporte)
                {
                    linha = string.Empty;
                    linha += "|" + reg.REG;
                    // IND_OPER, IND_EMIT, TP_CTE and IND_FRT print with plain ToString and no
                    // padding. SER and SUB are trimmed, so they must be non-null.
                    linha += "|" + reg.IND_OPER.ToString();
                    linha += "|" + reg.IND_EMIT.ToString();
                    linha += "|" + reg.COD_PART;
                    linha += "|" + reg.COD_MOD;
                    linha += "|" + reg.COD_SIT.ToString("00");
                    linha += "|" + reg.SER.Trim();
                    linha += "|" + reg.SUB.Trim();
                    linha += "|" + reg.NUM_DOC.ToString();
                    linha += "|" + reg.CHV_CTE;
                    linha += "|" + reg.DT_DOC.ToString("ddMMyyyy");
                    linha += "|" + reg.DT_A_P.ToString("ddMMyyyy");
                    linha += "|" + reg.TP_CTE.ToString();
                    linha += "|" + reg.CHV_CTE_REF;
                    linha += "|" + Converter.toStringDecimal(reg.VL_DOC, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_DESC, 2);
                    linha += "|" + reg.IND_FRT.ToString();
                    linha += "|" + Converter.toStringDecimal(reg.VL_SERV, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_BC_ICMS, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_ICMS, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_NT, 2);
                    linha += "|" + reg.COD_INF;
                    linha += "|" + reg.COD_CTA;
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroD990.QTD_LIN_D++;
                    registro9900D100.REG_BLC = reg.REG;
                    registro9900D100.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroD101 reg101 in reg.OperacoesPISPASEP)
                    {
                        linha = string.Empty;
                        linha += "|" + reg101.REG;
                        linha += "|" + reg101.IND_NAT_FRT.ToString();
                        linha += "|" + Converter.toStringDecimal(reg101.VL_ITEM, 2);
                        linha += "|" + reg101.CST_PIS.ToString("00");
                        // NAT_BC_CRED is capped at 2 characters through toStringLimitada here. In
                        // C501 and C505 it goes through toCodigo instead.
                        linha += "|" + Converter.toStringLimitada(reg101.NAT_BC_CRED, 2);
                        linha += "|" + Converter.toStringDecimal(reg101.VL_BC_PIS, 2);
                        linha += "|" + Converter.toStringDecimal(reg101.ALIQ_PIS, 4);
                        linha += "|" + Converter.toStringDecimal(reg101.VL_PIS, 2);
                        linha += "|" + reg101.COD_CTA;
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroD990.QTD_LIN_D++;
                        registro9900D101.REG_BLC = reg101.REG;
                        registro9900D101.QTD_REG_BLC++;
                    }

                    foreach (SpedContribuicoes.RegistroD105 reg105 in reg.OperacoesCOFINS)
                    {
                        linha = string.Empty;
                        linha += "|" + reg105.REG;
                        linha += "|" + reg105.IND_NAT_FRT.ToString();
                        linha += "|" + Converter.toStringDecimal(reg105.VL_ITEM, 2);
                        linha += "|" + reg105.CST_COFINS.ToString("00");
                        linha += "|" + Converter.toStringLimitada(reg105.NAT_BC_CRED, 2);
                        linha += "|" + Converter.toStringDecimal(reg105.VL_BC_COFINS, 2);
                        linha += "|" + Converter.toStringDecimal(reg105.ALIQ_COFINS, 4);
                        linha += "|" + Converter.toStringDecimal(reg105.VL_COFINS, 2);
                        linha += "|" + reg105.COD_CTA;
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroD990.QTD_LIN_D++;
                        registro9900D105.REG_BLC = reg105.REG;
                        registro9900D105.QTD_REG_BLC++;
                    }
                }

                // The D100, D101 and D105 entries are added before any D500 line is written, so in
                // block 9 they precede the D500 group.
                if (registro9900D100.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D100);
                if (registro9900D101.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D101);
                if (registro9900D105.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D105);

                // ServicoTelecomunicacao gets the same null-to-empty replacement on the record.
                if (registroD010.ServicoTelecomunicacao == null)
                    registroD010.ServicoTelecomunicacao = new ArrayList();

                Registro9900 registro9900D500 = new Registro9900();
                Registro9900 registro9900D501 = new Registro9900();
                Registro9900 registro9900D505 = new Registro9900();
                foreach (SpedContribuicoes.RegistroD500 reg in registroD010.ServicoTelecomunicacao)
                {
                    linha = string.Empty;
                    linha += "|" + reg.REG;
                    linha += "|" + reg.IND_OPER.ToString();
                    linha += "|" + reg.IND_EMIT.ToString();
                    linha += "|" + reg.COD_PART;
                    linha += "|" + reg.COD_MOD;
                    linha += "|" + reg.COD_SIT.ToString("00");
                    linha += "|" + reg.SER.Trim();
                    linha += "|" + reg.SUB.Trim();
                    linha += "|" + reg.NUM_DOC.ToString();
                    linha += "|" + reg.DT_DOC.ToString("ddMMyyyy");
                    linha += "|" + reg.DT_A_P.ToString("ddMMyyyy");
                    linha += "|" + Converter.toStringDecimal(reg.VL_DOC, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_DESC, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_SERV, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_SERV_NT, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_TERC, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_DA, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_BC_ICMS, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_ICMS, 2);
                    linha += "|" + reg.COD_INF;
                    linha += "|" + Converter.toStringDecimal(reg.VL_PIS, 2);
                    linha += "|" + Converter.toStringDecimal(reg.VL_COFINS, 2);
                    linha += "|";

                    arquivo.AppendLine(linha);
                    registroD990.QTD_LIN_D++;
                    registro9900D500.REG_BLC = reg.REG;
                    registro9900D500.QTD_REG_BLC++;

                    foreach (SpedContribuicoes.RegistroD501 reg501 in reg.OperacoesPISPASEP)
                    {
                        linha = string.Empty;
                        linha += "|" + reg501.REG;
                        linha += "|" + reg501.CST_PIS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg501.VL_ITEM, 2);
                        linha += "|" + Converter.toStringLimitada(reg501.NAT_BC_CRED,2);
                        linha += "|" + Converter.toStringDecimal(reg501.VL_BC_PIS, 2);
                        linha += "|" + Converter.toStringDecimal(reg501.ALIQ_PIS, 4);
                        linha += "|" + Converter.toStringDecimal(reg501.VL_PIS, 2);
                        linha += "|" + reg501.COD_CTA;
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroD990.QTD_LIN_D++;
                        registro9900D501.REG_BLC = reg501.REG;
                        registro9900D501.QTD_REG_BLC++;
                    }

                    foreach (SpedContribuicoes.RegistroD505 reg505 in reg.OperacoesCOFINS)
                    {
                        linha = string.Empty;
                        linha += "|" + reg505.REG;
                        linha += "|" + reg505.CST_COFINS.ToString("00");
                        linha += "|" + Converter.toStringDecimal(reg505.VL_ITEM, 2);
                        linha += "|" + Converter.toStringLimitada(reg505.NAT_BC_CRED,2);
                        linha += "|" + Converter.toStringDecimal(reg505.VL_BC_COFINS, 2);
                        linha += "|" + Converter.toStringDecimal(reg505.ALIQ_COFINS, 4);
                        linha += "|" + Converter.toStringDecimal(reg505.VL_COFINS, 2);
                        linha += "|" + reg505.COD_CTA;
                        linha += "|";

                        arquivo.AppendLine(linha);
                        registroD990.QTD_LIN_D++;
                        registro9900D505.REG_BLC = reg505.REG;
                        registro9900D505.QTD_REG_BLC++;
                    }
                }

                if (registro9900D500.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D500);
                if (registro9900D501.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D501);
                if (registro9900D505.QTD_REG_BLC > 0)
                    registros9900.Add(registro9900D505);
            }

            linha = string.Empty;
            // D990 counts itself. With no D010, the block is only D001 and D990, so D990 prints 2.
            registroD990.QTD_LIN_D++;
            linha += "|" + registroD990.REG;
            linha += "|" + registroD990.QTD_LIN_D.ToString();
            linha += "|";
            arquivo.AppendLine(linha);
            registro9900 = new Registro9900();
            registro9900.REG_BLC = registroD990.REG;
            registro9900.QTD_REG_BLC++;
            registros9900.Add(registro9900);

			//Registro F
			SpedContribuicoes.RegistroF001 registroF001 = new SpedContribuicoes.RegistroF001();
			SpedContribuicoes.RegistroF010 registroF010 = new SpedContribuicoes.RegistroF010();
			// F010 takes the CNPJ of the first 0140 record. This line runs even when there is no
			// F600, so an empty registros0140 makes the indexer throw ArgumentOutOfRangeException.
			registroF010.CNPJ = ((SpedContribuicoes.Registro0140)registros0140[0]).CNPJ; //Pegar o CNPJ da empresa (0140)
			SpedContribuicoes.RegistroF990 registroF990 = new SpedContribuicoes.RegistroF990();
			// One counter covers all the F600 lines written. Those lines are grouped output, so
			// the count is the number of groups, not the number of input records.
			Registro9900 reg9900doF600 = new Registro9900();


			linha = string.Empty;
			linha += "|" + registroF001.REG;
			// F001's movement flag comes from registrosF600: 0 when any exist and 1 otherwise.
			// This matches whether F010 and F600 lines follow.
			linha += "|" + (registrosF600.Count > 0 ? "0" : "1"); //indicador de movimento condicionado ao registro do F600
			linha += "|";

			arquivo.AppendLine(linha);
			registroF990.QTD_LIN_F++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroF001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			// F010 and the F600 lines are written only when registrosF600 has entries. Otherwise
			// block F is just F001 and F990.
			if (registrosF600.Count > 0) //a partir do F010 serao condicionados à existencia do F600.
			{
				linha = string.Empty;
				linha += "|" + registroF010.REG;
				// The CNPJ goes through toCodigo with width 14.
				linha += "|" + Converter.toCodigo(registroF010.CNPJ, 14);
				linha += "|";

				arquivo.AppendLine(linha);
				registroF990.QTD_LIN_F++;
				registro9900 = new Registro9900();
				registro9900.REG_BLC = registroF010.REG;
				registro9900.QTD_REG_BLC++;
				registros9900.Add(registro9900);

				// F600 input records are grouped by an anonymous key of REG, CNPJ, IND_NAT_RET,
				// IND_DEC, DT_RET, COD_REC and IND_NAT_REC. Anonymous types compare by value, so
				// records that are equal in all seven fields become one group. Groups come out in
				// the order in which each key first appears.
				var q = from c in registrosF600 group c by new { c.REG, c.CNPJ, c.IND_NAT_RET, c.IND_DEC, c.DT_RET, c.COD_REC, c.IND_NAT_REC};
				// The lambda writes to the outer linha and to registroF990, so the line counter
				// keeps accumulating across groups exactly as a normal loop would.
				q.ToList().ForEach(registroF600 =>
				{
					List<SpedContribuicoes.RegistroF600> lstF600 = registroF600.ToList();
					// Amounts are summed per group. Two records sharing a key, with VL_RET 10.00
					// and 5.50, produce one F600 line with VL_RET 15.50; the base, PIS and COFINS
					// values are summed the same way.
					decimal VL_BC_RET_F600 = lstF600.Sum(x => x.VL_BC_RET);
					decimal VL_RET_F600 = lstF600.Sum(x => x.VL_RET);
					decimal VL_RET_PIS_F600 = lstF600.Sum(x => x.VL_RET_PIS);
					decimal VL_RET_COFINS_F600 = lstF600.Sum(x => x.VL_RET_COFINS);

					linha = string.Empty;
					// Key fields print as they are held in the group key. Only DT_RET is formatted
					// and CNPJ passed through toCodigo.
					linha += "|" + registroF600.Key.REG;
					linha += "|" + registroF600.Key.IND_NAT_RET;
					linha += "|" + registroF600.Key.DT_RET.ToString("ddMMyyyy");
					linha += "|" + Converter.toStringDecimal(VL_BC_RET_F600, 2);
					linha += "|" + Converter.toStringDecimal(VL_RET_F600, 2);
					linha += "|" + registroF600.Key.COD_REC;
					linha += "|" + registroF600.Key.IND_NAT_REC;
					linha += "|" + Converter.toCodigo(registroF600.Key.CNPJ, 14);
					linha += "|" + Converter.toStringDecimal(VL_RET_PIS_F600, 2);
					linha += "|" + Converter.toStringDecimal(VL_RET_COFINS_F600, 2);
					linha += "|" + registroF600.Key.IND_DEC;
					linha += "|";

					arquivo.AppendLine(linha);
					registroF990.QTD_LIN_F++;
					reg9900doF600.REG_BLC = registroF600.Key.REG;
					reg9900doF600.QTD_REG_BLC++;

				});
				// The F600 entry is added only when at least one group was written.
				if (reg9900doF600.QTD_REG_BLC > 0)
					registros9900.Add(reg9900doF600);
			}
			
			// F990 counts itself. F001, F010 and two F600 groups make four lines, so F990 prints
			// 5; with no F600 it prints 2.
			registroF990.QTD_LIN_F++;
			linha = string.Empty;
			linha += "|" + registroF990.REG;
			linha += "|" + registroF990.QTD_LIN_F.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroF990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//Registro M
			SpedContribuicoes.RegistroM001 registroM001 = new SpedContribuicoes.RegistroM001();

			// M200 and M600 are new objects, so every printed value is whatever their constructors
			// set; nothing in this method fills them.
			SpedContribuicoes.RegistroM200 registroM200 = new SpedContribuicoes.RegistroM200();
			SpedContribuicoes.RegistroM600 registroM600 = new SpedContribuicoes.RegistroM600();

			SpedContribuicoes.RegistroM990 registroM990 = new SpedContribuicoes.RegistroM990();

			linha = string.Empty;
			linha += "|" + registroM001.REG;
			linha += "|" + registroM001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registroM990.QTD_LIN_M++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroM001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registroM200.REG;
			// Twelve amounts, each with two decimals, are printed in the order listed.
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CONT_NC_PER,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CRED_DESC,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CRED_DESC_ANT,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CONT_NC_DEV,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_RET_NC,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_OUT_DED_NC,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_CONT_NC_REC,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CONT_CUM_PER,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_RET_CUM,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_OUT_DED_CUM,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_CONT_CUM_REC,2);
			linha += "|" + Converter.toStringDecimal(registroM200.VL_TOT_CONT_REC,2);
			linha += "|";

			arquivo.AppendLine(linha);
			registroM990.QTD_LIN_M++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroM200.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registroM600.REG;
			// M600 prints the same twelve field names, in the same order, as M200.
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CONT_NC_PER,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CRED_DESC,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CRED_DESC_ANT,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CONT_NC_DEV,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_RET_NC,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_OUT_DED_NC,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_CONT_NC_REC,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CONT_CUM_PER,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_RET_CUM,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_OUT_DED_CUM,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_CONT_CUM_REC,2);
			linha += "|" + Converter.toStringDecimal(registroM600.VL_TOT_CONT_REC,2);
			linha += "|";

			arquivo.AppendLine(linha);
			registroM990.QTD_LIN_M++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroM600.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			// M990 counts itself. M001, M200 and M600 make three lines, so M990 prints 4.
			registroM990.QTD_LIN_M++;
			linha += "|" + registroM990.REG;
			linha += "|" + registroM990.QTD_LIN_M.ToString();
			linha += "|";
			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroM990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//Registro P
			SpedContribuicoes.RegistroP001 registroP001 = new SpedContribuicoes.RegistroP001();
			// Block P is written as an opener and a closer only, from new objects, and each of
			// them is listed once among the 9900 entries.
			SpedContribuicoes.RegistroP990 registroP990 = new SpedContribuicoes.RegistroP990();

			linha = string.Empty;
			linha += "|" + registroP001.REG;
			linha += "|" + registroP001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroP001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registroP990.REG;
			linha += "|" + registroP990.QTD_LIN_P.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registroP990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//Registro 1
			SpedContribuicoes.Registro1001 registro1001 = new SpedContribuicoes.Registro1001();
			// Block 1 follows the same opener-and-closer pattern as block P.
			SpedContribuicoes.Registro1990 registro1990 = new SpedContribuicoes.Registro1990();

			linha = string.Empty;
			linha += "|" + registro1001.REG;
			linha += "|" + registro1001.IND_MOV.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro1001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			linha = string.Empty;
			linha += "|" + registro1990.REG;
			linha += "|" + registro1990.QTD_LIN_1.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro1990.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			//Registro 9
			SpedContribuicoes.Registro9001 registro9001 = new SpedContribuicoes.Registro9001();
			// These objects hold the block 9 counters. registro9999.QTD_LIN builds the whole-file
			// line total from the 9900 entries.
			SpedContribuicoes.Registro9990 registro9990 = new SpedContribuicoes.Registro9990();
			SpedContribuicoes.Registro9999 registro9999 = new SpedContribuicoes.Registro9999();

			linha = string.Empty;
			linha += "|" + registro9001.REG;
			// IND_MOV is formatted with "0", so it has no padding.
			linha += "|" + registro9001.IND_MOV.ToString("0");
			linha += "|";

			arquivo.AppendLine(linha);
			registro9900 = new Registro9900();
			registro9900.REG_BLC = registro9001.REG;
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			// The three increments made before the loop count 9001, the 9900 line for 9900 itself
			// and 9999. The loop adds one per listed 9900 line, and 9990 adds itself last.
			registro9990.QTD_LIN_9++;
			registro9900 = new Registro9900();
			// The 9990 and 9999 entries use literal codes. They are added before the loop because
			// their lines come after the 9900 lines, yet they must appear in the list and in the
			// total.
			registro9900.REG_BLC = "9990";
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			registro9990.QTD_LIN_9++;
			registro9900 = new Registro9900();
			registro9900.REG_BLC = "9999";
			registro9900.QTD_REG_BLC++;
			registros9900.Add(registro9900);

			registro9990.QTD_LIN_9++;
			registro9900 = new Registro9900();
			// Each entry prints one 9900 line. The grand total adds the entry's own count plus one
			// for the 9900 line itself, so an entry for C170 with 12 lines adds 13.
			foreach (Registro9900 reg in registros9900)
			{
				linha = string.Empty;
				linha += "|" + reg.REG;
				linha += "|" + reg.REG_BLC;
				linha += "|" + reg.QTD_REG_BLC.ToString();
				linha += "|";

				arquivo.AppendLine(linha);
				// The self-counter takes REG from the entries, so its own line names the 9900
				// record. It rises once per line printed.
				registro9900.REG_BLC = reg.REG;
				registro9900.QTD_REG_BLC++;
				registro9990.QTD_LIN_9++;
				registro9999.QTD_LIN += reg.QTD_REG_BLC + 1;
			}

			linha = string.Empty;
			// One more is added for the line now being written; with 40 entries already printed,
			// this line shows 41.
			registro9900.QTD_REG_BLC++;
			linha += "|" + registro9900.REG;
			linha += "|" + registro9900.REG_BLC;
			linha += "|" + registro9900.QTD_REG_BLC.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			linha = string.Empty;
			// 9990 counts itself. With 40 listed entries, the earlier three, the loop's 40 and
			// this one give 44 block 9 lines.
			registro9990.QTD_LIN_9++;
			linha += "|" + registro9990.REG;
			linha += "|" + registro9990.QTD_LIN_9.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			linha = string.Empty;
			// The +1 covers the 9900 line for 9900 itself, which is not in the list; 9999 is
			// already counted through its entry. With entries summing to 100 across 40 entries,
			// the loop gives 140 and 9999 prints 141.
			registro9999.QTD_LIN++;
			linha += "|" + registro9999.REG;
			linha += "|" + registro9999.QTD_LIN.ToString();
			linha += "|";

			arquivo.AppendLine(linha);
			// false overwrites any existing file. Latin-1 encoding keeps accented letters as they
			// are.
			StreamWriter arquivoGerado = new StreamWriter(arquivoSaida, false, Encoding.GetEncoding("ISO-8859-1"));
			// The whole buffer is written in one call, after every line exists. Close then flushes
			// the data and releases the file.
			arquivoGerado.Write(arquivo);
			arquivoGerado.Close();
		}
	}
}
