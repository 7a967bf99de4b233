/*
 * Validates bank and cash accounts and passes account operations on to DALContas, creating a new
 * DAL object per call. Validar gathers problems into the shared Mensagem field, using '#' as a
 * separator that it later turns into a readable sentence. Incluir and Alterar save the account
 * first, then replace its boleto API settings by deleting any rows for that account id and saving
 * ContaBoletoApi again.
 */
using GENOMA.BLL.Base.Classes;

using GENOMA.DAL;

using GENOMA.Modelos;


using Microsoft.VisualBasic.CompilerServices;

using System;

using System.Collections.Generic;

using System.Data;



using System.Text.RegularExpressions;



namespace GENOMA.BLL

{
  public class BLLContas : BusinessBase<Contas, DALContas>

  {

    /// <summary>
    /// Holds the text built by the latest Validar call. It is reset at the start of each call, so
    /// it never carries over from one validation to the next.
    /// </summary>
    private string Mensagem;



    /// <summary>
    /// Returns true when at least one problem was found, so true means the account is invalid.
    /// Descricao must be non-null, because Trim and Length are called on it directly.
    /// </summary>
    private bool Validar(Contas conta)

    {

      this.Mensagem = string.Empty;

      if (string.IsNullOrEmpty(conta.Descricao.Trim()))

        this.Mensagem += "Descrição da Conta#";

      // Accounts of type X or O skip the bank fields. For any other type, conta must actually be a
      // ContasBancarias, or the cast below throws.
      if (conta.Tipo != "X" && conta.Tipo != "O")

      {

        if (string.IsNullOrEmpty(conta.Agencia))

          this.Mensagem += "Agência#";

        if (string.IsNullOrEmpty(conta.Conta))

          this.Mensagem += "Conta#";

        if (((ContasBancarias) conta).idBanco < 0)

          this.Mensagem += "Banco#";

      }

      // Turns the '#' list into a sentence. "Agência#Conta#" splits into ["Agência","Conta",""],
      // the loop joins this as "Agência, Conta.", and the trailing empty piece supplies the final
      // period.
      string[] strArray = this.Mensagem.Split('#');

      this.Mensagem = string.Empty;

      foreach (string str in strArray)

      {

        if (this.Mensagem != string.Empty)

        {

          if (str != string.Empty)

            this.Mensagem = this.Mensagem + ", " + str;

          else

            this.Mensagem = this.Mensagem + "." + str;

        }

        else

          this.Mensagem = str;

      }

      // The piece count minus one gives the number of missing fields. Two or more give the plural
      // notice, one gives the singular notice, and zero gives an empty string, since an empty text
      // splits into [""] with length 1.
      this.Mensagem = strArray.Length - 1 <= 1 ? (strArray.Length - 1 != 1 ? string.Empty : this.Mensagem + "\nÉ um campo obrigatório e não deve ficar em branco.") : this.Mensagem + "\nSão campos obrigatórios e não devem ficar em branco.\n";

      if (conta.Descricao.Length > 35)

        this.Mensagem += "Descrição deve ter no máximo de 35 caracteres#";

      if (conta.UsaBoleto)

      {

        if (string.IsNullOrEmpty(conta.BoletoCedente.Codigo))

          this.Mensagem += "Código do Cedente#";

        if (string.IsNullOrEmpty(conta.BoletoCedente.Carteira))

          this.Mensagem += "Carteira#";

        if (string.IsNullOrEmpty(conta.BoletoCedente.Nome))

          this.Mensagem += "Nome Cedente#";

        if (string.IsNullOrEmpty(conta.BoletoCedente.Convenio))

          this.Mensagem += "Convênio#";

        // This split runs over everything gathered so far, including the description-length
        // notice, which also ends in '#'. That notice is therefore joined and counted together
        // with the boleto fields. When no '#' is present, the zero case keeps the existing text
        // rather than clearing it.
        string[] strArray1 = this.Mensagem.Split('#');

        this.Mensagem = string.Empty;

        foreach (string str in strArray1)

        {

          if (this.Mensagem != string.Empty)

          {

            if (str != string.Empty)

              this.Mensagem = this.Mensagem + ", " + str;

            else

              this.Mensagem = this.Mensagem + "." + str;

          }

          else

            this.Mensagem = str;

        }

        this.Mensagem = strArray1.Length - 1 <= 1 ? (strArray1.Length - 1 != 1 ? this.Mensagem : this.Mensagem + "\nÉ um campo obrigatório para a emissão de Boletos e não deve ficar em branco.") : this.Mensagem + "\nSão obrigatórios os seguintes campos para a emissão de Boletos.";

      }

      // Only an ASCII letter is accepted as the first character, so a digit, a symbol or an
      // accented letter such as "É" fails the check.
      if (conta.Descricao.Length > 0 && !Regex.IsMatch(conta.Descricao[0].ToString(), "^[a-zA-Z]+$"))

        this.Mensagem += "O primeiro caractere da descrição deve ser\numa vogal ou uma consoante.\n";

      if (this.Mensagem != string.Empty)

        this.Mensagem += "\nVerifique e tente novamente.";

      return this.Mensagem != string.Empty;

    }



    public void Incluir(Contas conta)

    {

      new DALContas().Incluir(conta);

      var bll = new BLLContasBoletoApi();

      // Every boleto API row stored for this account id is deleted before ContaBoletoApi is saved,
      // so the stored settings are fully replaced rather than merged.
      bll.ExcluirPorIdConta(conta?.idConta ?? 0);

      bll.Gravar(conta.ContaBoletoApi);

    }



    public void Alterar(Contas conta)

    {

      new DALContas().Alterar(conta);

      var bll = new BLLContasBoletoApi();

      // Same replace-after-save step as Incluir, applied after an update.
      bll.ExcluirPorIdConta(conta?.idConta ?? 0);

      bll.Gravar(conta.ContaBoletoApi);

    }



    public void Excluir(long idConta) => new DALContas().Excluir(idConta);



    public DataTable RelatContas(string filtro) => new DALContas().RelatContas(filtro);



    public DataTable FluxoCaixa(

      DateTime dataInicial,

      DateTime dataFinal,

      long[] idContas,

      TipoSaldo tipo)

    {

      return new DALContas().FluxoCaixa(dataInicial, dataFinal, idContas, tipo);

    }



    public DataTable FluxoCaixaPrevistoRealizado(

      DateTime dataInicial,

      DateTime dataFinal,

      long[] idContas)

    {

      return new DALContas().FluxoCaixaPrevistoRealizado(dataInicial, dataFinal, idContas);

    }



    /// <summary>
    /// Both Exibir overloads call the same DAL lookup and pass zero or an empty string for the keys
    /// they do not use.
    /// </summary>
    public Contas Exibir(long idConta) => new DALContas().Exibir(idConta, 0, "");



    public Contas Exibir(int idBanco, string codBoletoCedente)

    {

      return new DALContas().Exibir(0L, idBanco, codBoletoCedente);

    }



    public List<Contas> ListaContasBoleto() => new DALContas().ListaContasBoleto();



    public List<Contas> ListarContas(bool contaPrevista = false) => new DALContas().ListarContas(contaPrevista);



    public List<Contas> ListarContasCaixa() => new DALContas().ListarContasCaixa();



    /// <summary>
    /// Goes through the inherited DataAccess member instead of creating a new DALContas.
    /// </summary>
    public IEnumerable<Contas> ListarContasParaEmissaoDeBoleto() => DataAccess.ListarContasParaEmissaoDeBoleto();



    public DataTable ListarContasParaEmissaoBoleto() => new DALContas().ListarContasParaEmissaoBoleto();



    public void ExcluirContaBoletoPelo(long idConta)

    {

      DALContas dalContas = new DALContas();

      dalContas.ExcluirContaBoletoPelo(idConta);

    }

  }

}
