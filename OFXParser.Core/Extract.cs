using System;
using System.Collections.Generic;

namespace OFXParser
{
    /// <summary>
    /// Extrato lido de um arquivo OFX: cabeçalho, conta, período e lançamentos.
    /// </summary>
    public class Extract
    {
        public HeaderExtract Header { get; set; } = new HeaderExtract();
        public BankAccount BankAccount { get; set; } = new BankAccount();
        public DateTime InitialDate { get; set; }
        public DateTime FinalDate { get; set; }
        public IList<Transaction> Transactions { get; set; } = new List<Transaction>();
    }

    public class HeaderExtract
    {
        /// <summary>Nome da instituição (FI/ORG)</summary>
        public string BankName { get; set; }
    }

    public class BankAccount
    {
        public Bank Bank { get; set; } = new Bank();
        /// <summary>Agência (BRANCHID)</summary>
        public string AgencyCode { get; set; }
        /// <summary>Conta (ACCTID)</summary>
        public string AccountCode { get; set; }
    }

    public class Bank
    {
        /// <summary>Código do banco (BANKID)</summary>
        public int Code { get; set; }
    }

    public class Transaction
    {
        /// <summary>Data do lançamento (DTPOSTED)</summary>
        public DateTime Date { get; set; }
        /// <summary>Valor (TRNAMT): negativo para débitos</summary>
        public double TransactionValue { get; set; }
        /// <summary>Identificação do lançamento no banco (FITID)</summary>
        public string Id { get; set; }
        /// <summary>Histórico (MEMO, ou NAME na falta dele)</summary>
        public string Description { get; set; }
        /// <summary>Número do documento/cheque (CHECKNUM)</summary>
        public string Checksum { get; set; }
    }
}
