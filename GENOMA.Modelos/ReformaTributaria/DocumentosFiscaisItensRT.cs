using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos.ReformaTributaria
{
    /// <summary>
    /// Esta classe representa os itens de um documento fiscal relacionados à Reforma Tributária. 
    /// Cada item está associado a um documento fiscal e contém informações específicas 
    /// sobre tributos e sua composição.
    /// </summary>
    public class DocumentosFiscaisItensRT   
    {
        ///<summary>
        /// Código identificador do documento fiscal.
        /// Este campo faz referência ao cabeçalho do documento fiscal ao qual o item está vinculado.
        ///</summary>
        public long idDFiscal { get; set; }

        ///<summary>
        /// Código sequencial do item dentro do documento fiscal.
        /// Serve para identificar de forma única cada item em um mesmo documento.
        ///</summary>
        public int idDFiscalItem { get; set; }

        ///<summary>
        /// Representa a composição tributária IBS/CBS utilizada no cálculo dos tributos deste item.
        ///</summary>
        public IBSCBS_cClassTrib cClassTrib { get; set; }

        ///<summary>
        /// indDoacao: Indica se este item é uma doação.
        ///</summary>
        public bool indDoacao { get; set; }

        ///<summary>
        /// vBC (Valor da Base de Cálculo do IBS e da CBS):
        /// Reflete o valor base para o cálculo de IBS e CBS do item.
        ///</summary>
        public decimal vBC { get; set; }

        ///<summary>
        /// Alíquota da CBS (Contribuição Social sobre Bens e Serviços). 
        /// Indica a porcentagem aplicada sobre a base de cálculo.
        ///</summary>
        public decimal pCBS { get; set; }

        ///<summary>
        /// Percentual de diferimento da alíquota da CBS. 
        ///</summary>
        public decimal pDifCBS { get; set; }

        ///<summary>
        /// Percentual da redução de alíquota da CBS. 
        ///</summary>
        public decimal pRedAliqCBS { get; set; }

        ///<summary>
        /// Alíquota efetiva da CBS após aplicar o percentual de redução pRedAliqCBS. 
        ///</summary>
        public decimal pAliqEfetCBS { get; set; }

        ///<summary>
        /// vCBS (Valor da CBS).
        ///</summary>
        public decimal vCBS { get; set; }

        ///<summary>
        /// Alíquota do IBS da UF (Estadual).  
        /// Indica a porcentagem aplicada sobre a base de cálculo para o IBS estadual.
        ///</summary>
        public decimal pIBSUF { get; set; }

        ///<summary>
        /// Alíquota do IBS do Município.  
        /// Indica a porcentagem aplicada sobre a base de cálculo para o IBS municipal.
        ///</summary>
        public decimal pIBSMun { get; set; }

        // pIBS total pode ser visto como (pIBSUF + pIBSMun) ou via a propriedade pIBS definida no final.

        ///<summary>
        /// Percentual de diferimento do IBS total. 
        ///</summary>
        public decimal pDifIBS { get; set; }

        ///<summary>
        /// Percentual de redução da alíquota do IBS total. 
        ///</summary>
        public decimal pRedAliqIBS { get; set; }

        ///<summary>
        /// Alíquota efetiva do IBS total após aplicar o percentual de redução pRedAliqIBS.       
        /// Se pRedAliqIBS for diferente de zero, esta alíquota será usada no cálculo do vIBS.
        /// </summary>
        public decimal pAliqEfetIBS { get; set; }

        ///<summary>
        /// Alíquota efetiva do IBS Estadual após aplicar a redução de alíquota.
        /// Calculada como pIBSUF * (1 - pRedAliqIBS/100).
        ///</summary>
        public decimal pAliqEfetIBS_Estadual => pIBSUF * (1 - pRedAliqIBS / 100);

        ///<summary>
        /// Alíquota efetiva do IBS Municipal após aplicar a redução de alíquota.
        /// Calculada como pIBSMun * (1 - pRedAliqIBS/100).
        ///</summary>
        public decimal pAliqEfetIBS_Municipal => pIBSMun * (1 - pRedAliqIBS / 100);

        ///<summary>
        /// vIBSUF (Valor do IBS da UF - Estadual):  
        /// Valor do IBS específico para a parcela estadual.
        ///</summary>
        public decimal vIBSUF { get; set; }

        ///<summary>
        /// vIBSMun (Valor do IBS do Município):  
        /// Valor do IBS específico para a parcela municipal.
        ///</summary>
        public decimal vIBSMun { get; set; }

        ///<summary>
        /// vIBS (Valor Total do IBS).
        ///</summary>
        public decimal vIBS { get; set; }

        ///<summary>
        /// pIBS (Alíquota total do IBS):  
        /// Alíquota total somando a alíquota estadual (pIBSUF) e municipal (pIBSMun).
        ///</summary>
        public decimal pIBS => pIBSUF + pIBSMun;

        ///<summary>
        /// AliquotaParaCalculo_vIBS:
        /// Retorna a alíquota efetiva do IBS se pRedAliqIBS for diferente de zero,
        /// caso contrário, retorna a alíquota total pIBS.
        ///</summary>
        public decimal AliquotaParaCalculo_vIBS => pRedAliqIBS != 0 ? pAliqEfetIBS : pIBS;

        ///<summary>
        /// AliquotaParaCalculo_vCBS:
        /// Retorna a alíquota efetiva da CBS se pRedAliqCBS for diferente de zero,
        /// caso contrário, retorna a alíquota normal pCBS.
        ///</summary>
        public decimal AliquotaParaCalculo_vCBS => pRedAliqCBS != 0 ? pAliqEfetCBS : pCBS;
    }

    /// <summary>
    /// Classe utilizada para exibição simples e direta de um cClassTrib no dataGridView.
    /// </summary>
    public class IBSCBS_cClassTrib
    {
        // Código da classificação tributária no formato XXXXXX (exemplo: 515080)
        public int cClassTrib
        {
            // Stored as an integer, so leading zeros are lost; use cClassTrib6 wherever the
            // six-digit text code is needed.
            get; set;
        }

        // CST ao qual esta classificação está atrelada.
        public IBSCBS_CST CST
        {
            get; set;
        }

        // Descrição da classificação do campo na nota (cClassTrib).
        public string Descricao
        {
            get; set;
        }

        // Percentual de redução do IBS (tipo de redução)
        public decimal pRedIBS
        {
            get; set;
        }

        // Percentual de redução da CBS (tipo de redução)
        public decimal pRedCBS
        {
            get; set;
        }

        // ind_gTribRegular
        // CST: 
        // 000, 010, 011, 020, 200, 220, 510, 515, 550,
        // 551, 700, 800, 801, 810, 811, 818
        public bool ind_gTribRegular
        {
            // The CST lists in these comments only document which codes set each flag; the values
            // are assigned from outside and nothing here checks them against CST.
            get; set;
        }

        // ind_gCredPresOper
        // CST: 
        // 410, 500, 510, 550, 551, 620, 800, 810, 818
        public bool ind_gCredPresOper
        {
            get; set;
        }

        // ind_gMonoPadrao
        // CST: 
        // 200, 620
        public bool ind_gMonoPadrao
        {
            get; set;
        }

        // ind_gMonoReten
        // CST: 
        // 620
        public bool ind_gMonoReten
        {
            get; set;
        }

        // ind_gMonoRet
        // CST: 
        // 515, 610, 620, 810
        public bool ind_gMonoRet
        {
            get; set;
        }

        // ind_gMonoDif
        // CST: 
        // 515, 550, 620, 810
        public bool ind_gMonoDif
        {
            get; set;
        }

        // ind_gEstornoCred
        // CST: 
        // 220, 515, 800, 811, 818
        public bool ind_gEstornoCred
        {
            get; set;
        }

        // Data de inicio da vigência deste campo
        public DateTime VigDataIni
        {
            // Start of validity; together with VigDataFim it bounds when the code may be used.
            get; set;
        }

        // Data do fim da vigência deste campo.
        // EXCEÇÃO: 
        //      Caso ainda esteja vigente, este campo permanece NULO.
        public DateTime? VigDataFim
        {
            // Null means still in force; Vigente depends only on this being null, not on comparing
            // dates.
            get; set;
        }

        // Indica se o campo ainda está vigente e sendo adotado atualmente.
        public bool Vigente => VigDataFim == null;

        // Data da última atualização do campo.
        public DateTime Atualizacao
        {
            get; set;
        }

        // Indica se este código pode ser adotado em NF-e
        public bool indNFe
        {
            get; set;
        }

        // Indica se este código pode ser adotado em NFC-e
        public bool indNFCe
        {
            get; set;
        }

        // Indica se este código pode ser adotado em NFS-e
        public bool indNFSe
        {
            get; set;
        }

        /// <summary>
        /// Pads to six digits, e.g. 10080 becomes "010080", so codes with a leading zero display
        /// and compare correctly as text.
        /// </summary>
        public string cClassTrib6
        {
            get
            {
                return cClassTrib.ToString("D6"); // Garante 6 dígitos com zeros a esquerda
            }
        }

        public string DescricaoDisplay
        {
            get
            {
                // Produces "code - description", e.g. "515080 - text"; a null Descricao leaves
                // just "515080 - ".
                return $"{cClassTrib6}{" - "}{Descricao}";
            }
        }

        // Este método é usado pelo DataGridView para exibir o valor na coluna
        public override string ToString() => DescricaoDisplay;
    }

    /// <summary>
    /// Classe que representa um CST de uma das classes (cClassTrib) da nota.
    /// </summary>
    public class IBSCBS_CST
    {
        /// <summary>
        /// CST desta classe de tributação dentro de uma nota eletrônica (NF-e, NFC-e ou NFS-e)...
        /// </summary>
        public int CST
        {
            // Integer value; use CST3 for the three-digit text form, since 0 would otherwise print
            // as "0" instead of "000".
            get; set;
        }

        /// <summary>
        /// Breve descrição sobre este CST...
        /// </summary>
        public string Descricao
        {
            get; set;
        }

        /// <summary>
        /// Indica que este CST tributa na proporção padrão
        /// </summary>
        public bool ind_gIBSCBS
        {
            get;
            set;
        }

        /// <summary>
        /// indica que este CST possui redução de BC (base de cálculo)
        /// </summary>
        public bool ind_RedutorBC
        {
            get; set;
        }

        /// <summary>
        /// indica que este CST adota redutores de alíquota
        /// </summary>
        public bool ind_gRed
        {
            get; set;
        }

        /// <summary>
        /// indica que este CST permite transferência de crédito
        /// </summary>
        public bool ind_gTransfCred
        {
            get; set;
        }

        /// <summary>
        /// indica que este CST trabalha com diferimento
        /// </summary>
        public bool ind_gDif
        {
            get; set;
        }

        /// <summary>
        /// indica que este CST trata monofásico
        /// </summary>
        public bool ind_gIBSCBSMono
        {
            get; set;
        }

        /// <summary>
        /// Indica que este CST possui crédito presumido da Zona Franca de Manaus
        /// </summary>
        public bool ind_gCredPresIBSZFM
        {
            get; set;
        }

        /// <summary>
        /// Indica se este CST adota ajustes de competência...
        /// </summary>
        public bool ind_gAjusteCompet
        {
            get; set;
        }

        /// <summary>
        /// Lista de classes de tributação que pertencem a este CST
        /// </summary>
        public List<IBSCBS_cClassTrib> Lista_cClassTrib { get; set; } = new List<IBSCBS_cClassTrib>();

        /// <summary>
        /// Retorna a lista de classes de NF-e (NFe) que pertencem a este CST
        /// </summary>
        public List<IBSCBS_cClassTrib> Lista_cClassTrib_NFe
        {
            // Builds a new filtered list on every read, so adding to the result does not change
            // Lista_cClassTrib.
            get { return Lista_cClassTrib.Where(x => x.indNFe).ToList(); }
        }

        /// <summary>
        /// Retorna a lista de classes de NFC-e (NFCe) que pertencem a este CST
        /// </summary>
        public List<IBSCBS_cClassTrib> Lista_cClassTrib_NFCe
        {
            get { return Lista_cClassTrib.Where(x => x.indNFCe).ToList(); }
        }

        /// <summary>
        /// Retorna a lista de classes de NFS-e (NFSe) que pertencem a este CST
        /// </summary>
        public List<IBSCBS_cClassTrib> Lista_cClassTrib_NFSe
        {
            get { return Lista_cClassTrib.Where(x => x.indNFSe).ToList(); }
        }

        public string CST3
        {
            get
            {
                // Pads to three digits, e.g. 10 becomes "010" and 0 becomes "000".
                return CST.ToString("D3"); // Garante 3 dígitos com zeros a esquerda
            }
        }

        public string DescricaoDisplay
        {
            get
            {
                return $"{CST3}{" - "}{Descricao}";
            }
        }

        // Este método é usado pelo DataGridView para exibir o valor na coluna
        public override string ToString() => DescricaoDisplay;


    }
}
