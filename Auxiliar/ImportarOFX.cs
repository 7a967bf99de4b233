using System;
using OFXParser;
using System.Data;

namespace Auxiliar
{
    public class ImportarOFX
    {
        /// <summary>
        /// Importa lançamentos a partir de um arquivo OFX
        /// </summary>
        /// <param name="pathOFX">Caminho completo do arquivo OFX</param>
        public ImportarOFX(string pathOFX)
        {
            var extrato = OFXParser.Parser.GenerateExtract(pathOFX);
            if (extrato != null)
            {
                this.dataInicial = extrato.InitialDate;
                this.dataFinal = extrato.FinalDate;
                this.idBanco = extrato.BankAccount.Bank.Code;
                this.Banco = extrato.Header.BankName;
                this.numConta = extrato.BankAccount.AccountCode;
                this.agencia = extrato.BankAccount.AgencyCode;

                DataTable tlancamentos = new DataTable();
                tlancamentos.Columns.Add( "Data",typeof(DateTime));
                tlancamentos.Columns.Add("Documento",typeof(string));
                tlancamentos.Columns.Add("Valor", typeof(decimal));
                tlancamentos.Columns.Add("DC", typeof(string));
                tlancamentos.Columns.Add("Descricao", typeof(string));

                foreach (var tran in extrato.Transactions)
                {
                    double d = tran.TransactionValue;
                    string locDC = "C";
                    if (d <0)
                    {
                        locDC = "D";
                        d = d * -1;
                    }
                    string strDesc = tran.Id;
                    if (string.IsNullOrEmpty(strDesc) || strDesc.Length < tran.Description.Length)
                        strDesc = tran.Description;

                    string locDoc = tran.Checksum;
                    if (string.IsNullOrEmpty(locDoc))
                    {
                        if (string.IsNullOrEmpty(tran.Id))
                            locDoc = strDesc.Split(' ')[0];
                        else
                        locDoc = tran.Id.Split(' ')[0];
                    }

                    tlancamentos.Rows.Add(tran.Date,locDoc,d,locDC,strDesc);
                }
                this.lancamentos = tlancamentos;
            }
        }
        /// <summary>
        /// Obtém/Define a Data Inicial do Extrato
        /// </summary>
        public DateTime dataInicial { get; set; }
        /// <summary>
        /// Obtém/Define a Data Final do Extrato
        /// </summary>
        public DateTime dataFinal { get; set; }
        /// <summary>
        /// Obtém/Define o Código de Identificação do Banco do Extrato
        /// </summary>
        public Int32 idBanco { get; set; }
        /// <summary>
        /// Obtém/Define o Nome do Banco
        /// </summary>
        public String Banco { get; set; }
        /// <summary>
        /// Obtém/Define o Número da Conta do Extrato
        /// </summary>
        public String numConta { get; set; }
        /// <summary>
        /// Obtém/Define o Número da Agência da Conta do extrato
        /// </summary>
        public String agencia { get; set; }
        /// <summary>
        /// Obtém/Define a Tabela de Lançamentos do Extrato
        /// </summary>
        public DataTable lancamentos { get; set; }
    }
}
