/*
 * Declares data-holder types under the SELLEVEX_LOJA_ prefix, each a partial class of
 * auto-properties with no logic, for several row shapes: two header rows, barcode rows, a header
 * with its item rows, product rows at several levels of detail, and user rows. Many types repeat
 * the same column names, such as NF_SAIDA, CHAVE_NFE, CAIXA, PRODUTO and CODIGO_BARRA, so values
 * can be moved between them member by member. The types share no base class or interface, though,
 * so none can be assigned to another. The same name can differ in nullability between types; QTDE,
 * for example, is int? in some and int in others.
 */
namespace DataAccess
{    
    using System;
    public partial class SELLEVEX_LOJA_CLIENTE_CAIXA
{
    /// <summary>
    /// This class has the same columns as SELLEVEX_LOJA_CLIENTE_FATURA, except that it has CAIXA
    /// where that class has CHAVE_NFE.
    /// </summary>
    public string NF_SAIDA { get; set; }
    public string CAIXA { get; set; }
    public string MOEDA { get; set; }
    public string FILIAL { get; set; }
    public string CODIGO_TAB_PRECO { get; set; }
    public string TABELA { get; set; }
    public string CLIENTE_ATACADO { get; set; }
    public string CLIENTE_ATACADO_ENTREGA { get; set; }
    public string CGC_CPF { get; set; }
    public string RAZAO_SOCIAL { get; set; }
    public string TRANSPORTADORA { get; set; }
    /// <summary>
    /// QTDE and VALOR are nullable here, so summing rows with lifted + gives null as soon as one
    /// row is null; totals need ?? 0 or a LINQ Sum overload, which skips nulls.
    /// </summary>
    public Nullable<int> QTDE { get; set; }
    public Nullable<decimal> VALOR { get; set; }
    public string TIPO { get; set; }
    public string ENTREGA_CIDADE { get; set; }
    public string ENTREGA_UF { get; set; }
    public Nullable<System.DateTime> ENTREGA { get; set; }
}
public partial class SELLEVEX_LOJA_CLIENTE_FATURA
{
    /// <summary>
    /// This class has the same columns as SELLEVEX_LOJA_CLIENTE_CAIXA, except that it has CHAVE_NFE
    /// where that class has CAIXA.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string MOEDA { get; set; }
    public string FILIAL { get; set; }
    public string CODIGO_TAB_PRECO { get; set; }
    public string TABELA { get; set; }
    public string CLIENTE_ATACADO { get; set; }
    public string CLIENTE_ATACADO_ENTREGA { get; set; }
    public string CGC_CPF { get; set; }
    public string RAZAO_SOCIAL { get; set; }
    public string TRANSPORTADORA { get; set; }
    public Nullable<int> QTDE { get; set; }
    public Nullable<decimal> VALOR { get; set; }
    public string TIPO { get; set; }
    public string ENTREGA_CIDADE { get; set; }
    public string ENTREGA_UF { get; set; }
    public Nullable<System.DateTime> ENTREGA { get; set; }
}
public partial class SELLEVEX_LOJA_CODIGO_BARRA
{
    /// <summary>
    /// TAMANHO is int? here and in the product rows, while SELLEVEX_LOJA_CONFERENCIA_ITEM stores
    /// TAMANHO as a string beside an int ORDEM_TAMANHO, so moving a size between these types needs
    /// a conversion in each direction.
    /// </summary>
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public Nullable<int> TAMANHO { get; set; }
    public string GRADE { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM { get; set; }
}
public partial class SELLEVEX_LOJA_CONFERENCIA
{
    /// <summary>
    /// ID is a non-nullable int, so a new instance reads 0 until it is assigned.
    /// </summary>
    public int ID { get; set; }
    public string NF_SAIDA { get; set; }
    public string NOME_CLIFOR { get; set; }
    /// <summary>
    /// DATA_CADASTRO and DATA_ATUALIZACAO are non-nullable DateTime values, so an unset instance
    /// holds DateTime.MinValue rather than null.
    /// </summary>
    public System.DateTime DATA_CADASTRO { get; set; }
    public System.DateTime DATA_ATUALIZACAO { get; set; }
    public string USUARIO_CADASTRO { get; set; }
    public string USUARIO_FECHOU { get; set; }
    public string FILIAL { get; set; }
    /// <summary>
    /// QTDE and VALOR are non-nullable here, unlike the int? and decimal? totals in the row types.
    /// Filling them from those needs ?? 0 or .Value, and .Value throws InvalidOperationException on
    /// null.
    /// </summary>
    public int QTDE { get; set; }
    public decimal VALOR { get; set; }
    public string VERSAO { get; set; }
    public string CHAVE_NFE { get; set; }
    /// <summary>
    /// FINALIZADO and COMPLETED are two independent bools, and nothing in the class keeps them in
    /// agreement.
    /// </summary>
    public bool FINALIZADO { get; set; }
    public bool COMPLETED { get; set; }
    public string NF_COMPLEMENTO { get; set; }
    public Nullable<System.DateTime> EMISSAO_COMPLEMENTO { get; set; }
}
public partial class SELLEVEX_LOJA_CONFERENCIA_ITEM
{
    public int ID { get; set; }
    /// <summary>
    /// ID_MESTRE has the same int type as SELLEVEX_LOJA_CONFERENCIA.ID; nothing in these classes
    /// enforces that a matching header exists.
    /// </summary>
    public int ID_MESTRE { get; set; }
    public string PEDIDO { get; set; }
    public string CAIXA { get; set; }
    public string PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public int ORDEM_TAMANHO { get; set; }
    public string TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public int QTDE { get; set; }
    public Nullable<decimal> VALOR { get; set; }
    /// <summary>
    /// QTDE_ORIGINAL and VALOR_ORIGINAL are separate properties beside QTDE and VALOR, so changing
    /// one pair leaves the other untouched.
    /// </summary>
    public int QTDE_ORIGINAL { get; set; }
    public Nullable<decimal> VALOR_ORIGINAL { get; set; }
    public string ITEM_IMPRESSAO { get; set; }
    public string ENDERECO { get; set; }
    public bool CHECKED { get; set; }
    public bool CONFERIDO { get; set; }
    /// <summary>
    /// AUTORIZADO, APROV_DEVOLUCAO and REPROV_DEVOLUCAO are bool? with three states each. Both null
    /// == true and null == false are false, so AUTORIZADO == true treats null as not true.
    /// APROV_DEVOLUCAO and REPROV_DEVOLUCAO can both be true at once, since nothing here excludes
    /// it.
    /// </summary>
    public Nullable<bool> AUTORIZADO { get; set; }
    public Nullable<bool> APROV_DEVOLUCAO { get; set; }
    public Nullable<bool> REPROV_DEVOLUCAO { get; set; }
    public string APROVADO_POR { get; set; }
    public Nullable<System.DateTime> DT_APROVACAO { get; set; }
    public Nullable<int> ROMANEIO_FALTA { get; set; }
    public Nullable<int> IdMotivo { get; set; }
    public bool VIOLADO { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS
{
    /// <summary>
    /// Unlike SELLEVEX_LOJA_PRODUTOS_CONFERIDOS, this type keeps QTDE nullable and TAMANHO numeric,
    /// and it has PRECO where that type has VALOR.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string CAIXA { get; set; }
    public string PEDIDO { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public string GRADE { get; set; }
    public Nullable<int> TAMANHO { get; set; }
    public string DESC_TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public Nullable<int> QTDE { get; set; }
    public Nullable<decimal> PRECO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM_PADRAO { get; set; }
    public string CODIGO_ITEM { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS_CONFERIDOS
{
    /// <summary>
    /// Has the CHECKED, CONFERIDO, VIOLADO, ITEM_IMPRESSAO, ORDEM_TAMANHO and QTDE_ORIGINAL members
    /// also found on SELLEVEX_LOJA_CONFERENCIA_ITEM, but no ID or ID_MESTRE, and it adds the
    /// description columns plus NF_SAIDA and CHAVE_NFE.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string CAIXA { get; set; }
    public string PEDIDO { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public string DESC_TAMANHO { get; set; }
    public int ORDEM_TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public int QTDE { get; set; }
    public Nullable<decimal> VALOR { get; set; }
    public int QTDE_ORIGINAL { get; set; }
    public string CODIGO_ITEM { get; set; }
    public string ITEM_IMPRESSAO { get; set; }
    public bool CHECKED { get; set; }
    public bool CONFERIDO { get; set; }
    public bool VIOLADO { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS_FATURADOS
{
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string CLIENTE_ATACADO { get; set; }
    public string COD_CLIENTE { get; set; }
    public string NOME_CLIFOR_ENTREGA { get; set; }
    public string CODIGO_LOCAL_ENTREGA { get; set; }
    public string NOME_LOCAL_ENTREGA { get; set; }
    public string CIDADE { get; set; }
    public string UF { get; set; }
    public string REGIAO { get; set; }
    public string TRANSPORTADORA { get; set; }
    public Nullable<bool> PEDIDO_EMBALAGEM_PADRAO { get; set; }
    public string CAIXA { get; set; }
    public string PEDIDO { get; set; }
    public string PEDIDO_CLIENTE { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public Nullable<System.DateTime> ENTREGA { get; set; }
    public string ITEM_PEDIDO { get; set; }
    /// <summary>
    /// F1 to F48 are 48 separate int? properties. Code that visits them in a loop has to list each
    /// one or use reflection, and nothing here computes QTDE from them.
    /// </summary>
    public Nullable<int> F1 { get; set; }
    public Nullable<int> F2 { get; set; }
    public Nullable<int> F3 { get; set; }
    public Nullable<int> F4 { get; set; }
    public Nullable<int> F5 { get; set; }
    public Nullable<int> F6 { get; set; }
    public Nullable<int> F7 { get; set; }
    public Nullable<int> F8 { get; set; }
    public Nullable<int> F9 { get; set; }
    public Nullable<int> F10 { get; set; }
    public Nullable<int> F11 { get; set; }
    public Nullable<int> F12 { get; set; }
    public Nullable<int> F13 { get; set; }
    public Nullable<int> F14 { get; set; }
    public Nullable<int> F15 { get; set; }
    public Nullable<int> F16 { get; set; }
    public Nullable<int> F17 { get; set; }
    public Nullable<int> F18 { get; set; }
    public Nullable<int> F19 { get; set; }
    public Nullable<int> F20 { get; set; }
    public Nullable<int> F21 { get; set; }
    public Nullable<int> F22 { get; set; }
    public Nullable<int> F23 { get; set; }
    public Nullable<int> F24 { get; set; }
    public Nullable<int> F25 { get; set; }
    public Nullable<int> F26 { get; set; }
    public Nullable<int> F27 { get; set; }
    public Nullable<int> F28 { get; set; }
    public Nullable<int> F29 { get; set; }
    public Nullable<int> F30 { get; set; }
    public Nullable<int> F31 { get; set; }
    public Nullable<int> F32 { get; set; }
    public Nullable<int> F33 { get; set; }
    public Nullable<int> F34 { get; set; }
    public Nullable<int> F35 { get; set; }
    public Nullable<int> F36 { get; set; }
    public Nullable<int> F37 { get; set; }
    public Nullable<int> F38 { get; set; }
    public Nullable<int> F39 { get; set; }
    public Nullable<int> F40 { get; set; }
    public Nullable<int> F41 { get; set; }
    public Nullable<int> F42 { get; set; }
    public Nullable<int> F43 { get; set; }
    public Nullable<int> F44 { get; set; }
    public Nullable<int> F45 { get; set; }
    public Nullable<int> F46 { get; set; }
    public Nullable<int> F47 { get; set; }
    public Nullable<int> F48 { get; set; }
    /// <summary>
    /// QTDE, PRECO, DESCONTO_ITEM and VALOR are stored independently and each may be null; no
    /// member derives VALOR from the others.
    /// </summary>
    public Nullable<int> QTDE { get; set; }
    public Nullable<decimal> PRECO { get; set; }
    public Nullable<decimal> DESCONTO_ITEM { get; set; }
    public Nullable<decimal> VALOR { get; set; }
    public string GRADE { get; set; }
    public string UNIDADE { get; set; }
    public Nullable<decimal> PESO { get; set; }
    /// <summary>
    /// The two bool flags default to false, while PONTEIRO_PRECO_TAM is a string that stays null
    /// until set.
    /// </summary>
    public bool VARIA_PRECO_COR { get; set; }
    public bool VARIA_PRECO_TAM { get; set; }
    public string PONTEIRO_PRECO_TAM { get; set; }
    public string COLECAO { get; set; }
    public string DESC_COLECAO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM_PADRAO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS_ITEM
{
    /// <summary>
    /// This class has the same columns as SELLEVEX_LOJA_PRODUTOS_ITEM_CAIXA, minus CAIXA.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public string GRADE { get; set; }
    public Nullable<int> TAMANHO { get; set; }
    public string DESC_TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public string ITEM_IMPRESSAO { get; set; }
    public Nullable<decimal> PRECO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM_PADRAO { get; set; }
    public Nullable<int> QTDE { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS_ITEM_CAIXA
{
    /// <summary>
    /// This class has the same columns as SELLEVEX_LOJA_PRODUTOS_ITEM_GATO.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string CAIXA { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public string GRADE { get; set; }
    public Nullable<int> TAMANHO { get; set; }
    public string DESC_TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public string ITEM_IMPRESSAO { get; set; }
    public Nullable<decimal> PRECO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM_PADRAO { get; set; }
    public Nullable<int> QTDE { get; set; }
}
public partial class SELLEVEX_LOJA_PRODUTOS_ITEM_GATO
{
    /// <summary>
    /// The members match, but this is a distinct type with no common base, so a value of one cannot
    /// be cast to the other; converting means copying each member.
    /// </summary>
    public string CHAVE_NFE { get; set; }
    public string NF_SAIDA { get; set; }
    public string CAIXA { get; set; }
    public string PRODUTO { get; set; }
    public string DESC_PRODUTO { get; set; }
    public string COR_PRODUTO { get; set; }
    public string DESC_COR_PRODUTO { get; set; }
    public string GRADE { get; set; }
    public Nullable<int> TAMANHO { get; set; }
    public string DESC_TAMANHO { get; set; }
    public string CODIGO_BARRA { get; set; }
    public string ITEM_IMPRESSAO { get; set; }
    public Nullable<decimal> PRECO { get; set; }
    public Nullable<int> QTDE_EMBALAGEM_PADRAO { get; set; }
    public Nullable<int> QTDE { get; set; }
}
public partial class SELLEVEX_LOJA_USUARIO
{
    /// <summary>
    /// COD_USUARIO is a non-nullable int and reads 0 until set.
    /// </summary>
    public int COD_USUARIO { get; set; }
    public string CNPJ_CPF_USUARIO { get; set; }
    public string LOGIN_USUARIO { get; set; }
    public string NOME_USUARIO { get; set; }
    public string SENHA_USUARIO { get; set; }
    public string TOKEN { get; set; }
    public string DESC_PERFIL { get; set; }
    public string FILIAL { get; set; }
    /// <summary>
    /// IS_ADMIN is bool?, so a test such as IS_ADMIN == true gives false for null, while
    /// IS_ADMIN.Value throws InvalidOperationException when it is null.
    /// </summary>
    public Nullable<bool> IS_ADMIN { get; set; }
}
}
