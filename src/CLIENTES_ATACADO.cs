/*
 * Holds one customer row as plain auto-properties with no checks: strings for codes and text,
 * Nullable<T> fields where a value may be absent, and bool or byte fields that always carry a
 * value and start at false or 0. The type also refers to itself through two navigation properties,
 * the collection CLIENTES_ATACADO1 and the single CLIENTES_ATACADO2, so instances can be linked to
 * other instances of the same type. The constructor only prepares the collection, and every other
 * member keeps its default until a caller sets it.
 */
namespace DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class CLIENTES_ATACADO
    {
        /// <summary>
        /// Creating the HashSet here makes CLIENTES_ATACADO1 an empty, usable set right after
        /// construction, so callers can Add without a null check; the public setter can still
        /// replace it with another collection or null later.
        /// </summary>
        public CLIENTES_ATACADO()
        {
            this.CLIENTES_ATACADO1 = new HashSet<CLIENTES_ATACADO>();
        }
    
        public string CLIENTE_ATACADO { get; set; }
        public string COD_CLIENTE { get; set; }
        public string CONDICAO_PGTO { get; set; }
        public string REGIAO { get; set; }
        public string MATRIZ_CLIENTE { get; set; }
        public string FILIAL { get; set; }
        public string PONTUALIDADE { get; set; }
        public string TRANSPORTADORA { get; set; }
        public string CONCEITO { get; set; }
        public string TIPO { get; set; }
        public string TIPO_BLOQUEIO { get; set; }
        public string CGC_CPF { get; set; }
        public string CLIFOR { get; set; }
        /// <summary>
        /// Nullable&lt;byte&gt; holds null or 0 to 255; assigning an int needs an explicit cast,
        /// which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        public Nullable<byte> FRETE_A_PAGAR { get; set; }
        public Nullable<int> PRIORIDADE { get; set; }
        /// <summary>
        /// SEM_CREDITO is a plain bool, so a new instance reads false here while LIMITE_CREDITO
        /// reads null; the two are separate and nothing in the class keeps them consistent.
        /// </summary>
        public bool SEM_CREDITO { get; set; }
        public Nullable<decimal> LIMITE_CREDITO { get; set; }
        public Nullable<System.DateTime> BLOQUEIO_EXPEDICAO { get; set; }
        public Nullable<System.DateTime> BLOQUEIO_FATURAMENTO { get; set; }
        public bool ACEITA_JUNTAR_PED { get; set; }
        public Nullable<System.DateTime> BLOQUEIO_PEDIDOS { get; set; }
        /// <summary>
        /// The counters, dates and maxima from here to MAIOR_PRORROGACAO are all nullable, so
        /// lifted arithmetic yields null when an operand is null: NUMERO_ATRASOS + 1 stays null
        /// while NUMERO_ATRASOS is null.
        /// </summary>
        public Nullable<int> NUMERO_PEDIDOS { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_PEDIDO { get; set; }
        public Nullable<decimal> MAIOR_PEDIDO { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_QTDE_PEDIDO { get; set; }
        public Nullable<int> MAIOR_QTDE_PEDIDO { get; set; }
        public Nullable<decimal> MAIOR_SALDO { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_SALDO { get; set; }
        public Nullable<int> NUMERO_ATRASOS { get; set; }
        public Nullable<int> MAIOR_ATRASO { get; set; }
        public Nullable<int> PGTOS_CARTORIO { get; set; }
        public Nullable<int> NUMERO_DEVOLUCOES { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_DEVOLUCAO { get; set; }
        public Nullable<decimal> MAIOR_DEVOLUCAO { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_QTDE_DEV { get; set; }
        public Nullable<int> MAIOR_QTDE_DEV { get; set; }
        public Nullable<int> NUMERO_PRORROGACOES { get; set; }
        public Nullable<int> MAIOR_PRORROGACAO { get; set; }
        public Nullable<decimal> DESCONTO_FATURAMENTO { get; set; }
        public string OBS { get; set; }
        public bool INATIVO { get; set; }
        public string MOEDA { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> INDICA_FRANQUIA { get; set; }
        public string CODIGO_TAB_PRECO { get; set; }
        public Nullable<decimal> FATOR_CUSTO_FRANQUIA { get; set; }
        public Nullable<decimal> DESCONTO_PEDIDO_VENDA { get; set; }
        public string SEGURO_NUMERO_CONTRATO { get; set; }
        public string SEGURO_NUMERO_CLIENTE { get; set; }
        public Nullable<System.DateTime> SEGURO_VALIDADE { get; set; }
        public string CONTA_CONTABIL { get; set; }
        public string MESES_SEM_VENCIMENTO { get; set; }
        public bool EXPEDICAO_COMPLETO_PEDIDO { get; set; }
        public bool EXPEDICAO_COMPLETO_PACK { get; set; }
        public bool EXPEDICAO_COMPLETO_TAMANHOS { get; set; }
        public bool EXPEDICAO_COMPLETO_COR { get; set; }
        public bool EXPEDICAO_COMPLETO_COORDENADO { get; set; }
        public bool EXPEDICAO_COMPLETO_CARTELA { get; set; }
        public Nullable<int> EXPEDICAO_PORCENTAGEM_MAIOR { get; set; }
        public Nullable<int> EXPEDICAO_PORCENTAGEM_MINIMA { get; set; }
        public Nullable<int> EXPEDICAO_PORCENTAGEM_TIPO { get; set; }
        public Nullable<decimal> EXPEDICAO_VALOR_MAXIMO { get; set; }
        public string CONTA_CONTABIL_ANTECIPACAO { get; set; }
        public string CONTA_CONTABIL_VENDAS_TIPO { get; set; }
        public string TRANSPORTADORA2 { get; set; }
        public string TRANSP_REDESPACHO { get; set; }
        public string CTB_CONTA_CONTABIL { get; set; }
        /// <summary>
        /// DESCONTO_BRUTO, DESCONTO_BRUTO_1 to 4 and DESCONTO_SOBRE_1 to 4 are nine independent
        /// nullable decimals; nothing here combines them or reads MULTI_DESCONTO_ACUMULAR.
        /// </summary>
        public Nullable<decimal> DESCONTO_BRUTO { get; set; }
        public Nullable<decimal> DESCONTO_BRUTO_1 { get; set; }
        public Nullable<decimal> DESCONTO_BRUTO_2 { get; set; }
        public Nullable<decimal> DESCONTO_BRUTO_3 { get; set; }
        public Nullable<decimal> DESCONTO_BRUTO_4 { get; set; }
        public Nullable<decimal> DESCONTO_SOBRE_1 { get; set; }
        public Nullable<decimal> DESCONTO_SOBRE_2 { get; set; }
        public Nullable<decimal> DESCONTO_SOBRE_3 { get; set; }
        public Nullable<decimal> DESCONTO_SOBRE_4 { get; set; }
        public bool EXPEDICAO_COMPLETO_FAIXAS { get; set; }
        public Nullable<decimal> EXPEDICAO_PORC_ADEQUACAO { get; set; }
        public Nullable<short> EXPEDICAO_QTDE_ADEQUACAO { get; set; }
        public bool EXPEDICAO_ADEQUACAO_COR { get; set; }
        public bool EXPEDICAO_ADEQUACAO_TAMANHO { get; set; }
        public bool MULTI_DESCONTO_ACUMULAR { get; set; }
        public string INDICADOR_VENDA { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_ATRASO { get; set; }
        public Nullable<System.DateTime> DATA_MAIOR_VALOR_FATURADO { get; set; }
        public Nullable<decimal> MAIOR_VALOR_FATURADO { get; set; }
        public Nullable<System.DateTime> DT_ULTIMA_VENDA { get; set; }
        public Nullable<System.DateTime> DT_PENULTIMA_VENDA { get; set; }
        public Nullable<System.DateTime> DT_ANTEPENULTIMA_VENDA { get; set; }
        public Nullable<System.DateTime> DT_PRIMEIRA_VENDA { get; set; }
        /// <summary>
        /// CONTEUDO_XPED_NFE is a non-nullable byte, so an unset instance holds 0 rather than null.
        /// </summary>
        public byte CONTEUDO_XPED_NFE { get; set; }
        public bool SELLEVEX_PROTESTAR { get; set; }
        /// <summary>
        /// This is a non-nullable int and defaults to 0. Nothing here ties it to SELLEVEX_PROTESTAR.
        /// </summary>
        public int SELLEVEX_DIAS_PROTESTO { get; set; }
    
        /// <summary>
        /// Both navigation properties are virtual, so a derived type can override them. Setting
        /// CLIENTES_ATACADO2 on one instance does not add it to the other instance's
        /// CLIENTES_ATACADO1, so the caller has to keep the two sides in step.
        /// </summary>
        public virtual ICollection<CLIENTES_ATACADO> CLIENTES_ATACADO1 { get; set; }
        /// <summary>
        /// The constructor does not create this reference, so it stays null until assigned.
        /// </summary>
        public virtual CLIENTES_ATACADO CLIENTES_ATACADO2 { get; set; }
}
}
