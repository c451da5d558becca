/*
 * Entity Framework database-first context for the store's data: it exposes thirteen table sets and
 * five stored-procedure wrappers. Each wrapper turns its arguments into ObjectParameter values,
 * typed as null when an argument is missing, and runs the procedure through the underlying
 * ObjectContext. Nothing is shared between the wrappers beyond the context and its connection.
 * Procedures that return rows hand back an ObjectResult<string>, and the others hand back the
 * count from ExecuteFunction.
 */
namespace DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// The class is a DbContext, so an instance holds one connection and change tracker; dispose it
    /// when the unit of work ends.
    /// </summary>
    public class hdb_QuavetraEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string of exactly that name
        /// in the application config and throw if it is absent, rather than creating a database by
        /// convention.
        /// </summary>
        public hdb_QuavetraEntities()
            : base("name=hdb_QuavetraEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building a model, so the mapping must come from
            // the model metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The table sets are virtual so that a derived context or test double can replace them.
        /// </summary>
        public virtual DbSet<SELLEVEX_LOJA_CLIENTE_CAIXA> SELLEVEX_LOJA_CLIENTE_CAIXA { get; set; }
        public virtual DbSet<CLIENTES_ATACADO> CLIENTES_ATACADO { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_CONFERENCIA> SELLEVEX_LOJA_CONFERENCIA { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_CLIENTE_FATURA> SELLEVEX_LOJA_CLIENTE_FATURA { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS> SELLEVEX_LOJA_PRODUTOS { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS_FATURADOS> SELLEVEX_LOJA_PRODUTOS_FATURADOS { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS_ITEM> SELLEVEX_LOJA_PRODUTOS_ITEM { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_CODIGO_BARRA> SELLEVEX_LOJA_CODIGO_BARRA { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_USUARIO> SELLEVEX_LOJA_USUARIO { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS_ITEM_CAIXA> SELLEVEX_LOJA_PRODUTOS_ITEM_CAIXA { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS_ITEM_GATO> SELLEVEX_LOJA_PRODUTOS_ITEM_GATO { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_CONFERENCIA_ITEM> SELLEVEX_LOJA_CONFERENCIA_ITEM { get; set; }
        public virtual DbSet<SELLEVEX_LOJA_PRODUTOS_CONFERIDOS> SELLEVEX_LOJA_PRODUTOS_CONFERIDOS { get; set; }
    
        /// <summary>
        /// The non-generic ExecuteFunction returns the affected-row count reported by the provider,
        /// not any rows the procedure selects.
        /// </summary>
        public virtual int SP_SELLEVEX_GERA_ETIQUETA_CAIXA(string p_CAIXA, string p_USUARIO)
        {
            // A null string becomes a string-typed parameter with no value, so the procedure
            // receives a database null for P_CAIXA rather than the call failing on an untyped
            // null.
            var p_CAIXAParameter = p_CAIXA != null ?
                new ObjectParameter("P_CAIXA", p_CAIXA) :
                new ObjectParameter("P_CAIXA", typeof(string));
    
            var p_USUARIOParameter = p_USUARIO != null ?
                new ObjectParameter("P_USUARIO", p_USUARIO) :
                new ObjectParameter("P_USUARIO", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_SELLEVEX_GERA_ETIQUETA_CAIXA", p_CAIXAParameter, p_USUARIOParameter);
        }
    
        /// <summary>
        /// Ten arguments map one-to-one onto named procedure parameters, and the procedure's single
        /// string column comes back as an ObjectResult that can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<string> SELLEVEX_PROC_CORUJA_CAIXA_ADD(Nullable<bool> cAIXA_FECHADA, string nOME_CLIFOR, Nullable<decimal> pESO_BRUTO_CAIXA, Nullable<System.DateTime> dATA_EMBALAGEM, string eMBALADOR, Nullable<int> qTDE_CAIXA, Nullable<bool> eNCERRADA, string tIPO_CAIXA, Nullable<decimal> pESO_LIQUIDO_CAIXA, string nOME_CLIFOR_ENTREGA)
        {
            // For nullable value types, HasValue decides the case; for example, cAIXA_FECHADA =
            // null yields a bool-typed parameter with no value, while true passes the value.
            var cAIXA_FECHADAParameter = cAIXA_FECHADA.HasValue ?
                new ObjectParameter("CAIXA_FECHADA", cAIXA_FECHADA) :
                new ObjectParameter("CAIXA_FECHADA", typeof(bool));
    
            var nOME_CLIFORParameter = nOME_CLIFOR != null ?
                new ObjectParameter("NOME_CLIFOR", nOME_CLIFOR) :
                new ObjectParameter("NOME_CLIFOR", typeof(string));
    
            var pESO_BRUTO_CAIXAParameter = pESO_BRUTO_CAIXA.HasValue ?
                new ObjectParameter("PESO_BRUTO_CAIXA", pESO_BRUTO_CAIXA) :
                new ObjectParameter("PESO_BRUTO_CAIXA", typeof(decimal));
    
            var dATA_EMBALAGEMParameter = dATA_EMBALAGEM.HasValue ?
                new ObjectParameter("DATA_EMBALAGEM", dATA_EMBALAGEM) :
                new ObjectParameter("DATA_EMBALAGEM", typeof(System.DateTime));
    
            var eMBALADORParameter = eMBALADOR != null ?
                new ObjectParameter("EMBALADOR", eMBALADOR) :
                new ObjectParameter("EMBALADOR", typeof(string));
    
            var qTDE_CAIXAParameter = qTDE_CAIXA.HasValue ?
                new ObjectParameter("QTDE_CAIXA", qTDE_CAIXA) :
                new ObjectParameter("QTDE_CAIXA", typeof(int));
    
            var eNCERRADAParameter = eNCERRADA.HasValue ?
                new ObjectParameter("ENCERRADA", eNCERRADA) :
                new ObjectParameter("ENCERRADA", typeof(bool));
    
            var tIPO_CAIXAParameter = tIPO_CAIXA != null ?
                new ObjectParameter("TIPO_CAIXA", tIPO_CAIXA) :
                new ObjectParameter("TIPO_CAIXA", typeof(string));
    
            var pESO_LIQUIDO_CAIXAParameter = pESO_LIQUIDO_CAIXA.HasValue ?
                new ObjectParameter("PESO_LIQUIDO_CAIXA", pESO_LIQUIDO_CAIXA) :
                new ObjectParameter("PESO_LIQUIDO_CAIXA", typeof(decimal));
    
            var nOME_CLIFOR_ENTREGAParameter = nOME_CLIFOR_ENTREGA != null ?
                new ObjectParameter("NOME_CLIFOR_ENTREGA", nOME_CLIFOR_ENTREGA) :
                new ObjectParameter("NOME_CLIFOR_ENTREGA", typeof(string));
    
            // The name passed here must match a function import in the conceptual model, and each
            // ObjectParameter name must match that import's parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SELLEVEX_PROC_CORUJA_CAIXA_ADD", cAIXA_FECHADAParameter, nOME_CLIFORParameter, pESO_BRUTO_CAIXAParameter, dATA_EMBALAGEMParameter, eMBALADORParameter, qTDE_CAIXAParameter, eNCERRADAParameter, tIPO_CAIXAParameter, pESO_LIQUIDO_CAIXAParameter, nOME_CLIFOR_ENTREGAParameter);
        }

        /// <summary>
        /// Same shape as the label procedure: two optional strings in, affected-row count out.
        /// </summary>
        public virtual int SP_SELLEVEX_GERA_PACKLIST(string p_CAIXA, string p_USUARIO)
        {
            var p_CAIXAParameter = p_CAIXA != null ?
                new ObjectParameter("P_CAIXA", p_CAIXA) :
                new ObjectParameter("P_CAIXA", typeof(string));

            var p_USUARIOParameter = p_USUARIO != null ?
                new ObjectParameter("P_USUARIO", p_USUARIO) :
                new ObjectParameter("P_USUARIO", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_SELLEVEX_GERA_PACKLIST", p_CAIXAParameter, p_USUARIOParameter);
        }
    
        /// <summary>
        /// Passing qTDE as null sends a database null of int type; the results are strings read
        /// from the procedure's single column.
        /// </summary>
        public virtual ObjectResult<string> PROC_SELLEVEX_CORUJA_SEQUENCIA_ITEM(Nullable<int> qTDE)
        {
            var qTDEParameter = qTDE.HasValue ?
                new ObjectParameter("QTDE", qTDE) :
                new ObjectParameter("QTDE", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("PROC_SELLEVEX_CORUJA_SEQUENCIA_ITEM", qTDEParameter);
        }
    
        /// <summary>
        /// A null cAIXA is sent as a string-typed database null, and the result is again the
        /// affected-row count.
        /// </summary>
        public virtual int PROC_SELLEVEX_CORUJA_ATUALIZAR_VALORES_CAIXA(string cAIXA)
        {
            var cAIXAParameter = cAIXA != null ?
                new ObjectParameter("CAIXA", cAIXA) :
                new ObjectParameter("CAIXA", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PROC_SELLEVEX_CORUJA_ATUALIZAR_VALORES_CAIXA", cAIXAParameter);
        }
    }
}
