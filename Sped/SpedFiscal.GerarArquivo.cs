/*
 * Builds a complete pipe-delimited fiscal text file in memory, block by block (0, B, C, D, E, G,
 * H, K, 1 and 9), then writes it to disk as Latin-1. Each record line is built as a string that
 * begins and ends with "|" and is appended to the shared buffer arquivo. Each line is also counted
 * twice: once in the counter of its block's closing xx990 record, and once in a Registro9900 tally
 * that is kept in the local list regs. Block 9 turns regs into one 9900 line per tally and derives
 * the block 9 and whole-file line totals from those tallies. Input comes from instance fields and
 * lists filled before the call, and from the three GeraRegistro calls at the top.
 */
using System;
using System.Collections;
using System.IO;

namespace Sped
{
	public partial class SpedFiscal
	{
		/// <summary>
		/// The output file at arquivoSaida is overwritten, because the StreamWriter's append
		/// argument is false. Every line of every block stays in arquivo until the very end. The
		/// writer is only created after the last line is built, so an exception partway through
		/// writes nothing to arquivoSaida in this call. Such an exception can come from a null
		/// child collection, a null string that is trimmed, or a COD_VER that Convert.ToInt32
		/// cannot parse.
		/// </summary>
		public void GerarSpedFiscal(string arquivoSaida)
		{
			// regs holds Registro9900 tallies in the order their 9900 lines will appear in block
			// 9, and nothing reads it before block 9. It is a non-generic ArrayList, and the final
			// foreach casts every element to Registro9900, so nothing of another type may be added
			// to it.
			ArrayList regs = new ArrayList();
			// These three calls come before any field of registro0000, registro0005 or
			// registro0100 is read below. Moving them later would make the lines below format
			// whatever those fields held before the call.
			this.GeraRegistro0000();
			this.GeraRegistro0005();
			this.GeraRegistro0100();
			// registro0990 counts every line of block 0, including its own closing line. Block 0
			// increments it right after each AppendLine, so the count tracks exactly what was
			// written.
			Sped.SpedFiscal.Registro0990 registro0990 = new SpedFiscal.Registro0990();
			string statement = string.Empty;
    		// Every record follows this layout: REG first, each value preceded by "|", and a final
    		// "|" closing the line. A record with REG and two values a and b becomes "|REG|a|b|",
    		// and an empty value leaves "||". Enum fields such as COD_FIN are cast to int and
    		// written with no padding.
    		statement += ("|" + this.registro0000.REG);
            statement += ("|" + this.registro0000.COD_VER);
            statement += ("|" + ((int)this.registro0000.COD_FIN).ToString());
            // The ddMMyyyy format gives eight digits with no separators: two for the day, two for
            // the month and four for the year. Every date in the file uses this format.
            statement += ("|" + this.registro0000.DT_INI.ToString("ddMMyyyy"));
            statement += ("|" + this.registro0000.DT_FIN.ToString("ddMMyyyy"));
            statement += ("|" + this.registro0000.NOME.Trim());
            // CNPJ, CPF, IE, IM and SUFRAMA all pass through toNumeros before they are written.
            // CNPJ and CPF each have their own field, so both fields always appear on the line,
            // whichever one is filled.
            statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0000.CNPJ));
            statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0000.CPF));
            statement += ("|" + this.registro0000.UF);
            statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0000.IE));
            statement += ("|" + ((int)this.registro0000.COD_MUN).ToString());
            statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0000.IM));
            statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0000.SUFRAMA));
            statement += ("|" + this.registro0000.IND_PERFIL);
            statement += ("|" + ((int)this.registro0000.IND_ATIV).ToString());
            statement += "|";
			// This is the pattern for single-line records. Append the line, bump the block
			// counter, then create a fresh Registro9900 whose REG_BLC is this record's REG and
			// whose QTD_REG_BLC is incremented once, and add it to regs. Where the tally sits in
			// regs decides where its 9900 line falls in block 9.
			this.arquivo.AppendLine(statement);
			registro0990.QTD_LIN_0++;
			// A single-line record gets its own new tally rather than sharing one, so its 9900
			// line reports one occurrence above the starting value of a new Registro9900.
			Sped.SpedFiscal.Registro9900 registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = this.registro0000.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			statement = string.Empty;
			statement += ("|" + this.registro0001.REG);
			statement += ("|" + ((int)this.registro0001.IND_MOV).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro0990.QTD_LIN_0++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = this.registro0001.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			statement = string.Empty;
			statement += ("|" + this.registro0005.REG);
			statement += ("|" + this.registro0005.FANTASIA);
			statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0005.CEP));
			statement += ("|" + this.registro0005.END);
			statement += ("|" + this.registro0005.NUM);
			statement += ("|" + this.registro0005.COMPL);
			statement += ("|" + this.registro0005.BAIRRO);
			statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0005.FONE));
			statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0005.FAX));
			statement += ("|" + this.registro0005.EMAIL);
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro0990.QTD_LIN_0++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = this.registro0005.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Record 0100 is left out entirely when the profile is "C". That means no line, no
			// 0990 increment and no 9900 entry, so the three stay in step with one another.
			if (this.dadosArquivo.Perfil != "C")
			{
				statement = string.Empty;
				statement += ("|" + this.registro0100.REG);
				statement += ("|" + this.registro0100.NOME);
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.CPF));
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.CRC));
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.CNPJ));
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.CEP));
				statement += ("|" + this.registro0100.END.Trim());
				statement += ("|" + this.registro0100.NUM.Trim());
				statement += ("|" + this.registro0100.COMPL.Trim());
				statement += ("|" + this.registro0100.BAIRRO.Trim());
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.FONE));
				statement += ("|" + Auxiliar.Converter.toNumeros(this.registro0100.FAX));
				statement += ("|" + this.registro0100.EMAIL.Trim());
				statement += ("|" + this.registro0100.COD_MUN);
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro = new SpedFiscal.Registro9900();
				registro.REG_BLC = this.registro0100.REG;
				registro.QTD_REG_BLC++;
				regs.Add(registro);
			}
			//participantes
			Sped.SpedFiscal.Registro9900 registro2 = new SpedFiscal.Registro9900();
			// Repeating records share one tally per type. Each row overwrites REG_BLC with the
			// same REG value and adds one to QTD_REG_BLC. For example, three participants leave a
			// count of three and produce one 9900 line for the type, not three. registros0150 must
			// be a non-null collection.
			foreach (Sped.SpedFiscal.Registro0150 current in this.registros0150)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.COD_PART);
				// NOME is trimmed and capped with a limit of 100. END, COMPL and BAIRRO are capped
				// with 60 each, and NUM is only trimmed. Calling Trim on a null string throws, so
				// every one of these fields must be non-null for each participant.
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.NOME.Trim(), 100));
				statement += ("|" + ((int)current.COD_PAIS).ToString());
				statement += ("|" + Auxiliar.Converter.toNumeros(current.CNPJ));
				statement += ("|" + Auxiliar.Converter.toNumeros(current.CPF));
				statement += ("|" + Auxiliar.Converter.toNumeros(current.IE));
				statement += ("|" + current.COD_MUN);
				statement += ("|" + Auxiliar.Converter.toNumeros(current.SUFRAMA));
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.END.Trim(), 60));
				statement += ("|" + current.NUM.Trim());
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.COMPL.Trim(), 60));
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.BAIRRO.Trim(), 60));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro2.REG_BLC = current.REG;
				registro2.QTD_REG_BLC++;
			}
			// The tally is added only when at least one row was written, so a type with no rows
			// produces no 9900 line. The add comes after the loop, so the tally lands after every
			// entry added earlier and before every later type.
			if (registro2.QTD_REG_BLC > 0)
			{
				regs.Add(registro2);
			}
			//unidades
			Sped.SpedFiscal.Registro9900 registro3 = new SpedFiscal.Registro9900();
			// Units follow the same single-tally pattern. Both UNID and DESCR are trimmed, so
			// neither may be null.
			foreach(Registro0190 current in this.registros0190)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.UNID.Trim());
				statement += ("|" + current.DESCR.Trim());
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro3.REG_BLC = current.REG;
				registro3.QTD_REG_BLC++;
			}
			if (registro3.QTD_REG_BLC > 0)
			{
				regs.Add(registro3);
			}
			//item
			Sped.SpedFiscal.Registro9900 registro4 = new SpedFiscal.Registro9900();
			// Item lines read registro0000.COD_VER once per row to decide whether the CEST field
			// exists. Every string field that is trimmed here must be non-null.
			foreach (Sped.SpedFiscal.Registro0200 current in this.registros0200)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.COD_ITEM.Trim());
				statement += ("|" + current.DESCR_ITEM.Trim());
				statement += ("|" + current.COD_BARRA.Trim());
				statement += ("|" + current.COD_ANT_ITEM);
				statement += ("|" + current.UNID_INV.Trim());
				// TIPO_ITEM is padded to two digits, so 7 becomes "07". COD_NCM is cast to int and
				// padded to eight digits, so 1234567 becomes "01234567".
				statement += ("|" + ((int)current.TIPO_ITEM).ToString("00"));
				statement += ("|" + ((int)current.COD_NCM).ToString("00000000"));
				statement += ("|" + current.EX_IPI);
				// This lone separator produces a field that is always empty, sitting between
				// EX_IPI and COD_LST. Removing it would shift COD_LST, ALIQ_ICMS and CEST one
				// column to the left.
				statement += "|";
				// When COD_LST is zero or negative the field is left empty. A positive value is
				// cast to int and padded to four digits, so 107 becomes "0107".
				statement += ("|" + ((current.COD_LST <= 0) ? string.Empty : ((int)current.COD_LST).ToString("0000")));
				// The N2 format follows the current thread culture, so its decimal and group
				// separators depend on machine settings. Under en-US, 1234.5 becomes "1,234.50".
				statement += ("|" + current.ALIQ_ICMS.ToString("N2"));
				// The CEST field exists only when COD_VER converts to 11 or more. A COD_VER of
				// "010" converts to 10 and omits the field, while "011" converts to 11 and adds
				// it. The if has no braces, so only the next statement depends on it, and the
				// closing "|" is always appended.
				if(Convert.ToInt32(this.registro0000.COD_VER) >= 11)
				statement += ("|" + Auxiliar.Converter.toCodigo(current.CEST, 7));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro4.REG_BLC = current.REG;
				registro4.QTD_REG_BLC++;
			}
			if (registro4.QTD_REG_BLC > 0)
			{
				regs.Add(registro4);
			}
			//natureza operação
			Sped.SpedFiscal.Registro9900 registro5 = new SpedFiscal.Registro9900();
			// Nature-of-operation lines use the same single-tally pattern. COD_NAT and DESCR_NAT
			// are trimmed, so they must be non-null.
			foreach (Sped.SpedFiscal.Registro0400 current in this.registros0400)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.COD_NAT.Trim());
				statement += ("|" + current.DESCR_NAT.Trim());
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro5.REG_BLC = current.REG;
				registro5.QTD_REG_BLC++;
			}
			if (registro5.QTD_REG_BLC > 0)
			{
				regs.Add(registro5);
			}
			//plano de contas
			Sped.SpedFiscal.Registro9900 registro6 = new SpedFiscal.Registro9900();
			// Account-plan lines write NOME_CTA and COD_CTA as they are. A null string
			// concatenates as an empty field instead of throwing.
			foreach (Registro0500 current in this.registros0500)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.DT_ALT.ToString("ddMMyyyy"));
				// COD_NAT_CC is padded to two digits and NIVEL to five, so a NIVEL of 3 is written
				// as "00003".
				statement += ("|" + ((int)current.COD_NAT_CC).ToString("D2"));
				statement += ("|" + current.IND_CTA);
				statement += ("|" + ((int)current.NIVEL).ToString("D5"));
				statement += ("|" + current.COD_CTA);
				statement += ("|" + current.NOME_CTA);
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro0990.QTD_LIN_0++;
				registro6.REG_BLC = current.REG;
				registro6.QTD_REG_BLC++;
			}
			if (registro6.QTD_REG_BLC > 0)
			{
				regs.Add(registro6);
			}
			// The 0990 counter is incremented before its own line is formatted, so the written
			// total includes the closing line. For example, 0000, 0001, 0005, 0100, two 0150 rows
			// and one 0190 row make seven lines, and together with 0990 they raise the counter by
			// eight.
			statement = string.Empty;
			registro0990.QTD_LIN_0++;
			statement += ("|" + registro0990.REG);
			statement += ("|" + ((int)registro0990.QTD_LIN_0).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registro0990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			//Bloco B
			Sped.SpedFiscal.RegistroB990 registroB = new SpedFiscal.RegistroB990();
			// Block B holds only B001 and B990. registroB001 is replaced with a new instance on
			// every call, so its IND_MOV is whatever a fresh RegistroB001 holds. Here the counter
			// is bumped before each AppendLine, the opposite order to block 0, with the same
			// result: two increments for two lines.
			this.registroB001 = new SpedFiscal.RegistroB001();
			statement = string.Empty;
			registroB.QTD_LIN_B++;
			statement += ("|" + this.registroB001.REG);
			statement += ("|" + ((int)this.registroB001.IND_MOV).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = this.registroB001.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			statement = string.Empty;
			registroB.QTD_LIN_B++;
			statement += ("|" + registroB.REG);
			statement += ("|" + ((int)registroB.QTD_LIN_B).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroB.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			//Bloco C
			Sped.SpedFiscal.RegistroC990 registroC = new SpedFiscal.RegistroC990();
			// Block C also starts from a new RegistroC001, so IND_MOV comes from its initial
			// state. Three document trees follow (C100, C400 and C500), each keeping its own set
			// of tallies, and registroC counts every line of all three.
			this.registroC001 = new SpedFiscal.RegistroC001();
			statement = string.Empty;
			statement += ("|" + this.registroC001.REG);
			statement += ("|" + ((int)this.registroC001.IND_MOV).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registroC.QTD_LIN_C++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = this.registroC001.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// These are the six tallies of the C100 tree. registro7 counts notes, registro8 the
			// OperacoesInterestaduais lines, registro9 the ItensNota lines, registro10 the
			// InfoISSQN lines, registro12 the InfoMedicamentos lines and registro15 the
			// RegistroAnalitico lines.
			Sped.SpedFiscal.Registro9900 registro7 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro8 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro9 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro10 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro12 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro15 = new SpedFiscal.Registro9900();
			foreach (Sped.SpedFiscal.RegistroC100 current in this.registrosC100)
			{
				statement = string.Empty;
				// flag is true for COD_SIT 2, 3 or 4. Such notes keep REG, IND_OPER, IND_EMIT,
				// COD_MOD, COD_SIT, SER, NUM_DOC and CHV_NFE. They blank COD_PART and every value
				// field, and they get no child lines.
				bool flag = current.COD_SIT >= 2 && current.COD_SIT <= 4;
				statement += ("|" + current.REG);
				statement += ("|" + ((int)current.IND_OPER).ToString("0"));
				statement += ("|" + ((int)current.IND_EMIT).ToString("0"));
				// COD_PART is left empty when flag is set or when the trimmed COD_MOD equals "65".
				// In every other case it is written as it is.
				statement += "|" + ((!flag && current.COD_MOD.Trim() != "65") ? current.COD_PART : string.Empty);
				statement += ("|" + current.COD_MOD.Trim());
				statement += ("|" + ((int)current.COD_SIT).ToString("00"));
				statement += ("|" + current.SER.Trim());
				statement += ("|" + ((int)current.NUM_DOC).ToString());
				// Only COD_SIT 5 blanks the access key. Every other situation, including 2 to 4,
				// writes the trimmed CHV_NFE, so that field must be non-null.
				statement += "|" + (((int)current.COD_SIT == 5) ? string.Empty : current.CHV_NFE.Trim());
				// Value fields are written only when flag is false and COD_SIT is not 5. Otherwise
				// the else branch appends twenty empty fields, which matches the thirteen fields
				// in this branch plus the seven in the model check below, so the line has the same
				// number of columns either way.
				if (!flag && (int)current.COD_SIT != 5)
				{
					statement += ("|" + current.DT_DOC.ToString("ddMMyyyy"));
					statement += ("|" + current.DT_E_S.ToString("ddMMyyyy"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DOC, 2));
					statement += ("|" + ((int)current.IND_PAGTO).ToString("0"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DESC, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ABAT_NT, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_MERC, 2));
					statement += ("|" + ((int)current.IND_FRT).ToString("0"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_FRT, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_SEG, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_OUT_DA, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS, 2));
					// Model "65" drops the last seven values, from VL_BC_ICMS_ST to VL_COFINS_ST.
					// Seven bare separators are written in their place, keeping the column count
					// the same as for other models.
					if (current.COD_MOD.Trim() != "65")
					{
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_IPI, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_PIS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_COFINS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_PIS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_COFINS_ST, 2));
					}
					else
					{
						statement += ("|||||||");
					}
				}
				else
				{
					// These twenty separators stand for DT_DOC through VL_COFINS_ST. Adding or
					// removing a field in the branch above means changing this count to match.
					statement += ("||||||||||||||||||||");
				}
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroC.QTD_LIN_C++;
				registro7.REG_BLC = current.REG;
				registro7.QTD_REG_BLC++;
				// Child lines depend only on flag. A note with COD_SIT 5 therefore has its value
				// fields blanked above but still gets its interstate, item and analytical lines
				// here.
				if (!flag)
				{
					// The interstate child is optional, and a null leaves no line. Each note has
					// at most one such line, but registro8 accumulates across all notes.
					if (current.OperacoesInterestaduais != null)
					{
						statement = string.Empty;
						statement += ("|" + current.OperacoesInterestaduais.REG);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.OperacoesInterestaduais.VL_FCP_UF_DEST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.OperacoesInterestaduais.VL_ICMS_UF_DEST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current.OperacoesInterestaduais.VL_ICMS_UF_REM, 2));
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro8.REG_BLC = current.OperacoesInterestaduais.REG;
						registro8.QTD_REG_BLC++;
					}
					// ItensNota is iterated without a null check, so every note with flag false
					// needs a non-null collection, which may be empty. The same holds for
					// InfoMedicamentos on each item and for RegistroAnalitico on each note.
					foreach (RegistroC170 current2 in current.ItensNota)
					{
						statement = string.Empty;
						statement += ("|" + current2.REG);
						statement += ("|" + current2.NUM_ITEM.ToString());
						statement += ("|" + current2.COD_ITEM);
						statement += ("|" + current2.DESCR_COMPL.Trim());
						// Quantities are given 5 as the decimal argument, while money values here
						// are given 2.
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.QTD, 5));
						statement += ("|" + current2.UNID.Trim());
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ITEM, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_DESC, 2));
						statement += ("|" + ((int)current2.IND_MOV).ToString("0"));
						// CST_ICMS is padded to three digits, and CST_IPI, CST_PIS and CST_COFINS
						// to two. CFOP and COD_NAT are written as they are.
						statement += ("|" + ((int)current2.CST_ICMS).ToString("000"));
						statement += ("|" + current2.CFOP);
						statement += ("|" + current2.COD_NAT);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_ICMS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ICMS_ST, 2));
						statement += ("|" + ((int)current2.IND_APUR).ToString("0"));
						statement += ("|" + ((int)current2.CST_IPI).ToString("00"));
						statement += ("|" + current2.COD_ENQ);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_IPI, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_IPI, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_IPI, 2));
						statement += ("|" + ((int)current2.CST_PIS).ToString("00"));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_PIS, 2));
						// The PIS and COFINS rates are given 4 decimals, the quantity bases 3 and
						// the per-unit rates 4. The resulting amounts go back to 2.
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_PIS, 4));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.QUANT_BC_PIS, 3));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ALIQ_PIS, 4));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_PIS, 2));
						statement += ("|" + ((int)current2.CST_COFINS).ToString("00"));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_COFINS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_COFINS, 4));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.QUANT_BC_COFINS, 3));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ALIQ_COFINS, 4));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_COFINS, 2));
                        statement += ("|" + current2.COD_CTA);
                        statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ABAT_NT, 2));
                        statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro9.REG_BLC = current2.REG;
						registro9.QTD_REG_BLC++;
						// The ISSQN line follows its own item line directly, then come that item's
						// medication lines. The children of each item are interleaved under it
						// rather than grouped at the end of the note.
						if (current2.InfoISSQN != null)
						{
							statement = string.Empty;
							statement += ("|" + current2.InfoISSQN.REG);
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.InfoISSQN.VL_BC_ISSQN, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.InfoISSQN.ALIQ_ISSQN, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.InfoISSQN.VL_ISSQN, 2));
							statement += "|";
							this.arquivo.AppendLine(statement);
							registroC.QTD_LIN_C++;
							registro10.REG_BLC = current2.InfoISSQN.REG;
							registro10.QTD_REG_BLC++;
						}
						foreach (RegistroC173 current3 in current2.InfoMedicamentos)
						{
							statement = string.Empty;
							statement += ("|" + current3.REG);
							statement += ("|" + current3.LOTE_MED);
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current3.QTD_ITEM, 3));
							statement += ("|" + current3.DT_FAB.ToString("ddMMyyyy"));
							statement += ("|" + current3.DT_VAL.ToString("ddMMyyyy"));
							statement += ("|" + ((int)current3.IND_MED).ToString("0"));
							statement += ("|" + ((int)current3.TP_PROD).ToString("0"));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current3.VL_TAB_MAX, 2));
							statement += "|";
							this.arquivo.AppendLine(statement);
							registroC.QTD_LIN_C++;
							registro12.REG_BLC = current3.REG;
							registro12.QTD_REG_BLC++;
						}
					}
					// Analytical lines come after all item lines of the note, each with CST_ICMS
					// padded to three digits.
					foreach (RegistroC190 current4 in current.RegistroAnalitico)
					{
						statement = string.Empty;
						statement += ("|" + current4.REG);
						statement += ("|" + ((int)current4.CST_ICMS).ToString("000"));
						statement += ("|" + current4.CFOP);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.ALIQ_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_OPR, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_BC_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_BC_ICMS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_ICMS_ST, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_RED_BC, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_IPI, 2));
						statement += ("|" + current4.COD_OBS);
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro15.REG_BLC = current4.REG;
						registro15.QTD_REG_BLC++;
					}
				}
			}
			// The six C100-tree tallies are added only after every note has been written, in this
			// fixed order. In the 9900 section the types appear in this order, however their lines
			// were interleaved in the file.
			if (registro7.QTD_REG_BLC > 0)
			{
				regs.Add(registro7);
			}
			if (registro8.QTD_REG_BLC > 0)
			{
				regs.Add(registro8);
			}
			if (registro9.QTD_REG_BLC > 0)
			{
				regs.Add(registro9);
			}
			if (registro10.QTD_REG_BLC > 0)
			{
				regs.Add(registro10);
			}
			if (registro12.QTD_REG_BLC > 0)
			{
				regs.Add(registro12);
			}
			if (registro15.QTD_REG_BLC > 0)
			{
				regs.Add(registro15);
			}
			// These are the eight tallies of the C400 tree. registro16 counts equipment, 17
			// ReducoesZ, 18 InformacoesPISCOFINS, 19 Totalizadores, 20 ResumoItens, 21
			// DocumentosFiscais, 22 DocumentosFiscaisItens and 23 MovimentoDiario.
			Sped.SpedFiscal.Registro9900 registro16 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro17 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro18 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro19 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro20 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro21 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro22 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro23 = new SpedFiscal.Registro9900();
			// registrosC400 is iterated without a null check, unlike registrosC500 further down,
			// so it must already be a collection. ECF_CX is written with a plain ToString.
			foreach (Sped.SpedFiscal.RegistroC400 current in this.registrosC400)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + current.COD_MOD.Trim());
				statement += ("|" + current.ECF_MOD.Trim());
				statement += ("|" + current.ECF_FAB.Trim());
				statement += ("|" + current.ECF_CX.ToString());
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroC.QTD_LIN_C++;
				registro16.REG_BLC = current.REG;
				registro16.QTD_REG_BLC++;
				// For each ReducoesZ entry, the nested groups follow in this order: PIS/COFINS,
				// then totalizers with their item summaries, then documents (profile "A" only),
				// then daily movement.
				foreach (RegistroC405 current2 in current.ReducoesZ)
				{
					statement = string.Empty;
					statement += ("|" + current2.REG);
					statement += ("|" + current2.DT_DOC.ToString("ddMMyyyy"));
					statement += ("|" + current2.CRO.ToString());
					statement += ("|" + current2.CRZ.ToString());
					statement += ("|" + current2.NUM_COO_FIN.ToString());
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.GT_FIN, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BRT, 2));
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroC.QTD_LIN_C++;
					registro17.REG_BLC = current2.REG;
					registro17.QTD_REG_BLC++;
					// The PIS/COFINS line is written only when the object is present and the
					// profile is not "C". Under profile "C", a present object is left out and
					// registro18 stays untouched, so the 9900 count still matches the lines
					// actually written.
					if (current2.InformacoesPISCOFINS != null && this.dadosArquivo.Perfil != "C")
					{
						statement = string.Empty;
						statement += ("|" + current2.InformacoesPISCOFINS.REG);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.InformacoesPISCOFINS.VL_PIS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.InformacoesPISCOFINS.VL_COFINS, 2));
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro18.REG_BLC = current2.InformacoesPISCOFINS.REG;
						registro18.QTD_REG_BLC++;
					}
					foreach (RegistroC420 current3 in current2.Totalizadores)
					{
						statement = string.Empty;
						statement += ("|" + current3.REG);
						statement += ("|" + current3.COD_TOT_PAR.Trim());
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current3.VLR_ACUM_TOT, 2));
						// When the trimmed COD_TOT_PAR is exactly seven characters, the extra
						// field gets the first two characters of COD_TOT_PAR, so "XY12345" gives
						// "XY". Any other length leaves that field empty, so the column count does
						// not change.
						if (current3.COD_TOT_PAR.Trim().Length == 7)
						{
							statement += ("|" + current3.COD_TOT_PAR.Substring(0, 2));
						}
						else
						{
							statement += "|";
						}
						statement += ("|" + current3.DESCR_NR_TOT.Trim());
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro19.REG_BLC = current3.REG;
						registro19.QTD_REG_BLC++;
						foreach (RegistroC425 current4 in current3.ResumoItens)
						{
							statement = string.Empty;
							statement += ("|" + current4.REG);
							statement += ("|" + Auxiliar.Converter.toStringLimitada(current4.COD_ITEM, 60));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.QTD, 3));
							statement += ("|" + Auxiliar.Converter.toStringLimitada(current4.UNID, 6));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_ITEM, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_PIS, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current4.VL_COFINS, 2));
							statement += "|";
							this.arquivo.AppendLine(statement);
							registroC.QTD_LIN_C++;
							registro20.REG_BLC = current4.REG;
							registro20.QTD_REG_BLC++;
						}
					}
					// Documents and their items are written only under profile "A". Under any
					// other profile, DocumentosFiscais is never read, and registro21 and
					// registro22 stay at their starting value.
					if (this.dadosArquivo.Perfil == "A")
					{
						foreach (Sped.SpedFiscal.RegistroC460 current5 in current2.DocumentosFiscais)
						{
							statement = string.Empty;
							// When COD_SIT is 2, six separators replace DT_DOC through NOM_ADQ,
							// and the document's item lines are skipped as well.
							bool flag = current5.COD_SIT == 2;
							statement += ("|" + current5.REG);
							statement += ("|" + current5.COD_MOD.Trim());
							statement += ("|" + ((int)current5.COD_SIT).ToString("00"));
							statement += ("|" + current5.NUM_DOC);
							if (!flag)
							{
								statement += ("|" + current5.DT_DOC.ToString("ddMMyyyy"));
								statement += ("|" + Auxiliar.Converter.toStringDecimal(current5.VL_DOC, 2));
								statement += ("|" + Auxiliar.Converter.toStringDecimal(current5.VL_PIS, 2));
								statement += ("|" + Auxiliar.Converter.toStringDecimal(current5.VL_COFINS, 2));
								statement += ("|" + Auxiliar.Converter.toNumeros(current5.CPF_CNPJ));
								// NOM_ADQ is written, trimmed and capped at 60, only when CPF_CNPJ
								// is non-blank after trimming. CPF_CNPJ therefore must not be
								// null, and a blank value leaves the name field empty even when a
								// name exists.
								statement += ("|" + ((current5.CPF_CNPJ.Trim() != string.Empty) ? Auxiliar.Converter.toStringLimitada(current5.NOM_ADQ.Trim(), 60) : string.Empty));
							}
							else
							{
								statement += ("||||||");
							}
							statement += "|";
							this.arquivo.AppendLine(statement);
							registroC.QTD_LIN_C++;
							registro21.REG_BLC = current5.REG;
							registro21.QTD_REG_BLC++;
							if (!flag)
							{
								// Items are written only for documents whose COD_SIT is not 2, so
								// a document with COD_SIT 2 produces a single line.
								foreach (RegistroC470 current6 in current5.DocumentosFiscaisItens)
								{
									statement = string.Empty;
									statement += ("|" + current6.REG);
									statement += ("|" + current6.COD_ITEM);
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.QTD, 3));
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.QTD_CANC, 3));
									statement += ("|" + current6.UNID.Trim());
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.VL_ITEM, 2));
									statement += ("|" + ((int)current6.CST_ICMS).ToString("000"));
									statement += ("|" + current6.CFOP);
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.AQLIQ_ICMS, 2));
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.VL_PIS, 2));
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current6.VL_COFINS, 2));
									statement += "|";
									this.arquivo.AppendLine(statement);
									registroC.QTD_LIN_C++;
									registro22.REG_BLC = current6.REG;
									registro22.QTD_REG_BLC++;
								}
							}
						}
					}
					// Daily movement lines are written for every ReducoesZ entry whatever the
					// profile, after any document lines, each with CST_ICMS padded to three
					// digits.
					foreach (RegistroC490 current7 in current2.MovimentoDiario)
					{
						statement = string.Empty;
						statement += ("|" + current7.REG);
						statement += ("|" + ((int)current7.CST_ICMS).ToString("000"));
						statement += ("|" + current7.CFOP);
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current7.ALIQ_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current7.VL_OPR, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current7.VL_BC_ICMS, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current7.VL_ICMS, 2));
						statement += ("|" + current7.COD_OBS);
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroC.QTD_LIN_C++;
						registro23.REG_BLC = current7.REG;
						registro23.QTD_REG_BLC++;
					}
				}
			}
			// The eight C400-tree tallies are added after the whole tree is written, in the order
			// equipment, reductions, PIS/COFINS, totalizers, summaries, documents, items,
			// movement.
			if (registro16.QTD_REG_BLC > 0)
			{
				regs.Add(registro16);
			}
			if (registro17.QTD_REG_BLC > 0)
			{
				regs.Add(registro17);
			}
			if (registro18.QTD_REG_BLC > 0)
			{
				regs.Add(registro18);
			}
			if (registro19.QTD_REG_BLC > 0)
			{
				regs.Add(registro19);
			}
			if (registro20.QTD_REG_BLC > 0)
			{
				regs.Add(registro20);
			}
			if (registro21.QTD_REG_BLC > 0)
			{
				regs.Add(registro21);
			}
			if (registro22.QTD_REG_BLC > 0)
			{
				regs.Add(registro22);
			}
			if (registro23.QTD_REG_BLC > 0)
			{
				regs.Add(registro23);
			}
			// A null C500 list is replaced with an empty ArrayList, so the loop below simply runs
			// zero times. The assignment stays on the instance after this call.
			if (this.registrosC500 == null)
			{
				this.registrosC500 = new ArrayList();
			}
			// registro24 counts C500 documents and registro25 their analytical lines.
			Sped.SpedFiscal.Registro9900 registro24 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro25 = new SpedFiscal.Registro9900();
			foreach (Sped.SpedFiscal.RegistroC500 current in this.registrosC500)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + ((int)current.IND_OPER).ToString("0"));
				statement += ("|" + ((int)current.IND_EMIT).ToString("0"));
				statement += ("|" + current.COD_PART);
				// COD_MOD, COD_CONS and COD_GRUPO_TENSAO go through toCodigo with 2. SER is capped
				// at 4 and SUB at 3.
				statement += ("|" + Auxiliar.Converter.toCodigo(current.COD_MOD, 2));
				statement += ("|" + ((int)current.COD_SIT).ToString("00"));
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.SER, 4));
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current.SUB, 3));
				statement += ("|" + Auxiliar.Converter.toCodigo(current.COD_CONS, 2));
				statement += ("|" + ((int)current.NUM_DOC).ToString());
				statement += ("|" + current.DT_DOC.ToString("ddMMyyyy"));
				statement += ("|" + current.DT_E_S.ToString("ddMMyyyy"));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DOC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DESC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_FORN, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_SERV_NT, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_TERC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DA, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS_ST, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS_ST, 2));
				statement += ("|" + current.COD_INF);
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_PIS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_COFINS, 2));
				statement += ("|" + current.TP_LIGACAO);
				statement += ("|" + Auxiliar.Converter.toCodigo(current.COD_GRUPO_TENSAO, 2));
				statement += ("|" + current.CHV_DOCe);
				statement += ("|" + current.FIN_DOCe);
				statement += ("|" + current.CHV_DOCe_REF);
				statement += ("|" + current.IND_DEST);
				statement += ("|" + current.COD_MUN_DEST);
				statement += ("|" + current.COD_CTA);
				// These five reference fields, like most other plain string fields here, are
				// concatenated as they are. A null value therefore yields an empty field instead
				// of an exception.
				statement += "|" + current.COD_MOD_DOC_REF;
				statement += "|" + current.HASH_DOC_REF;
				statement += "|" + current.SER_DOC_REF;
				statement += "|" + current.NUM_DOC_REF;
				statement += "|" + current.MES_DOC_REF;
				// ENER_INJET and OUTRAS_DED are written only when they are greater than zero. A
				// zero or negative value leaves the field empty instead of a formatted zero.
				statement += ("|" + ((current.ENER_INJET > 0) ? Auxiliar.Converter.toStringDecimal(current.ENER_INJET, 2) : string.Empty));
				statement += ("|" + ((current.OUTRAS_DED > 0) ? Auxiliar.Converter.toStringDecimal(current.OUTRAS_DED, 2) : string.Empty));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroC.QTD_LIN_C++;
				registro24.REG_BLC = current.REG;
				registro24.QTD_REG_BLC++;
				foreach (RegistroC590 current8 in current.RegistroAnalitico)
				{
					statement = string.Empty;
					statement += ("|" + current8.REG);
					statement += ("|" + ((int)current8.CST_ICMS).ToString("000"));
					// In these analytical lines CFOP is cast to int and padded to four digits. In
					// the C170 and C190 lines CFOP is written without any formatting.
					statement += ("|" + ((int)current8.CFOP).ToString("0000"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.ALIQ_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_OPR, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_BC_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_BC_ICMS_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_ICMS_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current8.VL_RED_BC, 2));
					statement += ("|" + current8.COD_OBS);
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroC.QTD_LIN_C++;
					registro25.REG_BLC = current8.REG;
					registro25.QTD_REG_BLC++;
				}
			}
			if (registro24.QTD_REG_BLC > 0)
			{
				regs.Add(registro24);
			}
			if (registro25.QTD_REG_BLC > 0)
			{
				regs.Add(registro25);
			}
			// The C990 counter is incremented before its line is written, so the total covers
			// C001, every line of the three trees, and C990 itself.
			statement = string.Empty;
			registroC.QTD_LIN_C++;
			statement += ("|" + registroC.REG);
			statement += ("|" + ((int)registroC.QTD_LIN_C).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroC.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block D always writes D001 and D990, with the D100 and D500 trees in between when
			// present.
			Sped.SpedFiscal.RegistroD001 registroD = new SpedFiscal.RegistroD001();
			Sped.SpedFiscal.RegistroD990 registroD990 = new SpedFiscal.RegistroD990();
			if (this.registrosD100 == null)
			{
				this.registrosD100 = new ArrayList();
			}
			if (this.registrosD500 == null)
			{
				this.registrosD500 = new ArrayList();
			}
			// IND_MOV is SEM_DADOS only when both lists are empty, and a single D100 or D500 row
			// switches it to COM_DADOS. Null lists are replaced with empty ones just above, so
			// Count can be read without a null check.
			registroD.IND_MOV = ((this.registrosD100.Count <= 0 && this.registrosD500.Count <= 0) ? Sped.Enums.Enums.Sped.IND_MOV.SEM_DADOS : Sped.Enums.Enums.Sped.IND_MOV.COM_DADOS);
			statement = string.Empty;
			registroD990.QTD_LIN_D++;
			statement += ("|" + registroD.REG);
			statement += ("|" + ((int)registroD.IND_MOV).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroD.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			Sped.SpedFiscal.Registro9900 registro26 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro27 = new SpedFiscal.Registro9900();
			// registro26 counts D100 documents and registro27 their analytical lines. SUB is
			// trimmed, so it must be non-null.
			foreach (RegistroD100 current in this.registrosD100)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + ((int)current.IND_OPER).ToString());
				statement += ("|" + ((int)current.IND_EMIT).ToString());
				statement += ("|" + current.COD_PART);
				statement += ("|" + current.COD_MOD);
				statement += ("|" + ((int)current.COD_SIT).ToString("00"));
				statement += ("|" + current.SER);
				statement += ("|" + current.SUB.Trim());
				statement += ("|" + ((int)current.NUM_DOC).ToString());
				statement += ("|" + current.CHV_CTE);
				statement += ("|" + current.DT_DOC.ToString("ddMMyyyy"));
				statement += ("|" + current.DT_A_P.ToString("ddMMyyyy"));
				statement += ("|" + ((int)current.TP_CTE).ToString());
				statement += ("|" + current.CHV_CTE_REF);
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DOC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DESC, 2));
				statement += ("|" + ((int)current.IND_FRT).ToString());
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_SERV, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_NT, 2));
				statement += ("|" + current.COD_INF);
				statement += ("|" + current.COD_CTA);
				// Both municipality codes are cast to int and padded to seven digits with leading
				// zeros.
				statement += ("|" + ((int)current.COD_MUN_ORIG).ToString("D7"));
				statement += ("|" + ((int)current.COD_MUN_DEST).ToString("D7"));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroD990.QTD_LIN_D++;
				registro26.REG_BLC = current.REG;
				registro26.QTD_REG_BLC++;
				foreach (RegistroD190 current2 in current.RegistroAnalitico)
				{
					statement = string.Empty;
					statement += ("|" + current2.REG);
					statement += ("|" + ((int)current2.CST_ICMS).ToString("000"));
					statement += ("|" + ((int)current2.CFOP).ToString("0000"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_OPR, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_RED_BC, 2));
					statement += ("|" + current2.COD_OBS);
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroD990.QTD_LIN_D++;
					registro27.REG_BLC = current2.REG;
					registro27.QTD_REG_BLC++;
				}
			}
			if (registro26.QTD_REG_BLC > 0)
			{
				regs.Add(registro26);
			}
			if (registro27.QTD_REG_BLC > 0)
			{
				regs.Add(registro27);
			}
			Sped.SpedFiscal.Registro9900 registro28 = new SpedFiscal.Registro9900();
			Sped.SpedFiscal.Registro9900 registro29 = new SpedFiscal.Registro9900();
			foreach (RegistroD500 current in this.registrosD500)
			{
				statement = string.Empty;
				statement += ("|" + current.REG);
				statement += ("|" + ((int)current.IND_OPER).ToString());
				statement += ("|" + ((int)current.IND_EMIT).ToString());
				statement += ("|" + current.COD_PART);
				statement += ("|" + current.COD_MOD);
				statement += ("|" + ((int)current.COD_SIT).ToString("00"));
				statement += ("|" + current.SER);
				statement += ("|" + current.SUB.Trim());
				statement += ("|" + ((int)current.NUM_DOC).ToString());
				statement += ("|" + current.DT_DOC.ToString("ddMMyyyy"));
				statement += ("|" + current.DT_A_P.ToString("ddMMyyyy"));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DOC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DESC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_SERV, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_SERV_NT, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_TERC, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_DA, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_BC_ICMS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_ICMS, 2));
				statement += ("|" + current.COD_INF);
				// VL_PIS and VL_COFINS use a plain ToString, which follows the current culture and
				// has no fixed number of decimals. The toStringDecimal calls around them are given
				// 2.
				statement += ("|" + current.VL_PIS.ToString());
				statement += ("|" + current.VL_COFINS.ToString());
				statement += ("|" + current.COD_CTA);
				statement += ("|" + ((int)current.TP_ASSINANTE).ToString());
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroD990.QTD_LIN_D++;
				registro28.REG_BLC = current.REG;
				registro28.QTD_REG_BLC++;
				foreach (RegistroD590 current2 in current.RegistroAnalitico)
				{
					statement = string.Empty;
					statement += ("|" + current2.REG);
					statement += ("|" + ((int)current2.CST_ICMS).ToString("000"));
					statement += ("|" + ((int)current2.CFOP).ToString("0000"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.ALIQ_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_OPR, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ICMS, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_BC_ICMS_UF, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_ICMS_UF, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current2.VL_RED_BC, 2));
					statement += ("|" + current2.COD_OBS);
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroD990.QTD_LIN_D++;
					registro29.REG_BLC = current2.REG;
					registro29.QTD_REG_BLC++;
				}
			}
			if (registro28.QTD_REG_BLC > 0)
			{
				regs.Add(registro28);
			}
			if (registro29.QTD_REG_BLC > 0)
			{
				regs.Add(registro29);
			}
			statement = string.Empty;
			registroD990.QTD_LIN_D++;
			statement += ("|" + registroD990.REG);
			statement += ("|" + ((int)registroD990.QTD_LIN_D).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroD990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block E is built from the instance's E100, E110, E200, E300, E500 and E520 data, and
			// registroE990 counts every line of the block.
			Sped.SpedFiscal.RegistroE001 registroE = new SpedFiscal.RegistroE001();
			Sped.SpedFiscal.RegistroE990 registroE990 = new SpedFiscal.RegistroE990();
			// IND_MOV is set to COM_DADOS unconditionally, so the branch that follows runs on
			// every call and E100 and E110 are always written.
			registroE.IND_MOV = Sped.Enums.Enums.Sped.IND_MOV0E001.COM_DADOS;
			statement = string.Empty;
			statement += ("|" + registroE.REG);
			statement += ("|" + ((int)registroE.IND_MOV).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registroE990.QTD_LIN_E++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroE.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			if (registroE.IND_MOV == Sped.Enums.Enums.Sped.IND_MOV0E001.COM_DADOS)
			{
				// A missing E100 is created using the period dates from dadosArquivo. A missing
				// E110 is created with the initial values of a new RegistroE110. Both objects are
				// stored on the instance, so later calls reuse them.
				if (this.registroE100 == null)
				{
					this.registroE100 = new SpedFiscal.RegistroE100();
					this.registroE100.DT_INI = this.dadosArquivo.DataInicial;
					this.registroE100.DT_FIN = this.dadosArquivo.DataFinal;
				}
				if (this.registroE110 == null)
				{
					this.registroE110 = new SpedFiscal.RegistroE110();
				}
				statement = string.Empty;
				statement += ("|" + this.registroE100.REG);
				statement += ("|" + this.registroE100.DT_INI.ToString("ddMMyyyy"));
				statement += ("|" + this.registroE100.DT_FIN.ToString("ddMMyyyy"));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroE990.QTD_LIN_E++;
				registro = new SpedFiscal.Registro9900();
				registro.REG_BLC = this.registroE100.REG;
				registro.QTD_REG_BLC++;
				regs.Add(registro);
				statement = string.Empty;
				statement += ("|" + this.registroE110.REG);
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_TOT_DEBITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_AJ_DEBITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_TOT_AJ_DEBITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_ESTORNOS_CRED, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_TOT_CREDITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_AJ_CREDITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_TOT_AJ_CREDITOS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_ESTORNOS_DEB, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_SLD_CREDOR_ANT, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_SLD_APURADO, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_TOT_DED, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_ICMS_RECOLHER, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.VL_SLD_CREDOR_TRANSPORTAR, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.DEB_ESP, 2));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registroE990.QTD_LIN_E++;
				registro = new SpedFiscal.Registro9900();
				registro.REG_BLC = this.registroE110.REG;
				registro.QTD_REG_BLC++;
				regs.Add(registro);
				// Adjustment lines are written only when AjustesBeneficiosIncentivo is non-null
				// and non-empty. The registro variable is reused as their shared tally.
				if (this.registroE110.AjustesBeneficiosIncentivo != null)
				{
					if (this.registroE110.AjustesBeneficiosIncentivo.Count > 0)
					{
						registro = new SpedFiscal.Registro9900();
						foreach (Sped.SpedFiscal.RegistroE111 current in this.registroE110.AjustesBeneficiosIncentivo)
						{
							statement = string.Empty;
							statement += ("|" + current.REG);
							statement += ("|" + Auxiliar.Converter.toStringLimitada(current.COD_AJ_APUR, 8));
							statement += ("|" + current.DESCR_COMPL_AJ);
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current.VL_AJ_APUR, 2));
							statement += "|";
							this.arquivo.AppendLine(statement);
							registroE990.QTD_LIN_E++;
							registro.REG_BLC = current.REG;
							registro.QTD_REG_BLC++;
						}
						if (registro.QTD_REG_BLC > 0)
						{
							regs.Add(registro);
						}
					}
				}
				// registro is replaced here so the adjustment tally is not reused. ObrigacoesICMS
				// is a single object, so its tally is incremented at most once.
				registro = new SpedFiscal.Registro9900();
				if (this.registroE110.ObrigacoesICMS != null)
				{
					statement = string.Empty;
					statement += ("|" + this.registroE110.ObrigacoesICMS.REG);
					statement += ("|" + this.registroE110.ObrigacoesICMS.COD_OR);
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE110.ObrigacoesICMS.VL_OR, 2));
					statement += ("|" + this.registroE110.ObrigacoesICMS.DT_VCTO.ToString("ddMMyyyy"));
					statement += ("|" + this.registroE110.ObrigacoesICMS.COD_REC);
					statement += ("|" + this.registroE110.ObrigacoesICMS.NUM_PROC);
					statement += ("|" + Auxiliar.Converter.toStringLimitada(this.registroE110.ObrigacoesICMS.IND_PROC, 1));
					statement += ("|" + this.registroE110.ObrigacoesICMS.PROC);
					statement += ("|" + this.registroE110.ObrigacoesICMS.TXT_COMPL);
					statement += ("|" + this.registroE110.ObrigacoesICMS.MES_REF);
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroE990.QTD_LIN_E++;
					registro.REG_BLC = this.registroE110.ObrigacoesICMS.REG;
					registro.QTD_REG_BLC++;
				}
				if (registro.QTD_REG_BLC > 0)
				{
					regs.Add(registro);
				}
				// A null E200 list becomes an empty ArrayList stored on the instance.
				if (this.registrosE200 == null)
				{
					this.registrosE200 = new ArrayList();
				}
				Sped.SpedFiscal.Registro9900 registro30 = new SpedFiscal.Registro9900();
				Sped.SpedFiscal.Registro9900 registro31 = new SpedFiscal.Registro9900();
				// Each E200 entry writes its own line and then one ApuracaoICMSST line.
				// ApuracaoICMSST must be non-null for every entry, and registro30 and registro31
				// therefore grow together.
				foreach (Sped.SpedFiscal.RegistroE200 current9 in this.registrosE200)
				{
					statement = string.Empty;
					statement += ("|" + current9.REG);
					statement += ("|" + current9.UF);
					statement += ("|" + current9.DT_INI.ToString("ddMMyyyy"));
					statement += ("|" + current9.DT_FIN.ToString("ddMMyyyy"));
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroE990.QTD_LIN_E++;
					registro30.REG_BLC = current9.REG;
					registro30.QTD_REG_BLC++;
					statement = string.Empty;
					statement += ("|" + current9.ApuracaoICMSST.REG);
					statement += ("|" + ((int)current9.ApuracaoICMSST.IND_MOV_ST).ToString("0"));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_SLD_CRED_ANT_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_DEVOL_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_RESSARC_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_OUT_CRED_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_AJ_CREDITOS_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_RETENCAO_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_OUT_DEB_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_AJ_DEBITOS_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_SLD_DEV_ANT_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_DEDUCOES_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_ICMS_RECOL_ST, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.VL_SLD_CRED_ST_TRANSPORTAR, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(current9.ApuracaoICMSST.DEB_ESP_ST, 2));
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroE990.QTD_LIN_E++;
					registro31.REG_BLC = current9.ApuracaoICMSST.REG;
					registro31.QTD_REG_BLC++;
				}
				if (registro30.QTD_REG_BLC > 0)
				{
					regs.Add(registro30);
				}
				if (registro31.QTD_REG_BLC > 0)
				{
					regs.Add(registro31);
				}
				Sped.SpedFiscal.Registro9900 registro32 = new SpedFiscal.Registro9900();
				Sped.SpedFiscal.Registro9900 registro33 = new SpedFiscal.Registro9900();
				Sped.SpedFiscal.Registro9900 registro34 = new SpedFiscal.Registro9900();
				Sped.SpedFiscal.Registro9900 registro35 = new SpedFiscal.Registro9900();
				// A null registrosE300 skips the whole E300 group. E200 is handled differently:
				// its null list is replaced with an empty one. Every E300 entry needs a non-null
				// ApuracaoICMSDifAliquota.
				if (this.registrosE300 != null)
				{
					foreach (Sped.SpedFiscal.RegistroE300 current10 in this.registrosE300)
					{
						statement = string.Empty;
						statement += ("|" + current10.REG);
						statement += ("|" + current10.UF);
						statement += ("|" + current10.DT_INI.ToString("ddMMyyyy"));
						statement += ("|" + current10.DT_FIN.ToString("ddMMyyyy"));
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroE990.QTD_LIN_E++;
						registro32.REG_BLC = current10.REG;
						registro32.QTD_REG_BLC++;
						// The E300 detail layout depends on COD_VER. Below 11, VL_TOT_DEB_FCP and
						// VL_TOT_CRED_FCP sit among the DIFAL fields, giving thirteen values after
						// REG. From 11 on, they move to the end together with eight other FCP
						// values, giving twenty-one.
						bool flag = Convert.ToInt32(this.registro0000.COD_VER) >= 11;
						statement = string.Empty;
						statement += ("|" + current10.ApuracaoICMSDifAliquota.REG);
						statement += ("|" + ((int)current10.ApuracaoICMSDifAliquota.IND_MOV_FCP_DIFAL).ToString("0"));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_DEBITOS_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_OUT_DEB_DIFAL, 2));
						if (!flag)
						{
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP, 2));
						}
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_CREDITOS_DIFAL, 2));
						if (!flag)
						{
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP, 2));
						}
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_OUT_CRED_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_DEDUCOES_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_RECOL_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_CRED_TRANSPORTAR_DIFAL, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.DEB_ESP_DIFAL, 2));
						if (flag)
						{
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_CRED_ANT_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_DEB_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_OUT_DEB_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_TOT_CRED_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_OUT_CRED_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_DEV_ANT_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_DEDUCOES_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_RECOL_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.VL_SLD_CRED_TRANSPORTAR_FCP, 2));
							statement += ("|" + Auxiliar.Converter.toStringDecimal(current10.ApuracaoICMSDifAliquota.DEB_ESP_FCP, 2));
						}
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroE990.QTD_LIN_E++;
						registro33.REG_BLC = current10.ApuracaoICMSDifAliquota.REG;
						registro33.QTD_REG_BLC++;
						// Adjustment lines and obligation lines each need their collection to be
						// non-null and non-empty. Their tallies, registro34 and registro35,
						// accumulate across all E300 entries.
						if (current10.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS != null)
						{
							if (current10.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS.Count > 0)
							{
								foreach (Sped.SpedFiscal.RegistroE311 current11 in current10.ApuracaoICMSDifAliquota.AjusteBeneficioIncentivoICMS)
								{
									statement = string.Empty;
									statement += ("|" + current11.REG);
									statement += ("|" + Auxiliar.Converter.toStringLimitada(current11.COD_AJ_APUR, 8));
									statement += ("|" + current11.DESCR_COMPL_AJ);
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current11.VL_AJ_APUR, 2));
									statement += "|";
									this.arquivo.AppendLine(statement);
									registroE990.QTD_LIN_E++;
									registro34.REG_BLC = current11.REG;
									registro34.QTD_REG_BLC++;
								}
							}
						}
						// In the obligation lines, COD_OR is capped at 3, NUM_PROC at 15 and
						// IND_PROC at 1.
						if (current10.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher != null)
						{
							if (current10.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher.Count > 0)
							{
								foreach (Sped.SpedFiscal.RegistroE316 current12 in current10.ApuracaoICMSDifAliquota.ObrigacoesICMSRecolhidoRecolher)
								{
									statement = string.Empty;
									statement += ("|" + current12.REG);
									statement += ("|" + Auxiliar.Converter.toStringLimitada(current12.COD_OR, 3));
									statement += ("|" + Auxiliar.Converter.toStringDecimal(current12.VL_OR, 2));
									statement += ("|" + current12.DT_VCTO.ToString("ddMMyyyy"));
									statement += ("|" + current12.COD_REC);
									statement += ("|" + Auxiliar.Converter.toStringLimitada(current12.NUM_PROC, 15));
									statement += ("|" + Auxiliar.Converter.toStringLimitada(current12.IND_PROC, 1));
									statement += ("|" + current12.PROC);
									statement += ("|" + current12.TXT_COMPL);
									statement += ("|" + current12.MES_REF);
									statement += "|";
									this.arquivo.AppendLine(statement);
									registroE990.QTD_LIN_E++;
									registro35.REG_BLC = current12.REG;
									registro35.QTD_REG_BLC++;
								}
							}
						}
					}
				}
				if (registro32.QTD_REG_BLC > 0)
				{
					regs.Add(registro32);
				}
				if (registro33.QTD_REG_BLC > 0)
				{
					regs.Add(registro33);
				}
				if (registro34.QTD_REG_BLC > 0)
				{
					regs.Add(registro34);
				}
				if (registro35.QTD_REG_BLC > 0)
				{
					regs.Add(registro35);
				}
				// The E500 group is optional. When registroE500 is present, registrosE510 is
				// iterated with no null check and registroE520 is read directly, so both must be
				// set as well.
				if (this.registroE500 != null)
				{
					statement = string.Empty;
					statement += ("|" + this.registroE500.REG);
					statement += ("|" + ((int)this.registroE500.IND_APUR).ToString("0"));
					statement += ("|" + this.registroE500.DT_INI.ToString("ddMMyyyy"));
					statement += ("|" + this.registroE500.DT_FIN.ToString("ddMMyyyy"));
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroE990.QTD_LIN_E++;
					registro = new SpedFiscal.Registro9900();
					registro.REG_BLC = this.registroE500.REG;
					registro.QTD_REG_BLC++;
					regs.Add(registro);
					// registro is replaced before the E510 loop and added to regs right after it,
					// followed by a separate single-line tally for E520.
					registro = new SpedFiscal.Registro9900();
					foreach (Sped.SpedFiscal.RegistroE510 current13 in this.registrosE510)
					{
						statement = string.Empty;
						statement += ("|" + current13.REG);
						statement += ("|" + current13.CFOP);
						statement += ("|" + ((int)current13.CST_IPI).ToString("00"));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current13.VL_CONTR_IPI, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current13.VL_BC_IPI, 2));
						statement += ("|" + Auxiliar.Converter.toStringDecimal(current13.VL_IPI, 2));
						statement += "|";
						this.arquivo.AppendLine(statement);
						registroE990.QTD_LIN_E++;
						registro.REG_BLC = current13.REG;
						registro.QTD_REG_BLC++;
					}
					regs.Add(registro);
					statement = string.Empty;
					statement += ("|" + this.registroE520.REG);
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_SD_ANT_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_DEB_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_CRED_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_OD_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_OC_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_SC_IPI, 2));
					statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroE520.VL_SD_IPI, 2));
					statement += "|";
					this.arquivo.AppendLine(statement);
					registroE990.QTD_LIN_E++;
					registro = new SpedFiscal.Registro9900();
					registro.REG_BLC = this.registroE520.REG;
					registro.QTD_REG_BLC++;
					regs.Add(registro);
				}
			}
			// The E990 counter is bumped for its own line, so the written total covers E001
			// through E990.
			statement = string.Empty;
			registroE990.QTD_LIN_E++;
			statement += ("|" + registroE990.REG);
			statement += ("|" + ((int)registroE990.QTD_LIN_E).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroE990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block G holds only G001 and G990, and this method changes neither counter. The G990
			// line writes QTD_LIN_G as a new RegistroG990 holds it, and G001's IND_MOV comes from
			// a new RegistroG001 in the same way.
			Sped.SpedFiscal.RegistroG001 registroG = new SpedFiscal.RegistroG001();
			Sped.SpedFiscal.RegistroG990 registroG990 = new SpedFiscal.RegistroG990();

			statement = string.Empty;
			statement += ("|" + registroG.REG);
			statement += ("|" + ((int)registroG.IND_MOV).ToString("0"));
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroG.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);

			statement = string.Empty;
            statement += ("|" + registroG990.REG);
            // QTD_LIN_G is cast to int before it is written. registroG990 is never incremented.
            statement += ("|" + ((int)registroG990.QTD_LIN_G).ToString());
            statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroG990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);


			// Block H writes H001, an optional H005, the registrosH010 rows and H990, counting
			// each line in registroH990.
			Sped.SpedFiscal.RegistroH001 registroH = new SpedFiscal.RegistroH001();
			Sped.SpedFiscal.RegistroH990 registroH990 = new SpedFiscal.RegistroH990();

			statement = string.Empty;
			statement += ("|" + registroH.REG);
			// The H001 indicator is chosen from H005 and written as a literal string: "0" when an
			// inventory record exists and "1" when it does not. registroH.IND_MOV is not used for
			// this line.
			if (this.registroH005 != null)
			{
				statement += ("|" + "0");
			}
			else
			{
				statement += ("|" + "1");
			}
			statement += "|";
			registroH990.QTD_LIN_H++;
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroH.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			
			// statement is cleared before the check, so when registroH005 is null nothing is built
			// or appended for it.
			statement = string.Empty;
			if (this.registroH005 != null)
			{
				statement += ("|" + this.registroH005.REG);
				statement += ("|" + this.registroH005.DT_INV.ToString("ddMMyyyy"));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(this.registroH005.VL_INV, 2));
				statement += ("|" + ((int)this.registroH005.MOT_INV).ToString("00"));
				statement += "|";
				registroH990.QTD_LIN_H++;
				this.arquivo.AppendLine(statement);
				registro = new SpedFiscal.Registro9900();
				registro.REG_BLC = this.registroH005.REG;
				registro.QTD_REG_BLC++;
				regs.Add(registro);
			}
			registro = new SpedFiscal.Registro9900();
			// H010 rows are written whether or not H005 exists, and registrosH010 must be
			// non-null. COD_ITEM is capped at 60 and UNID at 6.
			foreach (Sped.SpedFiscal.RegistroH010 current14 in this.registrosH010)
			{
				statement = string.Empty;
				statement += ("|" + current14.REG);
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current14.COD_ITEM, 60));
				statement += ("|" + Auxiliar.Converter.toStringLimitada(current14.UNID, 6));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current14.QTD, 3));
				// The unit value is given 6 decimals and the quantity 3, while money values are
				// given 2.
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current14.VL_UNID, 6));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current14.VL_ITEM, 2));
				statement += ("|" + ((int)current14.IND_PROP).ToString("0"));
				statement += ("|" + current14.COD_PART);
				statement += ("|" + current14.TXT_COMPL);
				statement += ("|" + current14.COD_CTA);
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current14.VL_ITEM_IR, 2));
				statement += "|";
				registroH990.QTD_LIN_H++;
				this.arquivo.AppendLine(statement);
				registro.REG_BLC = current14.REG;
				registro.QTD_REG_BLC++;
			}
			if (registro.QTD_REG_BLC > 0)
			{
				regs.Add(registro);
			}
			// H990 counts itself. For example, H001, H005 and two H010 rows plus H990 raise the
			// counter by five.
			statement = string.Empty;
			registroH990.QTD_LIN_H++;
			statement += ("|" + registroH990.REG);
			statement += ("|" + registroH990.QTD_LIN_H.ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroH990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block K works like block G: both lines come from new objects, and registroK990 is
			// not incremented here.
			Sped.SpedFiscal.RegistroK001 registroK = new SpedFiscal.RegistroK001();
			Sped.SpedFiscal.RegistroK990 registroK990 = new SpedFiscal.RegistroK990();
			statement = string.Empty;
			statement += ("|" + registroK.REG);
			statement += ("|" + ((int)registroK.IND_MOV).ToString("0"));
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroK.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			statement = string.Empty;
			statement += ("|" + registroK990.REG);
			// QTD_LIN_K is written with a plain ToString, without the int cast used elsewhere.
			statement += ("|" + registroK990.QTD_LIN_K.ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registroK990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block 1 writes 1001, 1010, one line per registros1601 row, and 1990. registro1990
			// counts each of them.
			Sped.SpedFiscal.Registro1001 registro1001 = new SpedFiscal.Registro1001();
			Sped.SpedFiscal.Registro1010 registro1010 = new SpedFiscal.Registro1010();
			Sped.SpedFiscal.Registro1990 registro1990 = new SpedFiscal.Registro1990();
			statement = string.Empty;
			statement += ("|" + registro1001.REG);
			statement += ("|" + ((int)registro1001.IND_MOV).ToString("0"));
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro1990.QTD_LIN_1++;
			// IND_CART is set after 1001 is written but before 1010 is formatted: "S" when
			// registros1601 has rows and "N" otherwise. registros1601 must be non-null. The other
			// 1010 indicators are written as a new Registro1010 holds them.
			registro1010.IND_CART = ((this.registros1601.Count > 0) ? "S" : "N");
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registro1001.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			statement = string.Empty;
			statement += ("|" + registro1010.REG);
			statement += ("|" + registro1010.IND_EXP);
			statement += ("|" + registro1010.IND_CCRF);
			statement += ("|" + registro1010.IND_COMB);
			statement += ("|" + registro1010.IND_USINA);
			statement += ("|" + registro1010.IND_VA);
			statement += ("|" + registro1010.IND_EE);
			statement += ("|" + registro1010.IND_CART);
			statement += ("|" + registro1010.IND_FORM);
			statement += ("|" + registro1010.IND_AER);
			statement += ("|" + registro1010.IND_GIAF1);
			statement += ("|" + registro1010.IND_GIAF3);
			statement += ("|" + registro1010.IND_GIAF4);
			statement += ("|" + registro1010.IND_REST_RESSARC_COMPL_ICMS);
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro1990.QTD_LIN_1++;
			// Each 1601 row gets its own new Registro9900 whose count is incremented once, instead
			// of a shared tally. Two rows therefore produce two separate 9900 entries with the
			// same REG_BLC.
			foreach (Registro1601 current15 in this.registros1601)
			{
				statement = string.Empty;
				statement += ("|" + current15.REG);
				statement += ("|" + current15.COD_PART_IP);
				statement += ("|" + current15.COD_PART_IT);
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current15.TOT_VS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current15.TOT_ISS, 2));
				statement += ("|" + Auxiliar.Converter.toStringDecimal(current15.TOT_OUTROS, 2));
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro1990.QTD_LIN_1++;
				registro = new SpedFiscal.Registro9900();
				registro.REG_BLC = current15.REG;
				registro.QTD_REG_BLC++;
				regs.Add(registro);
			}
			// The 1010 tally is added after the 1601 entries, so in block 9 its 9900 line follows
			// theirs.
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registro1010.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// This increment covers the 1990 line itself. The total is 1001 plus 1010 plus each
			// 1601 row plus 1990, so two 1601 rows raise the counter by five.
			registro1990.QTD_LIN_1++;
			statement = string.Empty;
			statement += ("|" + registro1990.REG);
			statement += ("|" + ((int)registro1990.QTD_LIN_1).ToString());
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registro1990.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// Block 9 is written last because its counts depend on everything before it.
			// registro9990 counts the block's own lines, and registro9999 counts every line in the
			// file.
			Sped.SpedFiscal.Registro9001 registro9001 = new SpedFiscal.Registro9001();
			Sped.SpedFiscal.Registro9990 registro9990 = new SpedFiscal.Registro9990();
			Sped.SpedFiscal.Registro9999 registro9999 = new SpedFiscal.Registro9999();
			statement = string.Empty;
			statement += ("|" + registro9001.REG);
			statement += ("|" + ((int)registro9001.IND_MOV).ToString("0"));
			statement += "|";
			this.arquivo.AppendLine(statement);
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = registro9001.REG;
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			// The three increments made before the 9900 loop account for the 9001, 9990 and 9999
			// lines. The "9990" and "9999" tallies are built by hand with literal codes, since
			// those lines are only written after the loop.
			registro9990.QTD_LIN_9++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = "9990";
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			registro9990.QTD_LIN_9++;
			registro = new SpedFiscal.Registro9900();
			registro.REG_BLC = "9999";
			registro.QTD_REG_BLC++;
			regs.Add(registro);
			registro9990.QTD_LIN_9++;
			// This new registro tallies the 9900 lines themselves. In the loop, REG_BLC takes each
			// entry's REG and the count grows by one per entry.
			registro = new SpedFiscal.Registro9900();
			foreach (Sped.SpedFiscal.Registro9900 current16 in regs)
			{
				statement = string.Empty;
				statement += ("|" + current16.REG);
				statement += ("|" + current16.REG_BLC);
				statement += ("|" + ((int)current16.QTD_REG_BLC).ToString());
				statement += "|";
				this.arquivo.AppendLine(statement);
				registro.REG_BLC = current16.REG;
				registro.QTD_REG_BLC++;
				registro9990.QTD_LIN_9++;
				// Each entry adds the number of lines of its type plus one for its own 9900 line.
				// For example, entries with counts 1, 3 and 1 add 2 + 4 + 2 = 8.
				registro9999.QTD_LIN += current16.QTD_REG_BLC + 1;
			}
			statement = string.Empty;
			// The summary 9900 line counts itself, so N entries in regs give a count of N + 1.
			registro.QTD_REG_BLC++;
			statement += ("|" + registro.REG);
			statement += ("|" + registro.REG_BLC);
            statement += ("|" + ((int)registro.QTD_REG_BLC).ToString());
            statement += "|";
			this.arquivo.AppendLine(statement);
			statement = string.Empty;
			// Block 9 holds 9001, N + 1 lines of 9900, 9990 and 9999, so it has N + 4 lines in
			// all. The earlier three increments, the N in the loop and this one add up to that.
			// With 40 entries the counter rises by 44.
			registro9990.QTD_LIN_9++;
			statement += ("|" + registro9990.REG);
            statement += ("|" + ((int)registro9990.QTD_LIN_9).ToString());
            statement += "|";
			this.arquivo.AppendLine(statement);
			statement = string.Empty;
			// The only line not already covered by a regs entry is the summary 9900 line, and this
			// increment adds it. The 9990 and 9999 lines come in through their hand-made tallies.
			// For example, 50 entries whose counts sum to 300 add 350 in the loop and one here.
			registro9999.QTD_LIN++;
			statement += ("|" + registro9999.REG);
            statement += ("|" + ((int)registro9999.QTD_LIN).ToString());
            statement += "|";
			this.arquivo.AppendLine(statement);
			// Latin-1 encoding keeps accented letters as they are.
			StreamWriter streamWriter = new StreamWriter(arquivoSaida, false, System.Text.Encoding.GetEncoding("ISO-8859-1"));
			// The whole buffer is written in a single call, and Close flushes the data and
			// releases the file. Characters that Latin-1 cannot represent are replaced with "?" by
			// the encoding's default fallback.
			streamWriter.Write(this.arquivo);
			streamWriter.Close();
		}
	}
}
