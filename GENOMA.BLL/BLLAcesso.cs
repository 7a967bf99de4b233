/*
 * Business rules for access control. Group descriptions and usage time windows are checked before
 * they are passed on. Every other request for groups, per-group accesses, access types, time
 * windows and machine data goes to a DAL object created inside each method. Validation failures
 * surface as exceptions that carry the text gathered in Mensagem. No DAL object outlives a call,
 * and the only field kept between calls is Mensagem.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;

namespace GENOMA.BLL
{
	public class BLLAcesso
	{
		/// <summary>
		/// Holds the newline-separated messages that Validar appends and that IncluirAcessoGrupo
		/// and AlterarAcessoGrupo throw.
		/// </summary>
		private string Mensagem;
		/// <summary>
		/// Checks every rule instead of stopping at the first failure, so 31 spaces yields both
		/// messages: blank after Trim and longer than 30. Descricao must be non-null because Trim
		/// is called on it.
		/// </summary>
		private bool Validar(AcessoGrupos acessoGrupo)
		{
			int erros = 0;

			if (acessoGrupo.Descricao.Trim() == string.Empty)
			{
				this.Mensagem += "Descrição é um campo obrigatório, e não deve ficar em branco.\n"; erros++;
			}

			// The limit applies to the untrimmed text, so surrounding spaces count toward the 30.
			if (acessoGrupo.Descricao.Length > 30)
			{
				this.Mensagem += "O Campo Descrição do Grupo deve ter no máximo 30 caracteres.\n"; erros++;
			}

			return erros <= 0;
		}
		public void IncluirAcessoGrupo(AcessoGrupos acessoGrupo)
		{
			// Validation runs before the DAL is created, so an invalid group never reaches
			// DALAcessoGrupos.
			if(!this.Validar(acessoGrupo)) throw new Exception(this.Mensagem);

			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			acessoGrupos.Incluir(acessoGrupo);
		}
		/// <summary>
		/// Unlike groups, AcessoPorGrupo entries go to the DAL without any validation.
		/// </summary>
		public void IncluirAcessoPorGrupo(AcessoPorGrupo acessoPorGrupo)
		{
			DALAcessoPorGrupo acessoPorGrupos = new DALAcessoPorGrupo();
			acessoPorGrupos.Incluir(acessoPorGrupo);
		}
		public void AlterarAcessoGrupo(AcessoGrupos acessoGrupo)
		{
			if(!this.Validar(acessoGrupo)) throw new Exception(this.Mensagem);

			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			acessoGrupos.Alterar(acessoGrupo);
		}
		public void ExcluirAcessoGrupo(int idAcessoGrupo)
		{
			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			acessoGrupos.Excluir(idAcessoGrupo);
		}
		/// <summary>
		/// Same as the one-argument overload, but Chave is forwarded as well.
		/// </summary>
		public void ExcluirAcessoGrupo(int idAcessoGrupo, string Chave)
		{
			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			acessoGrupos.Excluir(idAcessoGrupo, Chave);
		}
		public void ExcluirTodosAcessoPorGrupo(int idAcessoGrupo)
		{
			DALAcessoPorGrupo acessoPorGrupos = new DALAcessoPorGrupo();
			acessoPorGrupos.ExcluirTodos(idAcessoGrupo);
		}
		/// <summary>
		/// exibirSelecione defaults to true and is forwarded unchanged; DALAcessoGrupos.Relatorio
		/// decides its effect.
		/// </summary>
		public List<AcessoGrupos> RelatorioAcessoGrupo(bool exibirSelecione = true)
		{
			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			return acessoGrupos.Relatorio(exibirSelecione);
		}
		public System.Data.DataTable RelatGrupoPessoas()
		{
			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			return acessoGrupos.RelatGrupoPessoas();
		}
		public List<AcessoTipo> RelatorioAcessoTipos()
		{
			DALAcessoTipo acessoTipos = new DALAcessoTipo();
			return acessoTipos.Relatorio();
		}
		public List<AcessoTipo> ListaParaTelaLogin()
		{
			DALAcessoTipo acessoTipos = new DALAcessoTipo();
			return acessoTipos.ListaParaTelaLogin();
		}
		public List<AcessoPorGrupo> RelatorioAcessosPorGrupo()
		{
			DALAcessoPorGrupo acessoPorGrupos = new DALAcessoPorGrupo();
			return acessoPorGrupos.RelatorioAcessosPorGrupo();
		}
		public AcessoGrupos Exibir(int idAcessoGrupo)
		{
			DALAcessoGrupos acessoGrupos = new DALAcessoGrupos();
			return acessoGrupos.Exibir(idAcessoGrupo);
		}
		public DadosMaquinaUsuario MesmaMaquina(long idPessoa)
		{
			DALPessoas pessoas = new DALPessoas();
			return pessoas.MesmaMaquina(idPessoa);
		}
		public AcessoTipo Exibir(string chave)
		{
			DALAcessoTipo acessoTipos = new DALAcessoTipo();
			return acessoTipos.Exibir(chave);
		}
		/// <summary>
		/// Either returns true or throws an Exception whose message is meant for the user.
		/// </summary>
		public bool VerificarTempoUso(AcessoTempos tempo)
		{
			if(tempo.InicioGeral >= tempo.FimGeral) throw new Exception("O horário inicial deve ser inferior ao horário final.");
			
			if(tempo.Intervalo) 
			{
				if(tempo.InicioIntervalo >= tempo.FimIntervalo)	throw new Exception("O início do intervalo deve ser inferior ao final do intervalo.");
				// The bounds are strict. With general bounds 8 and 18, an interval of 12 to 13
				// passes, but 8 to 13 or 12 to 18 fails because touching either edge counts as
				// outside.
				if(tempo.InicioIntervalo >= tempo.FimGeral || tempo.InicioIntervalo <= tempo.InicioGeral ||
					tempo.FimIntervalo >= tempo.FimGeral || tempo.FimIntervalo <= tempo.InicioGeral)
				{
					// The message shows only the first five characters of each bound's string
					// form.
					throw new Exception(string.Format("O intervalo deve compreender um período entre {0} e {1}", tempo.InicioGeral.ToString().Substring(0, 5), tempo.FimGeral.ToString().Substring(0, 5)));
				}
			}

			return true;
		}
		/// <summary>
		/// Any exception from the check or from DALAcessoTempos.Incluir is rethrown as a new plain
		/// Exception that keeps only the original message.
		/// </summary>
		public void Incluir(AcessoTempos tempo)
		{
			try
			{
				if (!this.VerificarTempoUso(tempo)) return;

				DALAcessoTempos acessoTempos = new DALAcessoTempos();
				acessoTempos.Incluir(tempo);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public void Alterar(AcessoTempos tempo)
		{
			try
			{
				if (!this.VerificarTempoUso(tempo)) return;

				DALAcessoTempos acessoTempos = new DALAcessoTempos();
				acessoTempos.Alterar(tempo);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public void Excluir(int idEmitente, int idAcessoGrupo)
		{
			DALAcessoTempos acessoTempos = new DALAcessoTempos();
			acessoTempos.Excluir(idEmitente, idAcessoGrupo);
		}
		/// <summary>
		/// Differs from the two-argument overload only by adding idSemana to the keys passed to the
		/// DAL.
		/// </summary>
		public void Excluir(int idEmitente, int idAcessoGrupo, short idSemana)
		{
			DALAcessoTempos acessoTempos = new DALAcessoTempos();
			acessoTempos.Excluir(idEmitente, idAcessoGrupo, idSemana);
		}
		public AcessoTempos[] Exibir(int idEmitente, int idAcessoGrupo)
		{
			DALAcessoTempos acessoTempos = new DALAcessoTempos();
			return acessoTempos.Exibir(idEmitente, idAcessoGrupo);
		}
		/// <summary>
		/// True when at least one entry of the DAL's AcessosSuporte has a Chave equal to chave, and
		/// false when none matches.
		/// </summary>
		public bool AcessoSuporte(string chave)
		{
			DALAcessoTipo acessoTipos = new DALAcessoTipo();
			return acessoTipos.AcessosSuporte.Where(x => x.Chave == chave)?.Any() ?? false;
		}
	}
}
